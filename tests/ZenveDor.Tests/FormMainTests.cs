using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Janus.Windows.ButtonBar;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.Ribbon;
using Xunit;
using ZenveDor.Classes;
using ZenveDor.VisualUserControls;
using ZenveDor.VisualUserControls.LAN;
using ZenveDor.VisualUserControls.RS232;

namespace ZenveDor.Tests
{
    /// <summary>
    /// The jobs of the main window, run through FormMain as the program builds it and through the
    /// handlers its commands call. Dialogs and message boxes that the jobs open are answered by a
    /// timer (their captions and types are recorded), so nothing waits for a user. Run with
    /// MONO_IOMAP=all, as the program (its paths use backslashes).
    /// </summary>
    public partial class FormMainTests : IDisposable
    {
        private static readonly string folder = Path.Combine(Path.GetTempPath(), "ZenveDorFormMainTests");

        /// <summary>
        /// Settings live in the (Mono) registry under HOME and the data folders under Public; both
        /// point at a temporary folder before any program class reads them.
        /// </summary>
        static FormMainTests()
        {
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("HOME", folder);
            Environment.SetEnvironmentVariable("Public", folder);
        }

        private FormMain form;
        private readonly Timer answerer = new Timer();
        private readonly List<Form> shown = new List<Form>();
        private DialogResult answer = DialogResult.No;
        private string sequenceName = "";

        public FormMainTests()
        {
            TestEnvironment.DataBesideProgram();
            // As Program.Main does before any window: data folders and the type and manufacturer lists.
            typeof(Program).GetMethod("CheckPrerequisites", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            // XMLDataHolder is one shared instance; a device left by another test is dropped.
            XMLDataHolder.Instance.New();
            form = NewWindow(null);

            // Answers message boxes with 'answer', the sequence name dialog with 'sequenceName'
            // and closes any other dialog, recording each.
            answerer.Interval = 50;
            answerer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f == form || !f.Visible || !f.Modal) continue;
                    shown.Add(f);
                    if (f is FormAddSequence add)
                    {
                        add.SequenceName = sequenceName;
                        add.AcceptButton.PerformClick();
                        // A refused name leaves the dialog open with its reason: it is cancelled.
                        if (Field<Label>(add, "labelError").Text != "")
                            Field<UIButton>(add, "uiButtonCancel").PerformClick();
                    }
                    else
                        f.DialogResult = f.GetType().Name == "MessageBoxForm" ? answer : DialogResult.Cancel;
                }
            };
            answerer.Start();
        }

        public void Dispose()
        {
            answerer.Dispose();
            CloseWindow();
        }

        /// <summary>
        /// The pages are single instances shared by every window: the shown one is taken out of
        /// the panel first, so it outlives the window (the program has only one).
        /// </summary>
        private void CloseWindow()
        {
            Get<Control>("uiGroupBoxPanelMain").Controls.Clear();
            form.Dispose();
        }

        private object Call(string method, params object[] args)
        {
            return typeof(FormMain).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(form, args);
        }

        private T Get<T>(string field)
        {
            return (T)typeof(FormMain).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private XMLDataHolder Device { get { return Get<XMLDataHolder>("device"); } }

        private IEnumerable<string> ShownCaptions { get { return shown.Select(f => f.Text); } }

        /// <summary>
        /// Writes the template shipped with the program as a named device file and returns its
        /// path.
        /// </summary>
        private static string WriteDeviceFile(string name)
        {
            string path = Path.Combine(folder, name);
            string xml = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates", "Projector.dvct"));
            File.WriteAllText(path, System.Text.RegularExpressions.Regex.Replace(xml, @"\[NewGuid\]", m => Guid.NewGuid().ToString()));
            return path;
        }

        /// <summary>
        /// Replaces the window by one started with a device file, as from the command line.
        /// </summary>
        private void Open(string name)
        {
            Reopen(WriteDeviceFile(name));
        }

        /// <summary>
        /// Replaces the window by one started with the device file at path.
        /// </summary>
        private void Reopen(string path)
        {
            CloseWindow();
            XMLDataHolder.Instance.New();
            form = NewWindow(path);
        }

        /// <summary>
        /// A window as the program opens it, once. The LAN page is a shared instance that each
        /// window joins when it loads: the windows of earlier tests (their device closed) are
        /// dropped from it first.
        /// </summary>
        private static FormMain NewWindow(string path)
        {
            typeof(LANSettings).GetField("OnRefreshLanTree", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(LANSettings.Instance, (LANSettings.RefreshLanTree)(() => { }));
            return Program.MainForm = path == null ? new FormMain() : new FormMain(path);
        }

        private void SelectGroup(string key)
        {
            ButtonBar bar = Get<ButtonBar>("buttonBarLeft");
            bar.SelectedGroup = bar.Groups[key];
        }

        private XmlNode Sequence(string connection, string caption)
        {
            return Device.SelectSingleNode("Root/Device/Connections/" + connection + "/Sequences/Group/Sequence[@Caption='" + caption + "']");
        }

        private static TreeNode FeedbackNode(TreeView tree)
        {
            return tree.Nodes.Cast<TreeNode>().Single(n => (n.Tag as XmlNode)?.Attributes["Caption"]?.Value == "Feedback");
        }

        /// <summary>
        /// Opens the feedback page as selecting the tree's Feedback group does: a window that is
        /// never shown raises no AfterSelect for a selection made in code.
        /// </summary>
        private void OpenFeedbackPage(TreeView tree)
        {
            Call("treeView_AfterSelect", tree, new TreeViewEventArgs(FeedbackNode(tree)));
        }

        [Fact]
        public void NewFile_LoadsTheBuiltInDeviceAndOpensItsSettingsPage()
        {
            Call("buttonCommandNew_Click", null, null);

            Assert.True(XMLDataHolder.Instance.IsLoaded);
            Assert.StartsWith(Localization.Resources.NewDevice, form.Text);
            Assert.True(Get<ButtonBar>("buttonBarLeft").Enabled);
            Assert.Equal("deviceSettings", Get<object>("activeUserControl").ToString());
            Assert.Empty(shown);
        }

        [Fact]
        public void NewFromTemplate_CommandsComeFromTemplatesAndMakeAnUnnamedDevice()
        {
            Call("FormMain_Load", form, EventArgs.Empty);
            string template = Path.Combine(Application.StartupPath, "Templates", "Projector.dvct");
            DropDownCommand templates = Get<DropDownCommand>("dropDownCommandNewfromtemp");
            CommandBase command = templates.Commands.Cast<CommandBase>().Single(c => Path.GetFileName(c.Key) == "Projector.dvct");
            Assert.Equal("Projector", command.Tag);

            Call("newFromTemplate_Click", command, new CommandEventArgs(command));

            Assert.Equal("Projector", Device.DeviceCaption);
            // Saving must ask for a name rather than write over the template.
            Assert.Equal("", Device.DeviceFilenamePath);
            Assert.Null(Device.SelectSingleNode("//*[@Name='[NewGuid]']"));
            Assert.Contains("<Device Name=\"[NewGuid]\"", File.ReadAllText(template));
        }

        [Fact]
        public void OpenFromCommandLine_EditMarksTitle_SaveWritesFile_CloseClearsWindow()
        {
            Open("open.dvc");
            Assert.Equal("open.dvc", form.Text);

            Device.DeviceCaption = "Edited";
            Assert.Equal("open.dvc *", form.Text);
            Call("buttonCommandSave_Click", null, null);
            Assert.Equal("open.dvc", form.Text);
            Assert.Contains("Caption=\"Edited\"", File.ReadAllText(Path.Combine(folder, "open.dvc")));

            Call("dropDownCommandClose_Click", null, null);
            Assert.False(XMLDataHolder.Instance.IsLoaded);
            Assert.Null(Device);
            Assert.Equal(0, Get<TreeView>("treeViewRS232").Nodes.Count);
            Assert.Empty(shown);
        }

        [Fact]
        public void CloseAndExit_WithUnsavedChanges_AskToSave()
        {
            Open("unsaved.dvc");
            Device.DeviceCaption = "Unsaved";

            // Exit: Cancel keeps the window open, No lets it close without saving.
            answer = DialogResult.Cancel;
            FormClosingEventArgs exit = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Call("FormMain_FormClosing", form, exit);
            Assert.True(exit.Cancel);
            answer = DialogResult.No;
            exit = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Call("FormMain_FormClosing", form, exit);
            Assert.False(exit.Cancel);

            // Close: answered No, the device is dropped and the file stays as it was.
            Call("dropDownCommandClose_Click", null, null);
            Assert.Equal(3, ShownCaptions.Count(c => c == Localization.Resources.DeviceNotSaved));
            Assert.DoesNotContain("Unsaved", File.ReadAllText(Path.Combine(folder, "unsaved.dvc")));
            Assert.False(XMLDataHolder.Instance.IsLoaded);
        }

        [Fact]
        public void DeviceSettingsItem_ShowsTheDevicePage_AndMiddleClickCertifiesASavedDevice()
        {
            Open("certify.dvc");
            ButtonBar bar = Get<ButtonBar>("buttonBarLeft");
            Call("buttonBarLeft_ItemClick", bar, new ItemEventArgs(bar.Groups["GroupDevice"].Items["settings"]));
            Assert.Contains(DeviceSettings.Instance, Get<Control>("uiGroupBoxPanelMain").Controls.Cast<Control>());

            answer = DialogResult.Yes;
            typeof(DeviceSettings).GetMethod("pictureBox1_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(DeviceSettings.Instance, new object[] { null, new MouseEventArgs(MouseButtons.Middle, 1, 0, 0, 0) });

            XmlDocument saved = new XmlDocument();
            saved.Load(Path.Combine(folder, "certify.dvc"));
            XmlElement device = (XmlElement)saved.SelectSingleNode("Root/Device");
            Assert.Equal(device.GetAttribute("LastChange"), device.GetAttribute("Certified"));
        }

        [Fact]
        public void TreeNodes_OfEachConnection_OpenTheirPagesWithoutError()
        {
            Open("pages.dvc");
            foreach (string connection in new[] { "IR", "RS232", "LAN" })
            {
                ButtonBar bar = Get<ButtonBar>("buttonBarLeft");
                SelectGroup("Group" + connection);
                Call("buttonBarLeft_GroupClick", bar, new GroupEventArgs(bar.SelectedGroup));
                TreeView tree = Get<TreeView>("treeView" + connection);
                foreach (TreeNode group in tree.Nodes)
                    foreach (TreeNode sequence in group.Nodes)
                    {
                        tree.SelectedNode = sequence;
                        foreach (TreeNode reply in sequence.Nodes)
                            tree.SelectedNode = reply;
                    }
            }
            Assert.DoesNotContain(shown, f => f.Text == Localization.Resources.Error);
        }

        [Fact]
        public void Rs232Settings_LandInTheSavedFileAndShowAgainWhenReopened()
        {
            // A new device has the current format, which shows the byte delay (2.00 and later).
            Call("buttonCommandNew_Click", null, null);
            string path = Path.Combine(folder, "rs232settings.dvc");
            Device.SaveFileAs(path);
            string[] boxes = { "uiComboBoxBaudrate", "uiComboBoxDatabit", "uiComboBoxParity", "uiComboBoxStopbit" };
            string[] chosen = { "28800", "7", "Even", "2" };
            Func<string, Control> find = name => RS232Settings.Instance.Controls.Find(name, true).Single();
            ButtonBar bar = Get<ButtonBar>("buttonBarLeft");
            SelectGroup("GroupRS232");
            Call("buttonBarLeft_GroupClick", bar, new GroupEventArgs(bar.SelectedGroup));
            for (int i = 0; i < boxes.Length; i++)
            {
                UIComboBox box = (UIComboBox)find(boxes[i]);
                box.SelectedItem = box.Items.Cast<UIComboBoxItem>().Single(item => item.Text == chosen[i]);
            }
            ((IntegerUpDown)find("integerUpDownByteDelay")).Value = 20;
            Call("buttonCommandSave_Click", null, null);

            XmlDocument saved = new XmlDocument();
            saved.Load(path);
            XmlNode settings = saved.SelectSingleNode("Root/Device/Connections/RS232/Settings");
            Assert.Equal(new[] { "6", "2", "32", "4", "20" }, new[] { "BaudRate/@Value", "DataBit/@Value", "Parity/@Value", "StopBit/@Value", "ByteDelay/@value" }.Select(a => settings.SelectSingleNode(a).Value));

            Reopen(path);
            bar = Get<ButtonBar>("buttonBarLeft");
            SelectGroup("GroupRS232");
            Call("buttonBarLeft_GroupClick", bar, new GroupEventArgs(bar.SelectedGroup));
            Assert.Equal(chosen, boxes.Select(b => find(b).Text));
            Assert.Equal(20, ((IntegerUpDown)find("integerUpDownByteDelay")).Value);
        }

        [Fact]
        public void ConnectionDiagram_ShowOpensIt_RemoveDropsItAfterYes()
        {
            Call("buttonCommandNew_Click", null, null);
            Device.DeviceConnectionDiagram = new Bitmap(20, 20);

            Call("buttonCommandConDiagramShow_Click", null, null);
            Assert.Contains(shown, f => f is FormConnectionDiagram);

            answer = DialogResult.No;
            Call("buttonCommandConDiagramRemove_Click", null, null);
            Assert.NotNull(Device.DeviceConnectionDiagram);
            answer = DialogResult.Yes;
            Call("buttonCommandConDiagramRemove_Click", null, null);
            Assert.Null(Device.DeviceConnectionDiagram);
        }

        [Fact]
        public void Sequences_AddRenameDuplicateDelete_OnRS232_AndDeleteOnLan()
        {
            // A new device has the current format, which duplicating needs (2.30 and later).
            Call("buttonCommandNew_Click", null, null);
            SelectGroup("GroupRS232");

            sequenceName = "Input 2";
            Call("buttonSequenceAddSource_Click", null, null);
            XmlNode added = Sequence("RS232", "Input 2");
            Assert.NotNull(added);
            Assert.Equal("Source", added.ParentNode.Attributes["Caption"].Value);

            sequenceName = "Input 3";
            Call("SequenceRename", added);
            Assert.Equal("Input 3", added.Attributes["Caption"].Value);

            Call("SequenceDuplicate", added);
            Assert.NotNull(Sequence("RS232", "Input 3-Copy"));

            answer = DialogResult.Yes;
            Call("SequenceDelete", added);
            Assert.Null(Sequence("RS232", "Input 3"));

            // The RS232 tree left on its Feedback group does not stop a delete on LAN.
            SelectGroup("GroupLAN");
            Call("buttonSequenceAddSource_Click", null, null);
            TreeView rs232 = Get<TreeView>("treeViewRS232");
            rs232.SelectedNode = FeedbackNode(rs232);
            ButtonBar bar = Get<ButtonBar>("buttonBarLeft");
            Call("buttonBarLeft_GroupClick", bar, new GroupEventArgs(bar.SelectedGroup));
            Call("SequenceDelete", Sequence("LAN", "Input 3"));
            Assert.Null(Sequence("LAN", "Input 3"));
            Assert.DoesNotContain(shown, f => f.Text == Localization.Resources.Error);
        }

        [Fact]
        public void Sequences_RenamedUpDownShowsItsVolumePage()
        {
            Call("buttonCommandNew_Click", null, null);
            SelectGroup("GroupRS232");
            sequenceName = "Level";
            Call("buttonSequenceAddUpDown_Click", null, null);

            sequenceName = "Gain";
            Call("SequenceRename", Sequence("RS232", "Level"));

            Assert.NotNull(Sequence("RS232", "Gain"));
            Assert.Equal("rs232Volume", Get<object>("activeUserControl").ToString());
            Assert.DoesNotContain(shown, f => f.Text == Localization.Resources.Error);
        }

        [Fact]
        public void Sequences_AddControlUpDownFeedback_AndCopyAllToLan()
        {
            Open("adders.dvc");
            // The feedback pages come with format 2.20.
            Device.SetDeviceVersion("2.50", false);

            SelectGroup("GroupLAN");
            sequenceName = "Zoom";
            Call("buttonSequenceAddControl_Click", null, null);
            Assert.Equal("Control", Sequence("LAN", "Zoom").Attributes["SequenceType"].Value);

            SelectGroup("GroupIR");
            sequenceName = "Level";
            Call("buttonSequenceAddUpDown_Click", null, null);
            Assert.NotNull(Sequence("IR", "Level"));

            SelectGroup("GroupRS232");
            sequenceName = "Lamp";
            Call("buttonCommandAddFeedback_Click", null, null);
            Assert.NotNull(Device.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group[@Caption='Feedback']/FeedbackSequence[@Caption='Lamp']"));

            // The LAN feedback page, opened before the copy, shows the copied sequences after it.
            // The group click fills the LAN tree again, as after the copy.
            Action openLanFeedback = () =>
            {
                SelectGroup("GroupLAN");
                Call("buttonBarLeft_GroupClick", Get<ButtonBar>("buttonBarLeft"), new GroupEventArgs(Get<ButtonBar>("buttonBarLeft").SelectedGroup));
                OpenFeedbackPage(Get<TreeView>("treeViewLAN"));
            };
            openLanFeedback();
            SelectGroup("GroupRS232");
            answer = DialogResult.Yes;
            Call("buttonCommandCopySequences_Click", null, null);
            Assert.NotNull(Sequence("LAN", "HDMI 1"));
            openLanFeedback();
            Assert.Equal("Lamp", Field<Panel>(Get<Control>("rs232Feedback"), "panelSequences").Controls.OfType<FeedbackSequenceControl>().Single().Name);
            // The copied replies get names of their own.
            string[] replies = Device.SelectNodes("//Sequence/Reply/@Name").Cast<XmlNode>().Select(n => n.Value).ToArray();
            Assert.Equal(replies.Length, replies.Distinct().Count());
            Assert.DoesNotContain(shown, f => f.Text == Localization.Resources.Error);
        }

        [Fact]
        public void InputFormat_IsKeptInTheSettings()
        {
            Call("buttonCommandHex_Click", null, null);
            Assert.Equal(CommandFieldControl.TextBoxInputFormat.Hex, Settings.GeneralSettings.CommandFieldInputFormat);
        }

        [Fact]
        public void Paste_IsEnabledOnlyWhileTheClipboardHoldsText()
        {
            ButtonCommand paste = Get<ButtonCommand>("buttonCommandPaste");
            Call("clipboardMonitor1_ClipboardChanged", null, new ClipboardChangedEventArgs(new DataObject(DataFormats.Text, "0D")));
            Assert.True(paste.Enabled);
            Call("clipboardMonitor1_ClipboardChanged", null, new ClipboardChangedEventArgs(new DataObject(DataFormats.Text, "")));
            Assert.False(paste.Enabled);
        }

        [Fact]
        public void SettingsAndVersionHistory_OpenTheirDialogs()
        {
            Call("dropDownCommandSettings_Click", null, null);
            Assert.Contains(shown, f => f is FormApplicationSettings);

            Call("buttonCommandHelpVersionHistory_Click", null, null);
            Assert.Contains(shown, f => f is TextDialog && f.Text == Localization.Resources.VersionHistory);
        }
    }
}
