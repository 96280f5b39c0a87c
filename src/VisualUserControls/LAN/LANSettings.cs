/*
 * Keeps one shared user control that edits a device's LAN connection settings held in XML: port,
 * protocol, byte delay, feedback request delay, separator and login credentials.
 * InitializeUserControl must run first. It stores the LAN node, reads the shared XMLDataHolder for
 * the device version and absolute paths, trims the protocol list by version, and fills the
 * controls while inSetMode is set so that handlers don't write back. After that, user edits go
 * through control_Changed and the edit box handlers, which write straight into xmlNode or the
 * shared document. ApplySelectedProtocol then switches the login panels. _previousProtocol and
 * _previousPort hold the values to restore when the PJLink dialog is cancelled.
 */
using Janus.Windows.EditControls;
using ZenveDor.Localization;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Janus.Windows.GridEX.EditControls;

namespace ZenveDor.VisualUserControls.LAN
{
    public partial class LANSettings : UserControl, IDisposable
    {

		#region Variables

		/// <summary>
		/// Delegate with no arguments, used to tell the host that the LAN tree should be rebuilt.
		/// </summary>
		public delegate void RefreshLanTree();

		/// <summary>
		/// Starts with an empty lambda, so raising it in control_Changed needs no null check even
		/// when nothing has subscribed.
		/// </summary>
		public event RefreshLanTree OnRefreshLanTree = () => { };

        private readonly GlobalHelperMethods methods = null;
        /// <summary>
        /// Set to XMLDataHolder.Instance by InitializeUserControl. Every handler that queries
        /// absolute Root/Device paths or DeviceVersion dereferences it, so none of them may run
        /// before initialization.
        /// </summary>
        private XMLDataHolder device = null;

        /// <summary>
        /// The one instance, created by the static constructor. The private instance constructor
        /// stops other code from making more.
        /// </summary>
        private static readonly LANSettings instance;
        /// <summary>
        /// These strings are compared against the combo's SelectedValue and against the stored
        /// Protocol Value attribute, so they must equal the item values exactly.
        /// </summary>
        private const string PjLink = "PJLink";
        private const string Telnet = "Telnet";
        private const string SSH    = "SSH";
        private const string TCP    = "TCP";
        private const string UDP = "UDP";
        /// <summary>
        /// Protocol in effect before the current change. It is updated on combo Enter, after
        /// loading and at the end of ApplySelectedProtocol, and it decides both the credential
        /// reset and the restore on PJLink cancel.
        /// </summary>
        private string _previousProtocol = TCP;
        /// <summary>
        /// Last protocol passed to ApplySelectedProtocol. EditBoxPasswordTextChanged checks it to
        /// decide whether PJLink password attributes are written as well.
        /// </summary>
        private string _currentProtocol = TCP;
        /// <summary>
        /// Port to put back if the PJLink timing dialog is cancelled. It is captured on load, on
        /// Enter and just before the PJLink default overwrites it.
        /// </summary>
        private int _previousPort;
        /// <summary>
        /// True while code copies XML into controls. The change handlers check it so that these
        /// programmatic assignments are not written back into the document.
        /// </summary>
        private bool inSetMode = false;
        /// <summary>
        /// LAN settings node. PortNumber, Protocol, ByteDelay, Username, Password and
        /// WrongPasswordString are resolved relative to it, and the node is replaced by the
        /// dialog's result when PJLink timings are confirmed.
        /// </summary>
        private XmlNode xmlNode;

        #endregion

        #region Constructors

        /// <summary>
        /// Runs once, before the type is first used, so Instance never returns null unless
        /// construction failed.
        /// </summary>
        static LANSettings()
        {
            instance = new LANSettings();
        }

        /// <summary>
        /// Builds the designer controls and then prepares each of the five command fields. Any
        /// failure shows a message and asks the application to exit.
        /// </summary>
        private LANSettings()
        {
            try
            {
                InitializeComponent();
                methods = new GlobalHelperMethods();
                commandFieldSeparator.LoadSpecialChars();
                // Lowers the limit of 250 set in InitializeComponent to 100. The same override
                // follows for the four credential fields.
                commandFieldSeparator.MaximumNumberOfTextBoxes = 100;
                
                commandFieldUsername.LoadSpecialChars();
                commandFieldUsername.MaximumNumberOfTextBoxes = 100;
                commandFieldUsernameSearch.LoadSpecialChars();
                commandFieldUsernameSearch.MaximumNumberOfTextBoxes = 100;
                commandFieldPassword.LoadSpecialChars();
                commandFieldPassword.MaximumNumberOfTextBoxes = 100;
                commandFieldPasswordSearch.LoadSpecialChars();
                commandFieldPasswordSearch.MaximumNumberOfTextBoxes = 100;
                              
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
                Application.Exit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.ApplicationError, Resources.Error,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        #endregion

        #region Properties

        public static LANSettings Instance
		{
			get {return instance;}
		}

        /// <summary>
        /// May refer to a different node after the PJLink dialog is confirmed, because
        /// control_Changed then adopts the dialog's node.
        /// </summary>
        public XmlNode XMLNode
        {
            get { return xmlNode; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads one LAN node into the controls. Any exception, including a missing node or
        /// attribute or a number that can't be parsed, ends the application after a message. Panels
        /// depend on version thresholds: protocol from 2.00, feedback delay from 2.20, PJLink and
        /// separator from 2.30, Telnet and credentials from 2.50.
        /// </summary>
        public void InitializeUserControl(XmlNode xmlNode)
        {
            try
            {
                this.xmlNode = xmlNode;
                device = XMLDataHolder.Instance;
                // DeviceVersion must parse as System.Version with at least major and minor parts.
                // A device at 2.40 gets PJLink added and Telnet removed.
                if (new Version(device.DeviceVersion) >= new Version("2.30"))
                {
                    // The Contains check guards the add when the control is initialized again for
                    // another device.
                    if(!uiComboBoxProtocol.Items.Contains(PjLink))
                        uiComboBoxProtocol.Items.Add(PjLink, PjLink);
                }    
                else
                {
                    // The loop only remembers the matching item and removes it after the loop
                    // ends, because removing from a collection while foreach enumerates it throws.
                    UIComboBoxItem itemToRemove = null;
                    foreach (UIComboBoxItem item in uiComboBoxProtocol.Items)
                    {
                        if (item.Value.ToString() == PjLink) itemToRemove = item;
                    }
                    if (itemToRemove != null) uiComboBoxProtocol.Items.Remove(itemToRemove);
                }
                if (new Version(device.DeviceVersion) >= new Version("2.50"))
                {
                    if(!uiComboBoxProtocol.Items.Contains(Telnet))
                        uiComboBoxProtocol.Items.Add(Telnet, Telnet);
                }
                else
                {
                    UIComboBoxItem itemToRemove = null;
                    foreach (UIComboBoxItem item in uiComboBoxProtocol.Items)
                    {
                        if (item.Value.ToString() == Telnet) itemToRemove = item;
                    }
                    if (itemToRemove != null) uiComboBoxProtocol.Items.Remove(itemToRemove);
                }

                // Both the control and the saved port take the stored value. A missing PortNumber
                // node or Value attribute, or a non-numeric value, throws and ends the
                // application. Port, protocol and byte delay are loaded in set mode, so their
                // change handler writes nothing (a protocol change would reset the port).
                inSetMode = true;
                integerUpDownPort.Value = _previousPort = Int32.Parse(
                                                             xmlNode.SelectSingleNode("PortNumber").
                                                                 Attributes["Value"].Value);

                // A missing Protocol node selects TCP. Otherwise the stored value picks the
                // panels, and for PJLink the password box is filled from the Password node's
                // Default attribute, which must exist.
                if (new Version(device.DeviceVersion) >= new Version("2.00"))
                {
                    panelProtocol.Visible = true;
                    XmlNode protocol = xmlNode["Protocol"];
                    if (protocol == null)
                        uiComboBoxProtocol.SelectedValue = TCP;
                    else
                    {
                        panelWrongTelnetLogin.Visible = protocol.Attributes["Value"].Value == Telnet || protocol.Attributes["Value"].Value == SSH;
                        panelPjLinkLogin.Visible = protocol.Attributes["Value"].Value == PjLink;
                        if (protocol.Attributes["Value"].Value == PjLink)
                        {
                            editBoxPassword.Text = xmlNode.SelectSingleNode("Password").Attributes["Default"].Value;
                        }
                        uiComboBoxProtocol.SelectedValue = protocol.Attributes["Value"].Value;
                    }
                    _previousProtocol = uiComboBoxProtocol.SelectedValue.ToString();
                    // ByteDelay uses a lowercase value attribute, unlike PortNumber.
                    // control_Changed writes the same lowercase name through an absolute path.
                    integerUpDownByteDelay.Value = Int32.Parse(xmlNode.SelectSingleNode("ByteDelay").Attributes["value"].Value);
                }
                else
                {
                    panelProtocol.Visible = false;
                }
                // Cleared before ApplyCredentialsToControl, which sets and clears the flag on its
                // own.
                inSetMode = false;

                if (new Version(device.DeviceVersion) >= new Version("2.50"))
                {
                    ApplyCredentialsToControl();
                }

                // Convert.ToString turns a null selection into an empty string, which matches no
                // branch, so both login panels stay hidden. On 2.00 or later _previousProtocol
                // already equals the loaded protocol, so this call doesn't reset credentials.
                ApplySelectedProtocol(Convert.ToString(uiComboBoxProtocol.SelectedValue));

                if (new Version(device.DeviceVersion) >= new Version("2.20"))
                {
                    panelLANFeedback.Visible = true;

                    // GetOrCreate adds MinimumDelayBetweenRequestCommands with Value 100 when it
                    // is missing, so loading can change the document. The control accepts 100 to
                    // 1000000.
                    var feedbackSettings = device.SelectSingleNode("Root/Device/Connections/LAN/Sequences/Group[@Caption='Feedback']/FeedbackSettings");
                    var minimumDelayBetweenRequestCommands = GlobalHelperMethods.GetOrCreateXmlNode(feedbackSettings, "MinimumDelayBetweenRequestCommands");
                    string minimumDelayBetweenRequestCommandsValue = GlobalHelperMethods.GetOrCreateXmlAttribute(minimumDelayBetweenRequestCommands, "Value", "100").Value;
                    
                    integerUpDownDelayBetweenRequests.Value = int.Parse(minimumDelayBetweenRequestCommandsValue);
                }
                else
                {
                    panelLANFeedback.Visible = false;
                }
                if (new Version(device.DeviceVersion) >= new Version("2.30"))
                {
                    panelLANSeparator.Visible = true;

                    XmlNode processing = device.SelectSingleNode("Root/Device/Connections/LAN/Sequences/Group[@Caption='Feedback']/FeedbackSettings");

                    // A missing Separator node or Value attribute is created empty here, so the
                    // field then shows nothing.
                    XmlNode separatorNode = GlobalHelperMethods.GetOrCreateXmlNode(processing, "Separator");

                    var attributeSeparator = GlobalHelperMethods.GetOrCreateXmlAttribute(separatorNode, "Value", "");

                    if (attributeSeparator != null)
                        commandFieldSeparator.TextBoxesText = attributeSeparator.Value;
                }
                else
                {
                    panelLANSeparator.Visible = false;
                }
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
                Application.Exit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.ApplicationError, Resources.Error,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

	    /// <summary>
	    /// Copies the Username and Password attributes into both the plain edit boxes and the hex
	    /// command fields under set mode. Each attribute read goes through GetOrCreate with an
	    /// empty default, so reading adds missing attributes. In default-credential mode (the
	    /// Telnet or SSH layout) the Default values are not copied into the username and password
	    /// boxes.
	    /// </summary>
	    private void ApplyCredentialsToControl()
	    {
            inSetMode = true;
            var userName = xmlNode.SelectSingleNode("Username");
	        if(!IsDefaultUserNamePasswordMode())
	            editBoxUsername.Text = GlobalHelperMethods.GetOrCreateXmlAttribute(userName, "Default", "").Value;
	        commandFieldUsername.TextBoxesText = GlobalHelperMethods.GetOrCreateXmlAttribute(userName, "ValueHex", "").Value;
	        editBoxUsernameSearch.Text = GlobalHelperMethods.GetOrCreateXmlAttribute(userName, "SearchString", "").Value;
	        commandFieldUsernameSearch.TextBoxesText = GlobalHelperMethods.GetOrCreateXmlAttribute(userName, "SearchStringHex", "").Value;
	        var password = xmlNode.SelectSingleNode("Password");
            if (!IsDefaultUserNamePasswordMode())
                editBoxPassword.Text = GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Default", "").Value;
	        commandFieldPassword.TextBoxesText = GlobalHelperMethods.GetOrCreateXmlAttribute(password, "ValueHex", "").Value;
	        editBoxPasswordSearch.Text = GlobalHelperMethods.GetOrCreateXmlAttribute(password, "SearchString", "").Value;
	        commandFieldPasswordSearch.TextBoxesText = GlobalHelperMethods.GetOrCreateXmlAttribute(password, "SearchStringHex", "").Value;

	        // The PJLink panel's password box always receives Password Default, whatever the
	        // protocol.
	        editBoxDefaultPassword.Text = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode.SelectSingleNode("Password"), "Default", "").Value;
            // Loaded only when the node exists. This method never creates it.
            var wrongLoginString = xmlNode.SelectSingleNode("WrongPasswordString");
            if (wrongLoginString != null)
                editBoxWrongLogin.Text = wrongLoginString.InnerText;
            inSetMode = false;
	    }

	    /// <summary>
	    /// For PJLink the Username node only gets missing attributes added; existing values are
	    /// kept because those three results are not assigned. Password always ends with an empty
	    /// Value, Required true and the given Default, so "abc" gives Value "", Required "true",
	    /// Default "abc".
	    /// </summary>
	    public void SetPjLinkPasswordValue(string password)
	    {
            var userName = GlobalHelperMethods.GetOrCreateXmlNode(xmlNode, "Username");
            GlobalHelperMethods.GetOrCreateXmlAttribute(userName, "Value", "");
            GlobalHelperMethods.GetOrCreateXmlAttribute(userName, "Required", "false");
            GlobalHelperMethods.GetOrCreateXmlAttribute(userName, "Default", "");
            var pwnode = GlobalHelperMethods.GetOrCreateXmlNode(xmlNode, "Password");
            GlobalHelperMethods.GetOrCreateXmlAttribute(pwnode, "Value", password).Value = "";
            GlobalHelperMethods.GetOrCreateXmlAttribute(pwnode, "Required", "false").Value = "true";
            GlobalHelperMethods.GetOrCreateXmlAttribute(pwnode, "Default", password).Value = password;
	    }
	    /// <summary>
	    /// Writes one credential into the Password node. With isCommand true the texts go to
	    /// ValueHex, DefaultHex and SearchStringHex and the plain attributes are blanked; with
	    /// false it is the reverse. Required is true only when the search string is non-empty,
	    /// checked before the swap. Called with ("pw", "Password:", false), it gives Value =
	    /// Default = "pw", Required "true", SearchString "Password:", and empty hex attributes. In
	    /// default mode Value and ValueHex are left as they are.
	    /// </summary>
	    public void SetPasswordValue(string password, string searchString, bool isCommand)
        {
            string pwCommand = "";
            string pwCommandSearch = "";
            string passwordRequired = "false";
            if (searchString.Length > 0) passwordRequired = "true";
            if (isCommand)
            {
                pwCommand = password;
                password = "";
                pwCommandSearch = searchString;
                searchString = "";
            }

            var node = GlobalHelperMethods.GetOrCreateXmlNode(xmlNode, "Password");
	        if(!IsDefaultUserNamePasswordMode())
                GlobalHelperMethods.GetOrCreateXmlAttribute(node, "Value", password).Value = password;
            GlobalHelperMethods.GetOrCreateXmlAttribute(node, "Required", "false").Value = passwordRequired;
            GlobalHelperMethods.GetOrCreateXmlAttribute(node, "Default", password).Value = password;
            if(!IsDefaultUserNamePasswordMode())
                GlobalHelperMethods.GetOrCreateXmlAttribute(node, "ValueHex", pwCommand).Value = pwCommand;
            GlobalHelperMethods.GetOrCreateXmlAttribute(node, "DefaultHex", pwCommand).Value = pwCommand;
            GlobalHelperMethods.GetOrCreateXmlAttribute(node, "SearchString", searchString).Value = searchString;
            GlobalHelperMethods.GetOrCreateXmlAttribute(node, "SearchStringHex", pwCommandSearch).Value = pwCommandSearch;
        }

	    /// <summary>
	    /// True in the Telnet or SSH layout that ApplySelectedProtocol sets. Control.Visible reads
	    /// false while any parent is hidden, so this holds only while those labels are actually
	    /// displayed.
	    /// </summary>
	    private bool IsDefaultUserNamePasswordMode()
	    {
	        return labelDefaultUsername.Visible && labelDefaultPassword.Visible;
	    }

	    /// <summary>
	    /// Mirrors SetPasswordValue for the Username node, except that in default mode ValueHex is
	    /// cleared rather than left untouched.
	    /// </summary>
	    public void SetUsernameValue(string userName, string searchString, bool isCommand)
        {
            string unCommand = "";
            string unCommandSearch = "";
            string usernameRequired = "false";
            if (searchString.Length > 0) usernameRequired = "true";
            if (isCommand)
            {
                unCommand = userName;
                userName = "";
                unCommandSearch = searchString;
                searchString = "";
            }

            var node = GlobalHelperMethods.GetOrCreateXmlNode(xmlNode, "Username");
            if (!IsDefaultUserNamePasswordMode())
                GlobalHelperMethods.GetOrCreateXmlAttribute(node, "Value", userName).Value = userName;
            GlobalHelperMethods.GetOrCreateXmlAttribute(node, "Required", "false").Value = usernameRequired;
            GlobalHelperMethods.GetOrCreateXmlAttribute(node, "Default", userName).Value = userName;
	        if (IsDefaultUserNamePasswordMode())
	            GlobalHelperMethods.GetOrCreateXmlAttribute(node, "ValueHex", "").Value = "";
	        else
	            GlobalHelperMethods.GetOrCreateXmlAttribute(node, "ValueHex", unCommand).Value = unCommand;
            GlobalHelperMethods.GetOrCreateXmlAttribute(node, "DefaultHex", unCommand).Value = unCommand;
            GlobalHelperMethods.GetOrCreateXmlAttribute(node, "SearchString", searchString).Value = searchString;
            GlobalHelperMethods.GetOrCreateXmlAttribute(node, "SearchStringHex", unCommandSearch).Value = unCommandSearch;
        }

        /// <summary>
        /// Applies one format to all five command fields. Only DalroriaException is caught here.
        /// </summary>
        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
        {
            // An exception from one field skips the fields after it. Only DalroriaException is
            // reported.
            try
            {
                commandFieldSeparator.SetInputFormat(format);
                commandFieldUsername.SetInputFormat(format);
                commandFieldUsernameSearch.SetInputFormat(format);
                commandFieldPassword.SetInputFormat(format);
                commandFieldPasswordSearch.SetInputFormat(format);
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
        }

        /// <summary>
        /// Blanks all seven attributes on both credential nodes and sets Required to false,
        /// creating the nodes and attributes where they are missing.
        /// </summary>
        private void ResetLoginCredentials()
        {
            var userName = GlobalHelperMethods.GetOrCreateXmlNode(xmlNode, "Username");
            GlobalHelperMethods.GetOrCreateXmlAttribute(userName, "Value", "").Value = "";
            GlobalHelperMethods.GetOrCreateXmlAttribute(userName, "Required", "false").Value = "false";
            GlobalHelperMethods.GetOrCreateXmlAttribute(userName, "Default", "").Value = "";
            GlobalHelperMethods.GetOrCreateXmlAttribute(userName, "ValueHex", "").Value = "";
            GlobalHelperMethods.GetOrCreateXmlAttribute(userName, "DefaultHex", "").Value = "";
            GlobalHelperMethods.GetOrCreateXmlAttribute(userName, "SearchString", "").Value = "";
            GlobalHelperMethods.GetOrCreateXmlAttribute(userName, "SearchStringHex", "").Value = "";
	        var password = GlobalHelperMethods.GetOrCreateXmlNode(xmlNode, "Password");
	        GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Value", "").Value = "";
	        GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Required", "false").Value = "false";
	        GlobalHelperMethods.GetOrCreateXmlAttribute(password, "Default", "").Value = "";
	        GlobalHelperMethods.GetOrCreateXmlAttribute(password, "ValueHex", "").Value = "";
	        GlobalHelperMethods.GetOrCreateXmlAttribute(password, "DefaultHex", "").Value = "";
	        GlobalHelperMethods.GetOrCreateXmlAttribute(password, "SearchString", "").Value = "";
	        GlobalHelperMethods.GetOrCreateXmlAttribute(password, "SearchStringHex", "").Value = "";
        }

        /// <summary>
        /// Records the protocol, hides both login panels, then shows one layout. TCP or UDP on 2.50
        /// or later gets hex command fields; Telnet or SSH on 2.50 or later gets plain edit boxes
        /// with default labels; PJLink on 2.00 or later gets its own panel. Any other case returns
        /// early, leaving both panels hidden and _previousProtocol unchanged.
        /// </summary>
        private void ApplySelectedProtocol(string selectedProtocol)
	    {
            _currentProtocol = selectedProtocol;
            panelLoginTCPUDPTelnet.Visible = false;
	        panelPjLinkLogin.Visible = false;
	        if (new Version(device.DeviceVersion) >= new Version("2.50") &&
	            (selectedProtocol == TCP || selectedProtocol == UDP))
	        {
	            panelLoginTCPUDPTelnet.Visible = true;
	            commandFieldPassword.Visible = true;
	            commandFieldPasswordSearch.Visible = true;
	            commandFieldUsername.Visible = true;
	            commandFieldUsernameSearch.Visible = true;
	            editBoxPassword.Visible = false;
	            editBoxPasswordSearch.Visible = false;
	            editBoxUsername.Visible = false;
	            editBoxUsernameSearch.Visible = false;
	            labelUsername.Visible = true;
	            labelPassword.Visible = true;
	            labelDefaultUsername.Visible = false;
	            labelDefaultPassword.Visible = false;

	            // Moving from Telnet to TCP by user choice clears every stored credential, so
	            // values entered under another protocol are not kept. Loading never resets.
	            if (_previousProtocol != TCP && _previousProtocol != UDP &&
	                !inSetMode)
	            {
	                ResetLoginCredentials();
                }
            }
            else if (new Version(device.DeviceVersion) >= new Version("2.50") &&
	                 (selectedProtocol == Telnet || selectedProtocol == SSH))
	        {
	            panelLoginTCPUDPTelnet.Visible = true;
	            commandFieldPassword.Visible = false;
	            commandFieldPasswordSearch.Visible = false;
	            commandFieldUsername.Visible = false;
	            commandFieldUsernameSearch.Visible = false;
	            editBoxPassword.Visible = true;
	            editBoxPasswordSearch.Visible = true;
	            editBoxUsername.Visible = true;
	            editBoxUsernameSearch.Visible = true;
                labelUsername.Visible = false;
                labelPassword.Visible = false;
               
                labelDefaultUsername.Visible = true;
	            labelDefaultPassword.Visible = true;
	        }
            else if (new Version(device.DeviceVersion) >= new Version("2.00") &&
	                 selectedProtocol == PjLink)
	            panelPjLinkLogin.Visible = true;
	        else
	            return;
	        // Must follow the visibility changes, because ApplyCredentialsToControl checks the
	        // default-mode labels set above.
	        ApplyCredentialsToControl();
	        _previousProtocol = selectedProtocol;
	    }

        /// <summary>
        /// Single handler for the port, protocol, both delays, separator and hex credential fields.
        /// It branches on sender and writes the new value into the XML. Failures show a message but
        /// don't exit.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            try
            {
                XmlAttribute attribute;

                if (inSetMode)
                    return;
                if (sender == integerUpDownPort)
                {
                    // PortNumber and its Value attribute must already exist. A missing one throws
                    // and ends in the generic error message.
                    attribute = xmlNode.SelectSingleNode("PortNumber").Attributes["Value"];
                    attribute.Value = integerUpDownPort.Value.ToString();
                }
                else if (sender == uiComboBoxProtocol)
                {
                    XmlNode node = GlobalHelperMethods.GetOrCreateXmlNode(xmlNode, "Protocol");
                    // The Protocol node and its Value attribute are created, with TCP as the
                    // default, when the stored settings have none.
                    attribute = GlobalHelperMethods.GetOrCreateXmlAttribute(node, "Value", TCP);

                    // Leaving PJLink sets Password Required back to false. The Required attribute
                    // must exist, otherwise the generic error appears.
                    if (_previousProtocol == PjLink)
                    {
                        var pwnode = xmlNode.SelectSingleNode("Password");
                        if (pwnode != null)
                        {
                            if (pwnode.Attributes != null)
                                pwnode.Attributes["Required"].Value = "false";
                        }
                    }
                   attribute.Value = uiComboBoxProtocol.SelectedValue.ToString();
                   panelPjLinkLogin.Visible = attribute.Value == PjLink;
                   panelWrongTelnetLogin.Visible = attribute.Value == Telnet || attribute.Value == SSH;
                    // Switching to PJLink sets port 4352, writes the PJLink password attributes
                    // and opens the timing dialog. OK adopts the dialog's node and raises the
                    // refresh event. Cancel selects the previous protocol again and then restores
                    // the saved port.
                    if (attribute.Value == PjLink && uiComboBoxProtocol.Tag == null)
                    {
                        _previousPort = integerUpDownPort.Value;
                        // Each port assignment in this block raises ValueChanged, which re-enters
                        // this handler and stores the new number in PortNumber.
                        integerUpDownPort.Value = 4352;
                        SetPjLinkPasswordValue(string.Empty);
                        using (LanTimings lanTimings = new LanTimings(xmlNode))
                        {
                            DialogResult result = lanTimings.ShowDialog(this);
                            if (result == DialogResult.OK)
                            {
                                xmlNode = lanTimings.XmlNode;
                                OnRefreshLanTree();
                            }
                            else
                            {
                                // If the combo raises SelectedIndexChanged for this assignment,
                                // the handler runs again for the old protocol and sets that
                                // protocol's default port, for example 1 for TCP. The next line
                                // then puts back the saved port.
                                uiComboBoxProtocol.SelectedValue = _previousProtocol;
                                integerUpDownPort.Value = _previousPort;
                            }
                        }
                    }
                    else if (attribute.Value == Telnet)
                    {
                        integerUpDownPort.Value = 23;
                        uiComboBoxProtocol.Tag = null;
                    }
                    else if (attribute.Value == TCP || attribute.Value == UDP)
                    {
                        integerUpDownPort.Value = 1;
                        uiComboBoxProtocol.Tag = null;
                    }
                    else if (attribute.Value == SSH)
                    {
                        integerUpDownPort.Value = 22;
                        uiComboBoxProtocol.Tag = null;
                    }
                    else
                    {
                        uiComboBoxProtocol.Tag = null;
                    }
                    ApplySelectedProtocol(attribute.Value);
                }
                else if (sender == integerUpDownByteDelay)
                {
                    // Stores the delay, then copies it to every Sequence whose UseCustomByteDelay
                    // parses as false. Sequences without the attribute are skipped. A value other
                    // than true or false throws after the earlier sequences were already updated.
                    attribute = device.SelectSingleNode("Root/Device/Connections/LAN/Settings/ByteDelay").
                                    Attributes["value"];
                    attribute.Value = integerUpDownByteDelay.Value.ToString();
                    var sequenceNodeList = device.SelectNodes("Root/Device/Connections/LAN/Sequences/Group/Sequence");
                    XmlAttribute useCustomAttribute = null;

                    foreach (XmlNode node in sequenceNodeList)
                    {
                        XmlAttribute useCustomByteDelay = node.Attributes["UseCustomByteDelay"];
                        useCustomAttribute = useCustomByteDelay;

                        if (useCustomByteDelay != null && !Boolean.Parse(useCustomAttribute.Value))
                        {
                            XmlAttribute customDelayAttribute =
                                GlobalHelperMethods.GetOrCreateXmlAttribute(node, "CustomByteDelay", "");
                            customDelayAttribute.Value = integerUpDownByteDelay.Value.ToString();
                        }
                    }
                }
                else if (sender == integerUpDownDelayBetweenRequests)
                {
                    // The path must exist. InitializeUserControl creates it for devices from 2.20.
                    attribute = device.SelectSingleNode("Root/Device/Connections/LAN/Sequences/Group[@Caption='Feedback']/FeedbackSettings/MinimumDelayBetweenRequestCommands").Attributes["Value"];
                    attribute.Value = integerUpDownDelayBetweenRequests.Value.ToString();
                }
                else if (sender == commandFieldSeparator)
                {
                    SetSeparatorCommandText(commandFieldSeparator.TextBoxesText);
                }
                else if (sender == commandFieldPassword || sender == commandFieldPasswordSearch)
                {
                    // Both hex fields are passed together, so a change in either one rewrites the
                    // value and the search string.
                    if(!inSetMode)
                        SetPasswordValue(commandFieldPassword.TextBoxesText, commandFieldPasswordSearch.TextBoxesText, true);
                }
                else if (sender == commandFieldUsername || sender == commandFieldUsernameSearch)
                {
                    if (!inSetMode)
                        SetUsernameValue(commandFieldUsername.TextBoxesText, commandFieldUsernameSearch.TextBoxesText, true);
                }
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ApplicationError3, Resources.Error,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void commandFieldSeparator_OnTextBoxListFull(int maxNumber, EventArgs e)
        {
            // maxNumber fills the placeholder in the localized maximum-inputs message.
            MessageBox.Show(String.Format(Resources.MaximumNumberOfInputs, maxNumber),
                                                    Resources.Information,
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Information);
        }

        private void commandFieldSeparator_OnWhiteSpaceMouseDown(CommandFieldControl sender)
        {
            // A click in the empty area of the field moves focus to its last text box.
            commandFieldSeparator.SetFocusToLastTextBox();
        }

        /// <summary>
        /// Speicher den letzten Wert vor der Änderung.
        /// </summary>
        private void UiComboBoxProtocolEnter(object sender, EventArgs e)
        {
            // Runs before the user changes the selection, because control_Changed only sees the
            // new value.
            _previousProtocol = uiComboBoxProtocol.SelectedValue.ToString();
        }

        /// <summary>
        /// Speicher den letzten Wert vor der Änderung.
        /// </summary>
        private void IntegerUpDownPortEnter(object sender, EventArgs e)
        {
            _previousPort = integerUpDownPort.Value;
        }

        /// <summary>
        /// Only the separator field receives the inserted character.
        /// </summary>
        public void InsertSpecialCharacter(string character)
        {
            try
            {
                if (commandFieldSeparator != null)
                {
                    commandFieldSeparator.InsertSpecialCharacter(character);
                }

            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
        }

        /// <summary>
        /// Writes the separator under the feedback settings, creating the Separator node and its
        /// Value attribute when missing.
        /// </summary>
        private void SetSeparatorCommandText(string text)
        {
            XmlNode port =
                device.SelectSingleNode("Root/Device/Connections/LAN/Sequences/Group[@Caption='Feedback']/FeedbackSettings");

            //add Separator Node
            XmlNode userNode = GlobalHelperMethods.GetOrCreateXmlNode(port, "Separator");

            //add Separator "Value" attribute
            GlobalHelperMethods.GetOrCreateXmlAttribute(userNode, "Value", text).Value = text;
        }
        #endregion

        /// <summary>
        /// Because the class lists IDisposable again, a call through an IDisposable reference runs
        /// this method, which only clears the separator field reference.
        /// </summary>
        void IDisposable.Dispose()
        {
            commandFieldSeparator = null;
        }

	    /// <summary>
	    /// Plain-text path: isCommand is false, and the search string is saved together with the
	    /// current password box text.
	    /// </summary>
	    private void EditBoxPasswordSearchTextChanged( object sender, EventArgs e )
	    {
            if (!inSetMode)
                SetPasswordValue(editBoxPassword.Text, ((EditBox)sender).Text, false);
	    }

	    /// <summary>
	    /// The designer wires both editBoxPassword and the PJLink panel's editBoxDefaultPassword
	    /// here. The PJLink write ignores inSetMode, so loading the default password while PJLink
	    /// is current writes the PJLink attributes as well.
	    /// </summary>
	    private void EditBoxPasswordTextChanged( object sender, EventArgs e )
        {
            if (!inSetMode)
                SetPasswordValue(((EditBox)sender).Text, editBoxPasswordSearch.Text, false);
	        if (_currentProtocol == PjLink)
	            SetPjLinkPasswordValue(((EditBox) sender).Text);
	    }

	    /// <summary>
	    /// Handler for the list-full event of all five command fields.
	    /// </summary>
	    private void commandField_OnTextBoxListFull(int maxNumber, EventArgs e)
	    {
	        MessageBox.Show(String.Format(Resources.MaximumNumberOfInputs, maxNumber),
	                        Resources.Information,
	                        MessageBoxButtons.OK,
	                        MessageBoxIcon.Information);
	    }

	    /// <summary>
	    /// These four handlers each move focus to the last text box of their own field when its
	    /// empty area is clicked.
	    /// </summary>
	    private void commandFieldUsernameSearch_OnWhiteSpaceMouseDown( CommandFieldControl sender )
	    {
	        commandFieldUsernameSearch.SetFocusToLastTextBox();
	    }


	    private void commandFieldUsername_OnWhiteSpaceMouseDown( CommandFieldControl sender )
	    {
	        commandFieldUsername.SetFocusToLastTextBox();
	    }

	    private void commandFieldPasswordSearch_OnWhiteSpaceMouseDown( CommandFieldControl sender )
	    {
	        commandFieldPasswordSearch.SetFocusToLastTextBox();
	    }

	    private void commandFieldPassword_OnWhiteSpaceMouseDown( CommandFieldControl sender )
	    {
	        commandFieldPassword.SetFocusToLastTextBox();
	    }

	    /// <summary>
	    /// Plain-text username path. The search string is saved together with the current username
	    /// box text.
	    /// </summary>
	    private void EditBoxUsernameSearchTextChanged( object sender, EventArgs e )
	    {
            if (!inSetMode)
                SetUsernameValue(editBoxUsername.Text, ((EditBox)sender).Text, false);
	    }

	    private void EditBoxUsernameTextChanged( object sender, EventArgs e )
        {
            if (!inSetMode)
                SetUsernameValue(((EditBox)sender).Text, editBoxUsernameSearch.Text, false);
	    }

	    /// <summary>
	    /// Has no inSetMode check, so setting the text during loading writes the same text back.
	    /// The node is created if missing.
	    /// </summary>
	    private void EditBoxWrongLoginTextChanged( object sender, EventArgs e )
	    {
            XmlNode wrg = GlobalHelperMethods.GetOrCreateXmlNode(xmlNode, "WrongPasswordString");
            wrg.InnerText = editBoxWrongLogin.Text;
        }
    }
}
