/*
 * Shows a device's serial-port parameters in one shared user control and writes the user's edits
 * back into that device's XML. InitializeUserControl fills the controls from an XMLDataHolder. It
 * shows or hides the byte-delay, feedback, separator and login panels by comparing DeviceVersion
 * with 2.00, 2.20, 2.30 and 2.50. While it fills the controls, isDrawing stays true so the change
 * events this raises are ignored. Afterwards control_Changed, the handler wired to every combo
 * box, up-down and command field, checks the sender and updates either a device property or an XML
 * attribute. InitializeUserControl must run before any edit, because the handlers dereference
 * device.
 */
using System;
using System.IO.Ports;
using System.Xml;
using System.Windows.Forms;
using static ZenveDor.Settings;

namespace ZenveDor.VisualUserControls.RS232
{
	public partial class RS232Settings : UserControl, IDisposable
	{
		#region Singleton & Constructor

		/// <summary>
		/// Created once by the static initializer and shared by every caller, so each
		/// InitializeUserControl call replaces the state left by the previous device.
		/// </summary>
		private static readonly RS232Settings instance = new RS232Settings();

		/// <summary>
		/// Private so that Instance is the only way to reach the control; any failure while
		/// building it shows a message and exits the application.
		/// </summary>
		private RS232Settings()
		{
			try
			{
				InitializeComponent();
				methods = new GlobalHelperMethods();
				// Must follow InitializeComponent, which creates the fields; each field gets its
				// special characters, and its box limit is lowered from the 250 set there to 100.
				commandFieldSeparator.LoadSpecialChars();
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
				// A DalroriaException supplies its own message, and its Type becomes the caption.
				MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
				Application.Exit();
			}
			catch (System.Exception)
			{
				MessageBox.Show(Localization.Resources.ApplicationError4, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Application.Exit();
			}
		}

		public static RS232Settings Instance
		{
			get { return instance; }
		}

		#endregion

		#region Members and properties
		private GlobalHelperMethods methods = null;

		/// <summary>
		/// Stored by InitializeUserControl and exposed through XMLNode; nothing in this control
		/// reads values from it.
		/// </summary>
		private XmlNode xmlNode;
		public XmlNode XMLNode
		{
			get { return xmlNode; }
		}
		/// <summary>
		/// True while InitializeUserControl sets Text and Value, so control_Changed does not write
		/// those programmatic changes back; inSetMode additionally guards only the login fields.
		/// </summary>
		private bool isDrawing = false;
		private bool inSetMode = false;

		/// <summary>
		/// Source and target of every value; it stays null until InitializeUserControl is called.
		/// </summary>
		private XMLDataHolder device = null;
		#endregion

		#region Methods
		/// <summary>
		/// Loads one device into the shared control; the isDrawing flag makes sure filling the
		/// controls leaves the XML untouched.
		/// </summary>
		public void InitializeUserControl(XmlNode xmlNode, XMLDataHolder device)
		{
			try
			{
				isDrawing = true;
				this.xmlNode = xmlNode;
				this.device = device;

				uiComboBoxBaudrate.Text = device.DeviceRS232BaudRate.ToString();
				// Nine maps to "9", Seven to "7", and any other value is shown as "8".
				if (device.DeviceRS232Databits == Settings.SerialPort.eDataBits.Nine)
					uiComboBoxDatabit.Text = "9";
				else if (device.DeviceRS232Databits == Settings.SerialPort.eDataBits.Seven)
					uiComboBoxDatabit.Text = "7";
				else
					uiComboBoxDatabit.Text = "8";
				uiComboBoxParity.Text = device.DeviceRS232Parity.ToString();
				// Only StopBits.Two shows "2"; every other value, OnePointFive included, shows
				// "1".
				if (device.DeviceRS232Stopbits == StopBits.Two)
					uiComboBoxStopbit.Text = "2";
				else
					uiComboBoxStopbit.Text = "1";

				// Version compares component by component, so "2.10" passes and "10.0" is above
				// "2.50"; a DeviceVersion that does not parse throws into the generic catch, which
				// exits the application.
				if (new Version(device.DeviceVersion) >= new Version("2.00"))
				{
					panelRS232ByteDelay.Visible = true;
					// ByteDelay is fetched, or created with value "0", here; the direct lookup in
					// control_Changed depends on this node existing.
					XmlNode xmlNodeBytedelay = GlobalHelperMethods.GetOrCreateXmlNode(device.SelectSingleNode("Root/Device/Connections/RS232/Settings"), "ByteDelay");
					string byteDelay = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNodeBytedelay, "value", "0").Value;
					integerUpDownByteDelay.Value = Int32.Parse(byteDelay);
				}
				else
				{
					panelRS232ByteDelay.Visible = false;
				}

				if (new Version(device.DeviceVersion) >= new Version("2.20"))
				{
					panelRS232Feedback.Visible = true;

					XmlNode xmlNodeMinimumDelay = GlobalHelperMethods.GetOrCreateXmlNode(device.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group[@Caption='Feedback']/FeedbackSettings"), "MinimumDelayBetweenRequestCommands");
					string minimumDelay = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNodeMinimumDelay, "Value", "1000").Value; // default: 1000
					int minimumValue = Int32.Parse(minimumDelay);
					// Clamps into the up-down's 200..1000000 range, so a stored "50" shows as 200;
					// the clamped value is not saved until the user edits it, because isDrawing is
					// set.
					if (minimumValue < integerUpDownDelayBetweenRequests.Minimum)
						minimumValue = integerUpDownDelayBetweenRequests.Minimum;
					else if (minimumValue > integerUpDownDelayBetweenRequests.Maximum)
						minimumValue = integerUpDownDelayBetweenRequests.Maximum;
					integerUpDownDelayBetweenRequests.Value = minimumValue;
				}
				else
				{
					panelRS232Feedback.Visible = false;
				}
                if (new Version(device.DeviceVersion) >= new Version("2.30"))
                {
                    panelRS232Separator.Visible = true;

                    XmlNode xmlNodeFeedbackSettings = device.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group[@Caption='Feedback']/FeedbackSettings");
                    // The separator lives in the Value attribute of a Separator child of the
                    // Feedback group's FeedbackSettings, with an empty default.
                    XmlNode xmlNodeSeparator = GlobalHelperMethods.GetOrCreateXmlNode(xmlNodeFeedbackSettings, "Separator");
                    XmlAttribute xmlSeparator = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNodeSeparator, "Value", "");
                    if (xmlSeparator != null)
					    commandFieldSeparator.TextBoxesText = xmlSeparator.Value;
                }
                else
                {
                    panelRS232Separator.Visible = false;
                }
				if (new Version(device.DeviceVersion) >= new Version("2.50"))
				{
					panelLoginTCPUDPTelnet.Visible = true;
					if (new Version(device.DeviceVersion) >= new Version("2.50"))
					{
						// Keeps the login fields from rewriting the Username and Password nodes
						// while they are being filled.
						inSetMode = true;
						XmlNode xmlSettingsNode = device.SelectSingleNode("Root/Device/Connections/RS232/Settings");
						if (xmlSettingsNode != null)
						{
							XmlNode xmlNodeXmlUsername = xmlSettingsNode.SelectSingleNode("Username");
							// Only the hex attributes are loaded, matching what control_Changed
							// stores through SetUsernameValue with isCommand true.
							commandFieldUsername.TextBoxesText = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNodeXmlUsername, "ValueHex", "").Value;
							commandFieldUsernameSearch.TextBoxesText = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNodeXmlUsername, "SearchStringHex", "").Value;

							XmlNode xmlNodeXmlPassword = xmlSettingsNode.SelectSingleNode("Password");
							commandFieldPassword.TextBoxesText = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNodeXmlPassword, "ValueHex", "").Value;
							commandFieldPasswordSearch.TextBoxesText = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNodeXmlPassword, "SearchStringHex", "").Value;
						}
						inSetMode = false;
					}
				}
				else
				{
					panelLoginTCPUDPTelnet.Visible = false;
				}
				// Cleared only when loading finishes without an exception.
				isDrawing = false;
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
                Application.Exit();
            }
            catch (System.Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError4, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
            }
		}

		/// <summary>
		/// Updates exactly one setting per event, chosen by comparing sender with each control.
		/// </summary>
		private void control_Changed(object sender, EventArgs e)
		{
			try
			{
				if (!isDrawing)
				{
					if (sender == uiComboBoxBaudrate)
					{
						// The item text is parsed as the rate; for example "9600" becomes 9600.
						device.DeviceRS232BaudRate = int.Parse(uiComboBoxBaudrate.SelectedItem.Text);
					}
					else if (sender == uiComboBoxDatabit)
					{
						string item = uiComboBoxDatabit.SelectedItem.Text;
						if (item == "9")
							device.DeviceRS232Databits = Settings.SerialPort.eDataBits.Nine;
						else if (item == "7")
							device.DeviceRS232Databits = Settings.SerialPort.eDataBits.Seven;
						else
							device.DeviceRS232Databits = Settings.SerialPort.eDataBits.Eight;
					}
					else if (sender == uiComboBoxParity)
					{
						string item = uiComboBoxParity.SelectedItem.Text;
						// "Odd" and "Even" match exactly; any other text saves Parity.None.
						if (item == "Odd")
							device.DeviceRS232Parity = Parity.Odd;
						else if (item == "Even")
							device.DeviceRS232Parity = Parity.Even;
						else
							device.DeviceRS232Parity = Parity.None;
					}
					else if (sender == uiComboBoxStopbit)
					{
						string item = uiComboBoxStopbit.SelectedItem.Text;
						if (item == "2")
							device.DeviceRS232Stopbits = StopBits.Two;
						else
							device.DeviceRS232Stopbits = StopBits.One;
					}
					else if (sender == integerUpDownByteDelay)
					{
                        // Stores the global delay and then copies it into CustomByteDelay on each
                        // sequence whose UseCustomByteDelay is "false". Sequences set to true, or
                        // without the attribute, keep their own value. Text that Boolean.Parse
                        // rejects throws an exception that is not a DalroriaException.
                        device.SelectSingleNode("Root/Device/Connections/RS232/Settings/ByteDelay").Attributes["value"].Value = integerUpDownByteDelay.Value.ToString();

						XmlNodeList sequences = device.SelectNodes("Root/Device/Connections/RS232/Sequences/Group/Sequence");
						XmlAttribute xmlAttrUseCustomByteDelay = null;
						foreach (XmlNode sequence in sequences)
						{
							xmlAttrUseCustomByteDelay = sequence.Attributes["UseCustomByteDelay"];
							if (xmlAttrUseCustomByteDelay != null)
							{
								if (!Boolean.Parse(xmlAttrUseCustomByteDelay.Value))
								{
									GlobalHelperMethods.GetOrCreateXmlAttribute(sequence, "CustomByteDelay", "").Value = integerUpDownByteDelay.Value.ToString();
								}
							}

						}

					}
					else if (sender == integerUpDownDelayBetweenRequests)
					{
						// Relies on the node that InitializeUserControl creates for devices of
						// version 2.20 or later.
						device.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group[@Caption='Feedback']/FeedbackSettings/MinimumDelayBetweenRequestCommands").Attributes["Value"].Value = integerUpDownDelayBetweenRequests.Value.ToString();
					}					
                    else if (sender == commandFieldSeparator)
                    {
                        SetSeparatorCommandText(commandFieldSeparator.TextBoxesText);
                    }
					else if (sender == commandFieldPassword || sender == commandFieldPasswordSearch)
					{
						// Both password fields are read on every edit, so the value and its search
						// string are always rewritten together.
						if (!inSetMode)
							SetPasswordValue(commandFieldPassword.TextBoxesText, commandFieldPasswordSearch.TextBoxesText, true);
					}
					else if (sender == commandFieldUsername || sender == commandFieldUsernameSearch)
					{
						if (!inSetMode)
							SetUsernameValue(commandFieldUsername.TextBoxesText, commandFieldUsernameSearch.TextBoxesText, true);
					}
				}
			}
			catch (DalroriaException ex)
			{
				// Only DalroriaException is handled here.
				MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
			}
		}

		/// <summary>
		/// Shared by all five command fields; maxNumber is the limit the field reports, so the
		/// message quotes the actual limit.
		/// </summary>
		void commandFieldSeparator_OnTextBoxListFull(int maxNumber, EventArgs e)
		{
			MessageBox.Show(string.Format(Localization.Resources.MaximumNumberOfInputs, maxNumber), Localization.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// A click on empty space in the field moves focus to its last box, so typing continues at
		/// the end.
		/// </summary>
		private void commandFieldSeparator_OnWhiteSpaceMouseDown(CommandFieldControl sender)
		{
			commandFieldSeparator.SetFocusToLastTextBox();
		}

		private void commandFieldPasswordSearch_OnWhiteSpaceMouseDown(CommandFieldControl sender)
		{
			commandFieldPasswordSearch.SetFocusToLastTextBox();
		}

		private void commandFieldPassword_OnWhiteSpaceMouseDown(CommandFieldControl sender)
		{
			commandFieldPassword.SetFocusToLastTextBox();
		}

		private void commandFieldUsername_OnWhiteSpaceMouseDown(CommandFieldControl sender)
		{
			commandFieldUsername.SetFocusToLastTextBox();
		}

		private void commandFieldUsernameSearch_OnWhiteSpaceMouseDown(CommandFieldControl sender)
		{
			commandFieldUsernameSearch.SetFocusToLastTextBox();
		}


		/// <summary>
		/// Forwards the character only to the separator field; the login fields do not receive it
		/// here.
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
        /// Creates the Separator node or its attribute if missing; the creation default equals
        /// text, so the result is the same either way.
        /// </summary>
        private void SetSeparatorCommandText(string text)
        {
            XmlNode xmlNodeFeedbackSettings = device.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group[@Caption='Feedback']/FeedbackSettings");
            XmlNode xmlNodeSeparator = GlobalHelperMethods.GetOrCreateXmlNode(xmlNodeFeedbackSettings, "Separator");
            GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNodeSeparator, "Value", text).Value = text;
        }	

		/// <summary>
		/// Switches all five command fields to the same input format at once.
		/// </summary>
		public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
		{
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
		/// Required is "true" whenever searchString is non-empty, for example "Login:". With
		/// isCommand true, the inputs go into ValueHex, DefaultHex and SearchStringHex, and Value,
		/// Default and SearchString are cleared. With isCommand false it is the reverse, and the
		/// hex attributes are emptied.
		/// </summary>
		public void SetPasswordValue(string password, string searchString, bool isCommand)
		{
			string passwordHex = "";
			string searchStringHex = "";
			string required = "false";
			if (searchString.Length > 0)
				required = "true";

			if (isCommand)
			{
				passwordHex = password;
				password = "";
				searchStringHex = searchString;
				searchString = "";
			}

			XmlNode xmlSettingsNode = device.SelectSingleNode("Root/Device/Connections/RS232/Settings");
			XmlNode xmlPasswordNode = GlobalHelperMethods.GetOrCreateXmlNode(xmlSettingsNode, "Password");
			GlobalHelperMethods.GetOrCreateXmlAttribute(xmlPasswordNode, "Value", password).Value = password;
			GlobalHelperMethods.GetOrCreateXmlAttribute(xmlPasswordNode, "Required", "false").Value = required;
			GlobalHelperMethods.GetOrCreateXmlAttribute(xmlPasswordNode, "Default", password).Value = password;

			GlobalHelperMethods.GetOrCreateXmlAttribute(xmlPasswordNode, "ValueHex", passwordHex).Value = passwordHex;
			GlobalHelperMethods.GetOrCreateXmlAttribute(xmlPasswordNode, "DefaultHex", passwordHex).Value = passwordHex;

			GlobalHelperMethods.GetOrCreateXmlAttribute(xmlPasswordNode, "SearchString", searchString).Value = searchString;			
			GlobalHelperMethods.GetOrCreateXmlAttribute(xmlPasswordNode, "SearchStringHex", searchStringHex).Value = searchStringHex;
		}
		/// <summary>
		/// Writes the same attribute layout under a Username node; the local named xmlPasswordNode
		/// refers to that Username node.
		/// </summary>
		public void SetUsernameValue(string userName, string searchString, bool isCommand)
		{
			string usernameHex = "";
			string searchStringHex = "";
			string required = "false";
			if (searchString.Length > 0)
				required = "true";

			if (isCommand)
			{
				usernameHex = userName;
				userName = "";
				searchStringHex = searchString;
				searchString = "";
			}

			XmlNode xmlSettingsNode = device.SelectSingleNode("Root/Device/Connections/RS232/Settings");
			XmlNode xmlPasswordNode = GlobalHelperMethods.GetOrCreateXmlNode(xmlSettingsNode, "Username");
			GlobalHelperMethods.GetOrCreateXmlAttribute(xmlPasswordNode, "Value", userName).Value = userName;
			GlobalHelperMethods.GetOrCreateXmlAttribute(xmlPasswordNode, "Required", "false").Value = required;
			GlobalHelperMethods.GetOrCreateXmlAttribute(xmlPasswordNode, "Default", userName).Value = userName;

			GlobalHelperMethods.GetOrCreateXmlAttribute(xmlPasswordNode, "ValueHex", usernameHex).Value = usernameHex;
			GlobalHelperMethods.GetOrCreateXmlAttribute(xmlPasswordNode, "DefaultHex", usernameHex).Value = usernameHex;

			GlobalHelperMethods.GetOrCreateXmlAttribute(xmlPasswordNode, "SearchString", searchString).Value = searchString;
			GlobalHelperMethods.GetOrCreateXmlAttribute(xmlPasswordNode, "SearchStringHex", searchStringHex).Value = searchStringHex;
		}

		/// <summary>
		/// Called through an IDisposable reference, this replaces Control's Dispose and only drops
		/// the separator field, after which InsertSpecialCharacter skips forwarding.
		/// </summary>
		void IDisposable.Dispose()
		{
			commandFieldSeparator = null;
		}
		#endregion
	}
}
