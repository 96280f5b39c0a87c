/*
 * Runs the main editor window for one device document held by XMLDataHolder. It loads a device
 * (empty, from a template or from a file), fills the IR, RS232 and LAN trees, and shows one
 * editing page at a time in the main panel. ShowUserControlInPanel swaps the page, then
 * UserControlActivated records it in activeUserControl and sets the Design tab groups, the help
 * topic and, for RS232 and LAN pages, the command input format. The device field is the shared
 * state: null while nothing is loaded, set by the load paths and cleared by CloseFile.
 * FormMain_Load fills lists at startup and wires page events to the ribbon, while the closing
 * handler and two timers keep window bounds, the status line and update checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Xml.XPath;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.Ribbon;
using Janus.Windows.UI.Dock;
using ZenveDor.VisualUserControls;
using ZenveDor.VisualUserControls.IR;
using ZenveDor.VisualUserControls.LAN;
using ZenveDor.VisualUserControls.RS232;
using Localization = ZenveDor.Localization.Resources;

namespace ZenveDor
{
	public partial class FormMain : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
	{
        #region Fields and construction

        /// <summary>
        /// Key of the SecondCount command in the Count drop-down; a constant because
        /// InitializeComponent assigns it.
        /// </summary>
        private const string secondCountKey = "SecondCount";

        /// <summary>
        /// The loaded device document, or null while none is open. Each load path takes it from
        /// XMLDataHolder.Instance, and CloseFile sets it back to null. Code that reads
        /// DeviceVersion or IsSaved checks it for null first, except the LAN settings branch of
        /// UserControlActivated.
        /// </summary>
        private XMLDataHolder device = null;
        /// <summary>
        /// The page value last passed to UserControlActivated. The SelectedInputFormat setter runs
        /// UserControlActivated again with it, so a new format reaches the page now on screen.
        /// </summary>
        private UserControlActive activeUserControl = UserControlActive.none;
        /// <summary>
        /// Help topic name for the page now shown. It starts as, and is reset by CloseFile to, the
        /// localized Device topic. Each page branch of UserControlActivated replaces it.
        /// </summary>
        private string helpTopic = Localization.Resources.Device;
        /// <summary>
        /// Backing field of SelectedInputFormat. The constructor assigns the field directly, so
        /// reading the stored format at startup neither writes it back to the settings nor calls
        /// UserControlActivated.
        /// </summary>
        private CommandFieldControl.TextBoxInputFormat selectedInputFormat;
        /// <summary>
        /// Raised only while the constructor sets the check states of the three input format
        /// buttons, and lowered right after.
        /// </summary>
        private bool isDrawing = false;
        private bool scChange = false;
        private GlobalHelperMethods methods = null;
        private FormHelp help = null;

        /// <summary>
        /// The editing page shown for each UserControlActive value; none has no page.
        /// </summary>
        private Dictionary<UserControlActive, UserControl> pages = null;

        /// <summary>
        /// Typed references to the same page objects held in pages. The dictionary serves to show a
        /// page by its value, while these fields reach page-specific members such as
        /// SetInputFormat, OnTextBoxEnter or VolumeType.
        /// </summary>
        private DeviceSettings deviceSettings;
        private RS232Settings rs232Settings;
        private LANSettings lanSettings;
        private IRSettings irSettings;
        private RS232Control rs232Control;
        private RS232Mute rs232Mute;
        private RS232PowerOff rs232PowerOff;
        private RS232PowerOn rs232PowerOn;
        private RS232Refresh rs232Refresh;
        private RS232Reply rs232Reply;
        private RS232FilterLampReply rs232FilterLampReply;
        private RS232Request rs232Request;
        private RS232Source rs232Source;
        private RS232Volume rs232Volume;
        private RS232Feedback rs232Feedback;
        private IRControl irControl;
        private IRMute irMute;
        private IRPowerOff irPowerOff;
        private IRPowerOn irPowerOn;
        private IRRefresh irRefresh;
        private IRSource irSource;
        private IRVolume irVolume;

        /// <summary>
        /// Opens the editor with no device loaded: the save commands, the button bar, the
        /// connection diagram group and the Design tab stay off until a device is loaded.
        /// </summary>
        public FormMain()
        {
            // Must come first: every statement below touches controls that InitializeComponent
            // creates.
            InitializeComponent();

            methods = new GlobalHelperMethods();
            help = new FormHelp();
            // Each entry stores a page from its static Instance property and, in the same
            // expression, assigns the matching typed field. UserControlActive.none has no entry,
            // which is why ShowUserControlInPanel(none) only empties the panel.
            pages = new Dictionary<UserControlActive, UserControl>
            {
                { UserControlActive.deviceSettings, deviceSettings = DeviceSettings.Instance },
                { UserControlActive.rs232Settings, rs232Settings = RS232Settings.Instance },
                { UserControlActive.lanSettings, lanSettings = LANSettings.Instance },
                { UserControlActive.irSettings, irSettings = IRSettings.Instance },
                { UserControlActive.rs232Control, rs232Control = RS232Control.Instance },
                { UserControlActive.rs232Mute, rs232Mute = RS232Mute.Instance },
                { UserControlActive.rs232PowerOff, rs232PowerOff = RS232PowerOff.Instance },
                { UserControlActive.rs232PowerOn, rs232PowerOn = RS232PowerOn.Instance },
                { UserControlActive.rs232Refresh, rs232Refresh = RS232Refresh.Instance },
                { UserControlActive.rs232Reply, rs232Reply = RS232Reply.Instance },
                { UserControlActive.rs232FilterLampReply, rs232FilterLampReply = RS232FilterLampReply.Instance },
                { UserControlActive.rs232Request, rs232Request = RS232Request.Instance },
                { UserControlActive.rs232Source, rs232Source = RS232Source.Instance },
                { UserControlActive.rs232Volume, rs232Volume = RS232Volume.Instance },
                { UserControlActive.rs232Feedback, rs232Feedback = RS232Feedback.Instance },
                { UserControlActive.irControl, irControl = IRControl.Instance },
                { UserControlActive.irMute, irMute = IRMute.Instance },
                { UserControlActive.irPowerOff, irPowerOff = IRPowerOff.Instance },
                { UserControlActive.irPowerOn, irPowerOn = IRPowerOn.Instance },
                { UserControlActive.irRefresh, irRefresh = IRRefresh.Instance },
                { UserControlActive.irSource, irSource = IRSource.Instance },
                { UserControlActive.irVolume, irVolume = IRVolume.Instance },
            };

            // The ribbon shows the input format kept in the settings.
            selectedInputFormat = Settings.GeneralSettings.CommandFieldInputFormat;
            // The three assignments below leave exactly one format button checked when the stored
            // format is Char, Hex or Decimal, and none checked for any other value.
            isDrawing = true;
            buttonCommandChar.Checked = selectedInputFormat == CommandFieldControl.TextBoxInputFormat.Char;
            buttonCommandHex.Checked = selectedInputFormat == CommandFieldControl.TextBoxInputFormat.Hex;
            buttonCommandDec.Checked = selectedInputFormat == CommandFieldControl.TextBoxInputFormat.Decimal;
            isDrawing = false;

            IsAllowedToSave(false);
            buttonBarLeft.Enabled = false;
            ribbonGroupConnectionDiagram.Visible = false;
            // The contextual tab stays shown; the code shows and hides its Design tab alone.
            ribbonContextualTabDesign.Visible = true;
            // With device null, UserControlActivated later skips its version checks, but this tab
            // stays hidden until a page branch turns it on.
            ribbonTabDesign.Visible = false;

            // Ctrl+D reaches PreFilterMessage whichever control has the focus.
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// Opens the editor with the device file given on the command line.
        /// </summary>
        public FormMain(string path)
            : this()
        {
            // The false argument differs from NewFileFromTemplate, which passes true for a
            // template. When LoadExisting returns false, device stays assigned but no tree is
            // filled and saving stays off.
            device = XMLDataHolder.Instance;
            if (device.LoadExisting(path, false))
            {
                InitializeDevice(false);
                IsAllowedToSave(true);
            }
        }

        /// <summary>
        /// The input format of the RS232 and LAN pages; it is kept in the settings and passed to
        /// the page now shown.
        /// </summary>
        private CommandFieldControl.TextBoxInputFormat SelectedInputFormat
        {
            get { return selectedInputFormat; }
            set
            {
                // Order matters: the field is set before UserControlActivated runs, because its
                // switch passes selectedInputFormat to the page.
                selectedInputFormat = value;
                Settings.GeneralSettings.CommandFieldInputFormat = value;
                // refreshGUI false leaves tabs and groups as they are. Only the SetInputFormat
                // calls and help topics that sit outside the refresh blocks run. For an IR page
                // nothing visible changes; for deviceSettings the Design tab is hidden again.
                UserControlActivated(activeUserControl, false);
            }
        }

        /// <summary>
        /// Shows a device just loaded: fills the trees, sets the title and turns on the commands
        /// that need a device, then shows the device settings page. A new device (also one made
        /// from a template) has no file yet, so saving asks for a name.
        /// </summary>
        private void InitializeDevice(bool isNew)
        {
            try
            {
                // An empty path marks the document as having no file. The title below then shows
                // the NewDevice caption, and saving has no name to reuse.
                if (isNew) device.DeviceFilenamePath = "";
                // CloseFile removes this handler with an equal delegate (same target and method),
                // which the event then finds and removes. Two InitializeDevice calls without
                // CloseFile in between would subscribe it twice.
                device.docChanged += new XMLDataHolder.DeviceDocumentChanged(device_docChanged);

                // One tree per connection type, each filled from the same device document.
                device.FillTreeView(treeViewIR, XMLDataHolder.ConnectionType.IR);
                device.FillTreeView(treeViewRS232, XMLDataHolder.ConnectionType.RS232);
                device.FillTreeView(treeViewLAN, XMLDataHolder.ConnectionType.LAN);
                // The window title and the ribbon document name are kept equal, here and in
                // device_docChanged and CloseFile.
                ribbonTop.DocumentName = Text = device.DeviceFilenamePath != string.Empty ? device.DeviceFilename : Localization.Resources.NewDevice;

                buttonBarLeft.Enabled = true;
                buttonCommandCopy.Enabled = true;
                buttonCommandCut.Enabled = true;
                ribbonGroupConnectionDiagram.Visible = true;

                // The device group and the device settings page are shown first. The page is
                // initialized with the document before it is placed in the panel.
                buttonBarLeft.SelectedGroup = buttonBarLeft.Groups["GroupDevice"];
                deviceSettings.InitializeUserControl(device);
                ShowUserControlInPanel(UserControlActive.deviceSettings);
            }
            catch (DalroriaException e)
            {
                // DalroriaException carries its own text and a Type used as the caption. In both
                // catch blocks CloseFile then unloads the partly shown device, which sets device
                // to null.
                MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
                CloseFile();
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                CloseFile();
            }
        }

        /// <summary>
        /// Shows the page of the given value alone in the main panel (none empties it) and sets
        /// the ribbon for it.
        /// </summary>
        private void ShowUserControlInPanel(UserControlActive active)
        {
            // Clear only detaches the previous page. The page objects live on in the pages
            // dictionary, so the same instance is shown again later with its state.
            uiGroupBoxPanelMain.Controls.Clear();
            if (pages.ContainsKey(active))
            {
                // Docking is set on each show, so a page keeps filling the panel whatever was set
                // on it before.
                pages[active].Dock = DockStyle.Fill;
                uiGroupBoxPanelMain.Controls.Add(pages[active]);
                LayoutControls(pages[active]);
            }
            // Runs even for none, so the selected tab and the page record always follow what the
            // panel shows.
            UserControlActivated(active, true);
        }

        /// <summary>
        /// Lays out a page and all controls in it. Mono leaves panels that the designer resumes
        /// without layout at their first place until something changes their size, so docked
        /// panels of a page shown for the first time would lie on top of each other.
        /// </summary>
        private static void LayoutControls(Control control)
        {
            // Depth-first: every child is laid out before its parent, so a parent's layout already
            // sees settled child sizes.
            foreach (Control child in control.Controls)
                LayoutControls(child);
            control.PerformLayout();
        }

        /// <summary>
        /// Marks the title with an asterisk while the device has unsaved changes; saving writes
        /// the title again without it.
        /// </summary>
        private void device_docChanged(object sender, EventArgs e)
        {
            // Example: for DeviceFilename "Dev.xml" the title becomes "Dev.xml *"; for a device
            // without a path it is the NewDevice caption followed by " *". Unlike
            // InitializeDevice, the marker is appended on every change and is not added twice,
            // because the whole string is rebuilt.
            ribbonTop.DocumentName = Text = (device.DeviceFilenamePath != string.Empty ? device.DeviceFilename : Localization.Resources.NewDevice) + " *";
        }

        /// <summary>
        /// Closes the splash and fills what the designer leaves empty: the COM ports, the special
        /// characters gallery and the "New from template" commands. The pages report the focused
        /// character to the character info labels.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // The splash screen is closed as soon as the window has loaded.
            Splash2.Splash().Close();

            // The window comes back as it was left; a width of 0 was never stored.
            if (Settings.FormSettings.FormWidth > 0)
                SetBounds(Settings.FormSettings.FormLeft, Settings.FormSettings.FormTop, Settings.FormSettings.FormWidth, Settings.FormSettings.FormHeight);
            // The window state is applied after the bounds, so a stored Maximized state opens
            // maximized over the restored normal bounds.
            WindowState = Settings.FormSettings.FormWindowState;

            try
            {
                // Each port name serves both as text and as value, so the stored PortName selects
                // the item with the same name. A failure while listing ports only shows a message;
                // the gallery and templates below still load.
                foreach (string port in RS232.Instance.GetAvailablePorts())
                    comboBoxCommandComports.ComboBox.Items.Add(new UIComboBoxItem(port, port));
                comboBoxCommandComports.ComboBox.SelectedValue = Settings.SerialPort.PortName;
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.UpdateComportsError, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The special characters come from an embedded XML resource. Each Char element needs
            // Name and DecValue children; Name is both the item key and its text.
            XmlDocument chars = new XmlDocument();
            chars.LoadXml(Properties.Resources.SpecialChars);
            foreach (XmlNode n in chars.SelectNodes("//Chars/Char"))
            {
                GalleryItem item = new GalleryItem(n["Name"].InnerText, n["Name"].InnerText);
                // The Tag holds the character's decimal code as an int. int.Parse throws on a
                // DecValue that is not a whole number.
                item.Tag = int.Parse(n["DecValue"].InnerText);
                gallerySpecialChars.GalleryItems.Add(item);
            }

            // The command Key holds the template path and the Tag its caption, as
            // newFromTemplate_Click passes them on.
            foreach (FileInfo fi in new DirectoryInfo(Path.Combine(Application.StartupPath, "Templates")).GetFiles("*.dvct"))
            {
                // Each *.dvct file in the Templates folder beside the program is loaded here, so
                // the menu caption can be read from the Caption attribute of its Root/Device
                // element.
                XmlDocument template = new XmlDocument();
                template.Load(fi.FullName);
                DropDownCommand command = new DropDownCommand();
                command.Key = fi.FullName;
                command.Tag = command.Text = template.SelectSingleNode("Root/Device").Attributes["Caption"].Value;
                command.Click += new CommandEventHandler(newFromTemplate_Click);
                dropDownCommandNewfromtemp.Commands.Add(command);
            }

            // The eighteen command pages (eleven RS232, seven IR) report the character under the
            // cursor. The four settings pages are not subscribed here. FormMain_Load runs once per
            // window, so each handler is added once.
            rs232Control.OnTextBoxEnter += ShowCharacterInfo;
            rs232Mute.OnTextBoxEnter += ShowCharacterInfo;
            rs232PowerOff.OnTextBoxEnter += ShowCharacterInfo;
            rs232PowerOn.OnTextBoxEnter += ShowCharacterInfo;
            rs232Refresh.OnTextBoxEnter += ShowCharacterInfo;
            rs232Reply.OnTextBoxEnter += ShowCharacterInfo;
            rs232FilterLampReply.OnTextBoxEnter += ShowCharacterInfo;
            rs232Request.OnTextBoxEnter += ShowCharacterInfo;
            rs232Source.OnTextBoxEnter += ShowCharacterInfo;
            rs232Volume.OnTextBoxEnter += ShowCharacterInfo;
            rs232Feedback.OnTextBoxEnter += ShowCharacterInfo;
            irControl.OnTextBoxEnter += ShowCharacterInfo;
            irMute.OnTextBoxEnter += ShowCharacterInfo;
            irPowerOff.OnTextBoxEnter += ShowCharacterInfo;
            irPowerOn.OnTextBoxEnter += ShowCharacterInfo;
            irRefresh.OnTextBoxEnter += ShowCharacterInfo;
            irSource.OnTextBoxEnter += ShowCharacterInfo;
            irVolume.OnTextBoxEnter += ShowCharacterInfo;

            // The feedback page asks the window to add a sequence and reports the selected
            // sequence or reply; the LAN page asks for the tree again after the PJLink sequences
            // were rebuilt, and the feedback page then loads the new feedback sequences.
            rs232Feedback.OnAddFeedbackSequenceRequested += SequenceAddFeedback;
            rs232Feedback.OnFeedbackSequenceSelected += ShowReplyCommands;
            // Clearing IsInitialized on the feedback page comes before the LAN tree is refilled
            // from the current device.
            lanSettings.OnRefreshLanTree += () => { rs232Feedback.IsInitialized = false; device.FillTreeView(treeViewLAN, XMLDataHolder.ConnectionType.LAN); };

            // The load message goes through WriteStatusMessage, so it is cleared again after one
            // timer period.
            WriteStatusMessage(Localization.Resources.ApplicationLoaded);
        }

        /// <summary>
        /// Shows the reply commands while a feedback sequence is selected and enables those the
        /// feedback page allows for the selection.
        /// </summary>
        private void ShowReplyCommands(XmlNode feedbackSequenceNode, bool showRename, bool showDelete, bool showAdd, bool showHeaderFooter)
        {
            // The reply group is visible exactly while a sequence node is selected. The three
            // buttons follow the page's flags independently of that visibility; showHeaderFooter
            // is not used here.
            ribbonTabDesign.Groups["ribbonGroupFeedbackReply"].Visible = feedbackSequenceNode != null;
            buttonCommandAddReply.Enabled = showAdd;
            buttonCommandRenameReply.Enabled = showRename;
            buttonCommandDeleteReply.Enabled = showDelete;
        }

        /// <summary>
        /// Shows the focused character of the page in the character info labels.
        /// </summary>
        private void ShowCharacterInfo(int pos, string ascii, string dec, string hex)
        {
            // Each label shows its localized prefix, a space and the value as given. Example: pos
            // 3 shows the CharNo text followed by " 3".
            labelCommandCharNo.Text = Localization.Resources.CharNo + " " + pos;
            labelCommandChar.Text = Localization.Resources.Char + " " + ascii;
            labelCommandHex.Text = Localization.Resources.Hex + " " + hex;
            labelCommandDecimal.Text = Localization.Resources.Decimal + " " + dec;
        }

        /// <summary>
        /// Unsaved changes are offered for saving; Cancel, or a save that did not happen, keeps
        /// the window open. A window that closes keeps its place and size in the settings.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A window with no device, or a saved one, closes without asking.
            if (device != null && !device.IsSaved)
            {
                DialogResult result = MessageBox.Show(Localization.Resources.SaveDevice, Localization.Resources.DeviceNotSaved, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Only Yes saves. Save is then asked for directly, and its outcome is read back
                // through IsSaved on the next line.
                if (result == DialogResult.Yes) SaveFile();
                // Precedence makes this Cancel || (not saved && Yes). Cancel keeps the window
                // open. Yes keeps it open only when the save did not happen, for example when no
                // file name was chosen. No closes without saving.
                e.Cancel = result == DialogResult.Cancel || !device.IsSaved && result == DialogResult.Yes;
            }
            // A cancelled close keeps the settings untouched, so the bounds are stored only when
            // the window really closes.
            if (e.Cancel) return;
            // A minimized window is stored as Normal, so the next start does not open minimized.
            Settings.FormSettings.FormWindowState = WindowState == FormWindowState.Minimized ? FormWindowState.Normal : WindowState;
            // RestoreBounds gives the normal-state bounds even while the window is maximized.
            // Together with the stored state, this lets a maximized window restore to its earlier
            // normal size.
            Settings.FormSettings.FormLeft = RestoreBounds.Left;
            Settings.FormSettings.FormTop = RestoreBounds.Top;
            Settings.FormSettings.FormWidth = RestoreBounds.Width;
            Settings.FormSettings.FormHeight = RestoreBounds.Height;
        }

        /// <summary>
        /// A status message stays for one timer period, then the status bar is cleared.
        /// </summary>
        private void timerStatusLabelUpdate_Tick(object sender, EventArgs e)
        {
            // The timer is switched off on its first tick, so each status message is cleared
            // exactly once.
            timerStatusLabelUpdate.Enabled = false;
            labelCommandStatus.Text = "";
        }

        /// <summary>
        /// When the update interval set in the settings has passed since the last check, the
        /// updater is started as "Update now" does.
        /// </summary>
        private void timerCheckForUpdate_Tick(object sender, EventArgs e)
        {
            // The interval value is read as a number of days. A value of 7, for instance, starts
            // the updater once more than 7 days of ticks have passed since UpdateLastCheck. Never
            // turns the check off altogether.
            Settings.GeneralSettings.UpdateInterval interval = Settings.GeneralSettings.UpdateCheckForUpdates;
            if (interval != Settings.GeneralSettings.UpdateInterval.Never && DateTime.Now.Ticks - Settings.GeneralSettings.UpdateLastCheck > TimeSpan.FromDays((int)interval).Ticks)
            {
                // The setter stores the current time whatever value it is given.
                Settings.GeneralSettings.UpdateLastCheck = 0;
                // The update-now handler gets this timer as sender and null event arguments.
                dropDownCommandUpdateNow_Click(sender, null);
            }
        }

        #endregion

		#region -GUIzeugs-

    /// <summary>
    /// Records the given page as active and, when refreshGUI is true, rebuilds the ribbon for it:
    /// the Design tab with its group visibility, the selected tab and the help topic. RS232 and LAN
    /// branches pass selectedInputFormat to their page on every call, which is how the
    /// SelectedInputFormat setter reaches the shown page with refreshGUI false. Any exception,
    /// including an unparsable device version, is shown in a message box and not passed on.
    /// </summary>
    private void UserControlActivated(UserControlActive active, bool refreshGUI)
    {
      try
      {
        this.activeUserControl = active;
        if (refreshGUI)
        {
          // A tab that has just been hidden, such as Design after CloseFile, cannot stay selected,
          // so the File tab takes over.
          if (!this.ribbonTop.SelectedTab.Visible)
            this.ribbonTop.SelectedTab = this.ribbonTop.Tabs["File"];
          if (active != UserControlActive.none && this.device != null)
          {
            // A plain substring test on the lowercased enum name. Of the values handled here, it
            // is true for the seven IR command pages and irSettings; no RS232, LAN or device name
            // contains "ir".
            bool isirControl = active.ToString().ToLower().Contains("ir");
            // Version compares parts as numbers. Example: "2.30" is 2.30 ≥ 2.20, so the button
            // shows; "2.5" counts as 2.5 and is lower than 2.20, so it stays hidden. A version
            // string Version cannot parse throws, and the error ends up in the catch below.
            this.buttonCommandAddFeedback.Visible = !isirControl && new Version(device.DeviceVersion) >= new Version("2.20");
          }
        }
        // Values without a case here, such as none, change nothing beyond the steps above.
        switch (active)
        {
          // The Design tab is hidden even with refreshGUI false. The Edit tab is selected and the
          // help topic set only on refresh.
          case UserControlActive.deviceSettings:
            this.ribbonTabDesign.Visible = false;
            if (refreshGUI)
            {
              ribbonTop.SelectedTab = ribbonTop.Tabs["Edit"];
              this.helpTopic = Localization.Resources.DeviceInfo;
            }
            break;
          // The IR command pages show the character info and sequence groups but not special
          // characters, volume or input format. Unlike the RS232 pages, they get no SetInputFormat
          // call, and their help topic is set only on refresh.
          case UserControlActive.irControl:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = false;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
              this.helpTopic = "IRControl";
            }
            break; 
          case UserControlActive.irMute:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = false;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
              this.helpTopic = "IRMute";
            }
            break; 
          case UserControlActive.irPowerOff:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = false;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
              this.helpTopic = "IRPowerOff";
            }
            break;
          case UserControlActive.irPowerOn:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = false;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
              this.helpTopic = "IRPowerOn";
            }
            break;
          case UserControlActive.irRefresh:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = false;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
              this.helpTopic = "IRRefresh";
            }
            break;
          // The IR settings page also hides the character info group and the Copy sequences
          // button. The rs232Settings and lanSettings branches are where that button is shown
          // again.
          case UserControlActive.irSettings:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = false;
              this.buttonCommandCopySequences.Visible = false;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
              this.helpTopic = "IRSettings";
            }
            break;
          case UserControlActive.irSource:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = false;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
              this.helpTopic = "IRSource";
            }
            break;
          // The volume group is shown, but its checksum, count, separator and in/decrement
          // controls are hidden. The RS232 volume branch decides them again when its page is
          // shown.
          case UserControlActive.irVolume:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.dropDownCommandChecksum.Visible = false;
              this.dropDownCommandCount.Visible = false;
              this.separatorCommand3.Visible = false;
              this.buttonCommandVolumeInDecrement.Visible = false;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = false;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
              this.helpTopic = "IRVolume";
            }
            break;
          // The RS232 command pages share one ribbon layout: every Design group except volume is
          // shown, and the feedback reply group is hidden. SetInputFormat and the help topic run
          // even without refresh.
          case UserControlActive.rs232Control:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonGroupFeedbackReply"].Visible = false;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
            }
            rs232Control.SetInputFormat(this.selectedInputFormat);
            this.helpTopic = "RS232Control";
            break;
          case UserControlActive.rs232Mute:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonGroupFeedbackReply"].Visible = false;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
            }
            rs232Mute.SetInputFormat(this.selectedInputFormat);
            this.helpTopic = "RS232Mute";
            break;
          case UserControlActive.rs232PowerOff:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonGroupFeedbackReply"].Visible = false;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
            }
            this.rs232PowerOff.SetInputFormat(this.selectedInputFormat);
            this.helpTopic = "RS232PowerOff";
            break;
          case UserControlActive.rs232PowerOn:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonGroupFeedbackReply"].Visible = false;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
            }
            this.rs232PowerOn.SetInputFormat(this.selectedInputFormat);
            this.helpTopic = "RS232PowerOn";
            break;
          case UserControlActive.rs232Refresh:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonGroupFeedbackReply"].Visible = false;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
            }
            this.rs232Refresh.SetInputFormat(this.selectedInputFormat);
            this.helpTopic = "RS232Refresh";
            break;
          // Both reply pages share the ribbon setup. Only the page that gets the input format and
          // the help topic differ.
          case UserControlActive.rs232Reply:
          case UserControlActive.rs232FilterLampReply:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonGroupFeedbackReply"].Visible = false;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
            }
            if (active == UserControlActive.rs232FilterLampReply)
            {
              this.rs232FilterLampReply.SetInputFormat(this.selectedInputFormat);
              this.helpTopic = "RS232FilterLampReply";
            }
            else
            {
              this.rs232Reply.SetInputFormat(this.selectedInputFormat);
              this.helpTopic = "RS232Reply";
            }
            break; 
          case UserControlActive.rs232Request:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonGroupFeedbackReply"].Visible = false;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
            }
            rs232Request.SetInputFormat(this.selectedInputFormat);
            this.helpTopic = "RS232Request";
            break;
          // Like the other RS232 pages, but the Copy sequences button is shown again after
          // irSettings hid it.
          case UserControlActive.rs232Settings:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonGroupFeedbackReply"].Visible = false;
              this.buttonCommandCopySequences.Visible = true;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
            }
            this.rs232Settings.SetInputFormat(this.selectedInputFormat);
            this.helpTopic = "RS232Settings";
            break;
          case UserControlActive.rs232Source:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonGroupFeedbackReply"].Visible = false;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
            }
            this.rs232Source.SetInputFormat(this.selectedInputFormat);
            this.helpTopic = "RS232Source";
            break;
          // The volume controls follow the page's state. Without the in/decrement option the four
          // extra controls are hidden. With it, the button is shown, but checksum, count and
          // separator only while InDecrement is the selected type.
          case UserControlActive.rs232Volume:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonGroupFeedbackReply"].Visible = false;
              if (rs232Volume.InDecrementVisible)
              {
                if (rs232Volume.VolumeType == VisualUserControls.RS232.RS232Volume.eSelectedType.InDecrement)
                {
                  this.dropDownCommandChecksum.Visible = true;
                  if(device!=null)
                    dropDownCommandCount.Commands[secondCountKey].Visible = new Version(device.DeviceVersion) >= new Version("2.30");
                  this.dropDownCommandCount.Visible = true;
                  this.separatorCommand3.Visible = true;
                }
                else
                {
                  this.dropDownCommandChecksum.Visible = false;
                  this.dropDownCommandCount.Visible = false;
                  this.separatorCommand3.Visible = false;
                }
                this.buttonCommandVolumeInDecrement.Visible = true;
              }
              else
              {
                this.dropDownCommandChecksum.Visible = false;
                this.dropDownCommandCount.Visible = false;
                this.separatorCommand3.Visible = false;
                this.buttonCommandVolumeInDecrement.Visible = false;
              }
              // The button matching the page's VolumeType is checked. For any other type none of
              // the three is set here.
              if (rs232Volume.VolumeType == VisualUserControls.RS232.RS232Volume.eSelectedType.Continuous)
              {
                this.buttonCommandVolumeContinuous.Checked = true;
              }
              else if (rs232Volume.VolumeType == VisualUserControls.RS232.RS232Volume.eSelectedType.StartStop)
              {
                this.buttonCommandVolumeStartStop.Checked = true;
              }
              else if (rs232Volume.VolumeType == VisualUserControls.RS232.RS232Volume.eSelectedType.InDecrement)
              {
                this.buttonCommandVolumeInDecrement.Checked = true;
              }
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = true;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
            }
            rs232Volume.SetInputFormat(this.selectedInputFormat);
            this.helpTopic = "RS232Volume";
            break;
          // The reply group follows the selected sequence at the time the page is shown.
          // RefreshSelectedItem runs on every call, including format changes with refreshGUI
          // false.
          case UserControlActive.rs232Feedback:
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonGroupFeedbackReply"].Visible = rs232Feedback.SelectedFeedbackSequence != null;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
            }
            rs232Feedback.SetInputFormat(this.selectedInputFormat);
            rs232Feedback.RefreshSelectedItem();
            this.helpTopic = "RS232Feedback";
            break;
          // This branch reads device.DeviceVersion without a null check, so the LAN page needs a
          // loaded device. Character info, special characters, input format and Add feedback all
          // need version 2.20 or later.
          case UserControlActive.lanSettings :
            if (refreshGUI)
            {
              this.ribbonTabDesign.Visible = true;
              this.ribbonTabDesign.Groups["ribbonCharInfo"].Visible = new Version(device.DeviceVersion) >= new Version("2.20");
              this.ribbonTabDesign.Groups["ribbonSpecialChars"].Visible = new Version(device.DeviceVersion) >= new Version("2.20");
              this.ribbonTabDesign.Groups["ribbonSequences"].Visible = true;
              this.ribbonTabDesign.Groups["ribbonVolume"].Visible = false;
              this.ribbonTabDesign.Groups["ribbonInputFormat"].Visible = new Version(device.DeviceVersion) >= new Version("2.20");
              // This repeats the version rule for the Add feedback button already applied near the
              // top, so it yields the same result for this page.
              this.buttonCommandAddFeedback.Visible = new Version(device.DeviceVersion) >= new Version("2.20");
              this.buttonCommandCopySequences.Visible = true;
              this.ribbonTop.SelectedTab = this.ribbonTabDesign;
            }
            lanSettings.SetInputFormat(this.selectedInputFormat);
            this.helpTopic = "LANSettings";
            break;
        }
      }
      catch (DalroriaException e)
      {
        // Errors are shown here and not passed on, so a caller such as ShowUserControlInPanel
        // carries on after a failed ribbon update.
        MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
      }
      catch (Exception)
      {
        MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    
    /// <summary>
    /// Shows a message in the status bar. Switching the timer off and on again restarts its period,
    /// so a new message gets a full period even while an older one was still counting down.
    /// </summary>
    private void WriteStatusMessage(string message)
    {
      timerStatusLabelUpdate.Enabled = false;
      this.labelCommandStatus.Text = message;
      timerStatusLabelUpdate.Enabled = true;
    }

		/// <summary>
		/// Creates an empty device document. CloseFile runs first, offering to save the current
		/// device, before the shared instance is reset with LoadNew. InitializeDevice(true) then
		/// clears the file path so the new device has no file yet.
		/// </summary>
		private void NewFile()
    {
      try
      {
        CloseFile();
        device = XMLDataHolder.Instance;
        device.LoadNew();
        InitializeDevice(true);
        // Unlike the template and open paths, saving is enabled here without checking device.
        // InitializeDevice may already have closed the device after a failed load.
        this.IsAllowedToSave(true);
        WriteStatusMessage(Localization.Resources.NewDeviceCreated);
      }
      catch (DalroriaException e)
      {
        MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
      }
      catch (Exception)
      {
        MessageBox.Show(Localization.Resources.ApplicationError, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Loads a template as a new, unnamed device. filename is the template path and name its
    /// caption, as the New from template commands carry them in Key and Tag.
    /// </summary>
    private void NewFileFromTemplate(string filename, string name)
    {
      try
      {
        CloseFile();
        device = XMLDataHolder.Instance;
        // true marks the load as coming from a template, unlike OpenFile and the path constructor,
        // which pass false. A false result leaves the window without a device shown.
        bool result = device.LoadExisting(filename, true);

        if (result)
        {
          InitializeDevice(true);

          // On failure InitializeDevice calls CloseFile, which sets device to null. This check
          // then skips enabling save and the success message.
          if (device != null)
          {
            this.IsAllowedToSave(true);
            WriteStatusMessage(string.Format(Localization.Resources.NewDeviceCreatedTemplated, name));
          }
        }
      }
      catch (DalroriaException e)
      {
        MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
      }
      catch (Exception)
      {
        MessageBox.Show(Localization.Resources.ApplicationError, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Asks for a device file, starting in the first stored device directory, and loads it. A
    /// cancelled dialog changes nothing.
    /// </summary>
    private void OpenFile()
    {
      try
      {
        openFileDialog.InitialDirectory = Settings.Paths.DeviceDirectoryPath[0];
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
          string filePath = openFileDialog.FileName;
          if (device != null)
          {
            // The current device is closed only when it has a file path or unsaved changes.
            // Otherwise the load below goes straight to the instance.
            if (device.DeviceFilenamePath != "" || !device.IsSaved)
            {
              // Aktuelle Datei schließen, nicht gespeicherte Daten nachfragen
              CloseFile();
            }
          }

          device = XMLDataHolder.Instance;
          bool result = device.LoadExisting(filePath, false);

          if (result)
          {
            InitializeDevice(false);

            // As in NewFileFromTemplate, a failed InitializeDevice leaves device null, so save
            // stays off and no load message appears.
            if (device != null)
            {
              this.IsAllowedToSave(true);
              WriteStatusMessage(string.Format(Localization.Resources.DeviceLoaded, device.DeviceFilenamePath));
            }
          }
        }
      }
      catch (DalroriaException e)
      {
        MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
      }
      catch (Exception e)
      {
        // Unlike the other handlers, this message adds the exception text and its stack trace to
        // the localized error text.
        MessageBox.Show(Localization.Resources.ApplicationError + e.Message + "\r\n" + e.StackTrace, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Offene Datei entladen
    /// </summary>
    private void CloseFile()
    {
      // A call with no device loaded does nothing. Unsaved changes get a Yes/No question without
      // Cancel, so closing goes on whether or not the save happened.
      try
      {
        if (device != null)
        {
          if (!device.IsSaved)
          {
            if (MessageBox.Show(Localization.Resources.SaveDevice, Localization.Resources.DeviceNotSaved, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
              SaveFile();
            }
          }

          // The feedback page is marked as not initialized, as the LAN tree refresh in
          // FormMain_Load also does.
          rs232Feedback.IsInitialized = false;
          // device.New() runs on the document before the field is cleared, while the reference is
          // still at hand.
          device.New();
          ribbonTabDesign.Visible = false;
          ribbonTop.SelectedTab = ribbonTop.Tabs["File"];
          this.Text = ribbonTop.DocumentName = "";
          // Removal works because a new delegate with the same target and method equals the one
          // added in InitializeDevice.
          device.docChanged -= new XMLDataHolder.DeviceDocumentChanged(device_docChanged);
          device = null;
          openFileDialog.FileName = "";
          helpTopic = Localization.Resources.Device;

          // These calls come after device is set to null, so UserControlActivated skips its
          // version checks for the empty panel.
          this.IsAllowedToSave(false);
          ShowUserControlInPanel(UserControlActive.none);
          
          // The trees are emptied, and the button bar and edit commands turned off, so no command
          // can reach a device that is no longer loaded.
          treeViewIR.Nodes.Clear();
          treeViewRS232.Nodes.Clear();
          treeViewLAN.Nodes.Clear();

          buttonBarLeft.Enabled = false;
          buttonCommandCopy.Enabled = false;
          buttonCommandCut.Enabled = false;
          // Paste is turned off here as well, though InitializeDevice does not turn it on.
          buttonCommandPaste.Enabled = false;
          ribbonGroupConnectionDiagram.Visible = false;
        }
      }
      catch (DalroriaException x)
      {
        MessageBox.Show(x.DalroriaMessage, x.Type.ToString());
      }
      catch (Exception)
      {
        MessageBox.Show(Localization.Resources.ApplicationError, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
		#endregion
	}
}
