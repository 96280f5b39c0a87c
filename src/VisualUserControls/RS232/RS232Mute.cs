/*
 * Edits the mute-on and mute-off serial command settings of one XML node and writes each change
 * straight back into that node. A single shared instance is built by the static constructor, and
 * callers reach it through Instance. Callers should set ConnectionType first and then call
 * InitializeUserControl, because loading reads ConnectionType and needs the node and the device
 * that the change and test handlers later use. While loading, isDrawing keeps control_Changed from
 * writing back. After that, each edit goes to the node, and each test button opens FormTestRS232
 * with the text of its command field.
 */
using System;
using System.Windows.Forms;
using static ZenveDor.Settings;
using System.Xml;
using ZenveDor.Localization;

namespace ZenveDor.VisualUserControls.RS232
{
	public sealed partial class RS232Mute : UserControl
	{
		public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
		/// <summary>
		/// Starting with an empty delegate lets the forwarding handler call Invoke even when
		/// nothing has subscribed.
		/// </summary>
		public event TextBoxEnterEventHandler OnTextBoxEnter = delegate { };

		/// <summary>
		/// The command field whose text box was entered last, used by Copy, Cut, Paste and
		/// InsertSpecialCharacter. It stays null until a box is first entered.
		/// </summary>
		private CommandFieldControl activeCFC;
		private static readonly RS232Mute instance;
		private XmlNode xmlNode;
		private XMLDataHolder device;
		private XMLDataHolder.ConnectionType connectionType;

		/// <summary>
		/// Runs once per AppDomain, so the private constructor below is called exactly once.
		/// </summary>
		static RS232Mute()
		{
			instance = new RS232Mute();
		}

		private GlobalHelperMethods methods;

		/// <summary>
		/// Wires the same two handlers to all four command fields. Any failure during setup shows a
		/// message and ends the application.
		/// </summary>
		private RS232Mute()
		{
			try
			{
				InitializeComponent();

				methods = new GlobalHelperMethods();

				commandFieldControl1.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
				commandFieldControl2.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
				commandFieldControl3.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
				commandFieldControl4.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);

				commandFieldControl1.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(commandFieldControl_OnTextBoxListFull);
				commandFieldControl2.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(commandFieldControl_OnTextBoxListFull);
				commandFieldControl3.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(commandFieldControl_OnTextBoxListFull);
				commandFieldControl4.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(commandFieldControl_OnTextBoxListFull);
			}
			catch (DalroriaException ex)
			{
				MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
				Application.Exit();
			}
			catch (Exception)
			{
				MessageBox.Show(Resources.ApplicationError4, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Application.Exit();
			}
		}

		/// <summary>
		/// The tbNumber value is forwarded as the pos argument, and the sending field becomes the
		/// target of the clipboard actions.
		/// </summary>
		private void commandFieldControl_OnTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex)
		{
			OnTextBoxEnter.Invoke(tbNumber, ascii, dec, hex);
			activeCFC = cfc;
		}

		private void commandFieldControl_OnTextBoxListFull(int maxNumber, EventArgs e)
		{
			MessageBox.Show(string.Format(Resources.MaximumNumberOfInputs, maxNumber), Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public static RS232Mute Instance
		{ get { return instance; } }

		public XmlNode XMLNode { get { return xmlNode; } }
		/// <summary>
		/// Shows the test buttons only for RS232 and hides them for LAN. Any other value stores the
		/// type but leaves the buttons as they are.
		/// </summary>
		public XMLDataHolder.ConnectionType ConnectionType
		{
			get { return connectionType; }
			set 
			{ 
				connectionType = value;

				if (value == XMLDataHolder.ConnectionType.LAN)
				{
					uiButtonTestMuteOn1.Visible = false;
					uiButtonTestMuteOn2.Visible = false;
					uiButtonTestMuteOff1.Visible = false;
					uiButtonTestMuteOff2.Visible = false;
				}
				else if (value == XMLDataHolder.ConnectionType.RS232)
				{
					uiButtonTestMuteOn1.Visible = true;
					uiButtonTestMuteOn2.Visible = true;
					uiButtonTestMuteOff1.Visible = true;
					uiButtonTestMuteOff2.Visible = true;
				}
			}
		}

		/// <summary>
		/// True only while InitializeUserControl fills the controls, so the change events it
		/// triggers are not written back to the XML.
		/// </summary>
		private bool isDrawing = false;

		public void InitializeUserControl(XmlNode xmlNode, XMLDataHolder device)
		{
			try
			{
				isDrawing = true;

				this.xmlNode = xmlNode;
				this.device = device;

				// The fields are hidden while being filled and shown again after their selection
				// is cleared.
				commandFieldControl1.Visible = false;
				commandFieldControl2.Visible = false;
				commandFieldControl3.Visible = false;
				commandFieldControl4.Visible = false;

				// Version compares each part as a number, so "1.5" is lower than "1.90" and gets
				// the 25500 limit, while "1.100" is higher. A malformed version string throws and
				// ends in the generic handler.
				if (new Version(device.DeviceVersion) >= new Version("1.90"))
				{
					this.integerUpDownTimebetweenOff.Maximum = int.MaxValue;
					this.integerUpDownTimebetweenOn.Maximum = int.MaxValue;
				}
				else
				{
					this.integerUpDownTimebetweenOff.Maximum = 25500;
					this.integerUpDownTimebetweenOn.Maximum = 25500;
				}

				methods.InitControl(this.editBoxDescription, xmlNode, "Description");

				// The mute-off Data1 value goes to field 4 and Data2 to field 3; the test buttons
				// use the same pairing.
				methods.InitControl(this.commandFieldControl1, xmlNode, "Command[@Name='MuteOn']/Data1");
				methods.InitControl(this.commandFieldControl2, xmlNode, "Command[@Name='MuteOn']/Data2");
				methods.InitControl(this.commandFieldControl4, xmlNode, "Command[@Name='MuteOff']/Data1");
				methods.InitControl(this.commandFieldControl3, xmlNode, "Command[@Name='MuteOff']/Data2");

				methods.InitControl(this.integerUpDownTimebetweenOn, xmlNode, "Command[@Name='MuteOn']/Delay");
				methods.InitControl(this.integerUpDownReadyOn, xmlNode, "Command[@Name='MuteOn']/KeyLockTime");
				methods.InitControl(this.integerUpDownTimebetweenOff, xmlNode, "Command[@Name='MuteOff']/Delay");
				methods.InitControl(this.integerUpDownReadyOff, xmlNode, "Command[@Name='MuteOff']/KeyLockTime");

                commandFieldControl1.RemoveTextBoxSelection();
                commandFieldControl2.RemoveTextBoxSelection();
                commandFieldControl3.RemoveTextBoxSelection();
                commandFieldControl4.RemoveTextBoxSelection();

                commandFieldControl1.Visible = true;
				commandFieldControl2.Visible = true;
				commandFieldControl3.Visible = true;
				commandFieldControl4.Visible = true;

				// The per-command byte delay panel is shown only for RS232 devices of version 2.00
				// or later.
				if (this.ConnectionType == XMLDataHolder.ConnectionType.RS232 && new Version(device.DeviceVersion) >= new Version("2.00"))
				{
					panelCustomByteDelay.Visible = true;
					var useCustomByteDelay = xmlNode.Attributes["UseCustomByteDelay"];
					if (useCustomByteDelay != null)
					{
						GlobalHelperMethods.VerifyCustomByteDelay(xmlNode);

						// bool.Parse ignores case, so it reads the "True" or "False" that
						// control_Changed writes. Any other text throws.
						if (bool.Parse(useCustomByteDelay.Value))
						{
							uiCheckBoxUseCustomByteDelay.Checked = true;
							this.integerUpDownCustomByteDelay.Enabled = this.label10.Enabled = true;
							this.integerUpDownCustomByteDelay.Value = int.Parse(xmlNode.Attributes["CustomByteDelay"].Value);
						}
						else
						{
							uiCheckBoxUseCustomByteDelay.Checked = false;
							this.integerUpDownCustomByteDelay.Enabled = this.label10.Enabled = false;

							// Without a custom delay, the box shows the device-wide ByteDelay of
							// the current connection type and stays disabled. The enum name forms
							// part of the XPath.
							string value = device.SelectSingleNode("Root/Device/Connections/" + connectionType + "/Settings/ByteDelay").Attributes["value"].Value;
							integerUpDownCustomByteDelay.Value = int.Parse(value);
						}
					}
					else
					{
						uiCheckBoxUseCustomByteDelay.Checked = false;
						this.integerUpDownCustomByteDelay.Enabled = this.label10.Enabled = false;

						string value = device.SelectSingleNode("Root/Device/Connections/" + connectionType + "/Settings/ByteDelay").Attributes["value"].Value;
						integerUpDownCustomByteDelay.Value = int.Parse(value);
					}
				}
				else
				{
					panelCustomByteDelay.Visible = false;
				}

				// Stays set only on a successful load; both catch blocks end the application.
				isDrawing = false;
			}
			catch (DalroriaException ex)
			{
				MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
				Application.Exit();
			}
			catch (Exception)
			{
				MessageBox.Show(Resources.ApplicationError4, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Application.Exit();
			}
		}

		/// <summary>
		/// Copy, Cut and Paste return false until some command field has been entered; otherwise
		/// they return the field's own result.
		/// </summary>
		public bool Copy()
		{
			if (activeCFC != null)
				return activeCFC.Copy();

			return false;
		}

		public bool Cut()
		{
			if (activeCFC != null)
				return activeCFC.Cut();

			return false;
		}

		public bool Paste()
		{
			if (activeCFC != null)
				return activeCFC.Paste();

			return false;
		}

		public void InsertSpecialCharacter(string character)
		{
			try
			{
				if (activeCFC != null)
				{
					activeCFC.InsertSpecialCharacter(character);
					// Calling the change handler here writes the inserted character back through
					// the same path as typed edits.
					control_Changed(activeCFC, new EventArgs());
				}
			}
			catch (DalroriaException ex)
			{
				MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
			}
		}

		private void control_Changed(object sender, EventArgs e)
		{
			try
			{
				// Toggling the checkbox stores its state and enables the delay box. It also stores
				// the delay: the box value when checked, "0" when unchecked. Example: unchecking
				// with the box at 15 stores UseCustomByteDelay "False" and CustomByteDelay "0".
				if (!isDrawing && sender == this.uiCheckBoxUseCustomByteDelay)
				{
					var useCustomByteDelay = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "UseCustomByteDelay", "");
					useCustomByteDelay.Value = this.uiCheckBoxUseCustomByteDelay.Checked.ToString();
					this.integerUpDownCustomByteDelay.Enabled = this.label10.Enabled = uiCheckBoxUseCustomByteDelay.Checked;

					var customByteDelay = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "CustomByteDelay", "");
					customByteDelay.Value = uiCheckBoxUseCustomByteDelay.Checked ? integerUpDownCustomByteDelay.Value.ToString() : "0";
				}
				else if (!isDrawing && sender == this.integerUpDownCustomByteDelay)
				{
					// Only an edited box value is stored here; a value set during loading is
					// skipped because isDrawing is true then.
					XmlAttribute customByteDelay = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "CustomByteDelay", "");
					customByteDelay.Value = integerUpDownCustomByteDelay.Value.ToString();
				}
				else
				{
					// Every other control, including the description and command fields, is passed
					// to methods.UpdateControl.
					if (!isDrawing)
						methods.UpdateControl(sender);
				}
			}
			catch (DalroriaException ex)
			{
				MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
			}
		}

		public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
		{
			try
			{
				// The fields are hidden during the format switch and shown again afterwards.
				commandFieldControl1.Visible = false;
				commandFieldControl2.Visible = false;
				commandFieldControl3.Visible = false;
				commandFieldControl4.Visible = false;

				commandFieldControl1.SetInputFormat(format);
				commandFieldControl2.SetInputFormat(format);
				commandFieldControl3.SetInputFormat(format);
				commandFieldControl4.SetInputFormat(format);

				commandFieldControl1.Visible = true;
				commandFieldControl2.Visible = true;
				commandFieldControl3.Visible = true;
				commandFieldControl4.Visible = true;
			}
			catch (DalroriaException ex)
			{
				MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
			}
		}

		/// <summary>
		/// Selects the command field that matches the clicked button. An empty command does
		/// nothing, and a device set to nine data bits gets a warning instead of a test. Otherwise
		/// the byte delay is taken from the node and the test dialog is shown modally.
		/// </summary>
		private void uiButtonTest_Click(object sender, EventArgs e)
		{
			try
			{
				string command = "";
				CommandFieldControl.TextBoxInputFormat type = CommandFieldControl.TextBoxInputFormat.Char;

				if (sender == uiButtonTestMuteOn1)
				{
					command = commandFieldControl1.TextBoxesText;
					type = commandFieldControl1.TextBoxInputType;
				}
				else if (sender == uiButtonTestMuteOn2)
				{
					command = commandFieldControl2.TextBoxesText;
					type = commandFieldControl2.TextBoxInputType;
				}
				else if (sender == uiButtonTestMuteOff1)
				{
					command = commandFieldControl4.TextBoxesText;
					type = commandFieldControl4.TextBoxInputType;

				}
				else if (sender == uiButtonTestMuteOff2)
				{
					command = commandFieldControl3.TextBoxesText;
					type = commandFieldControl3.TextBoxInputType;
				}

				if (command != "")
				{
					if (device.DeviceRS232Databits == SerialPort.eDataBits.Nine)
						MessageBox.Show(Resources.CommandCannotBeSent, Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					else
					{
						int byteDelay = GlobalHelperMethods.GetByteDelay(xmlNode);
                        FormTestRS232 formTestRS232 = new FormTestRS232(command, byteDelay, type, device);
                        if (formTestRS232.ShowDialog() == DialogResult.OK)
                        {
                            // The dialog is disposed here only when it returns OK.
                            formTestRS232.Dispose();
                        }
					}
				}
			}
			catch (DalroriaException ex)
			{
				MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
			}
		}

		/// <summary>
		/// Moves focus to the first text box of the mute-on Data1 field.
		/// </summary>
		public void SetFocusToCommandField()
		{
			commandFieldControl1.Select();
			commandFieldControl1.SetFocusToFirstTextBox();
		}
	}
}
