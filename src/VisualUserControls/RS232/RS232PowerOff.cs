/*
 * Edits one XML command node for a power-off step: two command byte fields, a delay, a cooldown
 * time, a description and, on newer RS232 devices, an optional custom byte delay. One shared
 * instance is reused, and InitializeUserControl loads a node's values into the controls while
 * isDrawing is set, so the change events those loads raise write nothing back. After loading,
 * control_Changed writes edits back into the same node: the byte-delay attributes directly,
 * everything else through the helper's UpdateControl. The command field last entered is remembered
 * so that clipboard and special-character actions reach it, and the test buttons send a field's
 * text through a test dialog.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Security.AccessControl;
using Janus.Windows.EditControls;
using Janus.Windows.UI.Tab;

namespace ZenveDor.VisualUserControls.RS232
{
    public partial class RS232PowerOff : UserControl
    {
        private GlobalHelperMethods methods = null;
        public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
        /// <summary>
        /// Starting with an empty delegate lets OnTextBoxEnter be raised with no subscriber check.
        /// </summary>
        public event TextBoxEnterEventHandler OnTextBoxEnter = new TextBoxEnterEventHandler( delegate{} );
        /// <summary>
        /// Null until a command field's text box is entered; until then Copy, Cut and Paste return
        /// false and InsertSpecialCharacter does nothing.
        /// </summary>
        private CommandFieldControl activeCFC;

        /// <summary>
        /// Set while InitializeUserControl fills the controls; control_Changed ignores every event
        /// while it is true.
        /// </summary>
        private bool isDrawing = false;

        /// <summary>
        /// Private so that the static instance is the only one; a failure here shows a message and
        /// exits the application.
        /// </summary>
        private RS232PowerOff()
        {
            try
            {
                InitializeComponent();
                methods = new GlobalHelperMethods();
                // Both fields share one handler; its cfc argument tells which field became active.
                commandFieldControl1.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControl2.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControl1.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(commandFieldControl_OnTextBoxListFull);
                commandFieldControl2.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(commandFieldControl_OnTextBoxListFull);
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError4, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        /// <summary>
        /// Passes the box position and its three text forms on to subscribers, then makes cfc the
        /// target of later clipboard actions.
        /// </summary>
        private void commandFieldControl_OnTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex)
        {
            OnTextBoxEnter(tbNumber, ascii, dec, hex);
            this.activeCFC = cfc;
        }

        private void commandFieldControl_OnTextBoxListFull(int maxNumber, EventArgs e)
        {
            MessageBox.Show(	 string.Format(Localization.Resources.MaximumNumberOfInputs, maxNumber), Localization.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Built when the type is first used and shared by all callers, so the node, device and
        /// activeCFC from the last load stay in place until the next load.
        /// </summary>
        private static readonly RS232PowerOff instance = new RS232PowerOff();
        public static RS232PowerOff Instance
        {
            get
            {
                return instance;
            }
        }

        private XmlNode xmlNode;
        public XmlNode XMLNode
        {
            get { return xmlNode; }
        }

        private XMLDataHolder device = null;
        private XMLDataHolder.ConnectionType connectionType = XMLDataHolder.ConnectionType.RS232;

        /// <summary>
        /// Only LAN and RS232 change the test buttons; any other value leaves them as they were.
        /// InitializeUserControl also reads this value for the byte-delay panel, so it has to be
        /// set before loading.
        /// </summary>
        public XMLDataHolder.ConnectionType ConnectionType
        {
            get { return connectionType; }
            set
            {
                connectionType = value;
                if (value == XMLDataHolder.ConnectionType.LAN)
                {
                    uiButtonTest1.Visible = false;
                    uiButtonTest2.Visible = false;
                }
                else if (value == XMLDataHolder.ConnectionType.RS232)
                {
                    uiButtonTest1.Visible = true;
                    uiButtonTest2.Visible = true;
                }
            }
        }

        /// <summary>
        /// Stores the node and device that later edits and tests use, then fills every control from
        /// the node.
        /// </summary>
        public void InitializeUserControl(XmlNode xmlNode, XMLDataHolder device)
        {
            try
            {
                isDrawing = true;
                this.xmlNode = xmlNode;
                this.device = device;
                commandFieldControl1.Visible = false;
                commandFieldControl2.Visible = false;
                // Compared as versions, not strings: "1.85" keeps the 25500 limit, while "1.90" or
                // "2.00" lifts it to int.MaxValue. A version string that does not parse ends in
                // the general catch, which exits.
                if (new Version(device.DeviceVersion) >= new Version("1.90"))
                {
                    integerUpDownTimebetween.Maximum = int.MaxValue;
                }
                else
                {
                    integerUpDownTimebetween.Maximum = 25500;
                }
                methods.InitControl(editBoxDescription, xmlNode, "Description");
                methods.InitControl(commandFieldControl1, xmlNode, "Command/Data1");
                methods.InitControl(commandFieldControl2, xmlNode, "Command/Data2");
                methods.InitControl(integerUpDownTimebetween, xmlNode, "Command/Delay");
                methods.InitControl(integerUpDownCooldownTime, xmlNode, "Command/KeyLockTime");

                // Clears any box selection left over from the previous node, since the same fields
                // are reused.
                commandFieldControl1.RemoveTextBoxSelection();
                commandFieldControl2.RemoveTextBoxSelection();
                commandFieldControl1.Visible = true;
                commandFieldControl2.Visible = true;
                
                // Both conditions are needed: a LAN device at "2.10" and an RS232 device at "1.95"
                // both get the panel hidden.
                if (ConnectionType == XMLDataHolder.ConnectionType.RS232 
                    && new Version(device.DeviceVersion) >= new Version("2.00"))
                {
                    panelCustomByteDelay.Visible = true;
                    // A node without UseCustomByteDelay falls through to the device default below,
                    // the same as an unchecked one.
                    XmlAttribute a = xmlNode.Attributes["UseCustomByteDelay"];
                    if (a != null)
                    {
                        GlobalHelperMethods.VerifyCustomByteDelay(xmlNode);
                        if (bool.Parse(a.Value))
                        {
                            uiCheckBoxUseCustomByteDelay.Checked = true;
                            label6.Enabled = integerUpDownCustomByteDelay.Enabled = true;
                            // With the option on, the spinner shows the node's own
                            // CustomByteDelay.
                            integerUpDownCustomByteDelay.Value = int.Parse(xmlNode.Attributes["CustomByteDelay"].Value);
                        }
                        else
                        {
                            uiCheckBoxUseCustomByteDelay.Checked = false;
                            label6.Enabled = integerUpDownCustomByteDelay.Enabled = false;
                            // With the option off, the disabled spinner shows the device-wide
                            // setting, read from a path built from the connection type, such as
                            // "Root/Device/Connections/RS232/Settings/ByteDelay".
                            string valueString = device.SelectSingleNode("Root/Device/Connections/" + connectionType + "/Settings/ByteDelay").Attributes["value"].Value;
                            integerUpDownCustomByteDelay.Value = int.Parse(valueString);
                        }
                    }
                    else
                    {
                        uiCheckBoxUseCustomByteDelay.Checked = false;
                        label6.Enabled = integerUpDownCustomByteDelay.Enabled = false;
                        string valueString = device.SelectSingleNode("Root/Device/Connections/" + connectionType + "/Settings/ByteDelay").Attributes["value"].Value;
                        integerUpDownCustomByteDelay.Value = int.Parse(valueString);
                    }
                }
                else
                {
                    panelCustomByteDelay.Visible = false;
                }
                // Reached only after every control is filled; from here on, control events are
                // written to the node.
                isDrawing = false;
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError4, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        /// <summary>
        /// Cut and Paste below follow the same pattern: delegate to the active field and return its
        /// result.
        /// </summary>
        public bool Copy()
        {
            if (activeCFC != null)
                return (activeCFC.Copy());
            return false;
        }

        public bool Cut()
        {
            if (activeCFC != null)
                return (activeCFC.Cut());
            return false;
        }

        public bool Paste()
        {
            if (activeCFC != null)
                   return (activeCFC.Paste());
            return false;
        }
    
        public void InsertSpecialCharacter(string character)
        {
            try
            {
                if (activeCFC != null)
                {
                    activeCFC.InsertSpecialCharacter(character);
                    // Called directly with the field as sender so the inserted character reaches
                    // the node through UpdateControl.
                    control_Changed(activeCFC, new EventArgs());
                }
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
        }

        /// <summary>
        /// Sends each change to its XML target; the two byte-delay controls write attributes on the
        /// node itself, and the rest go through the helper.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            try
            {
                if (!isDrawing && sender == uiCheckBoxUseCustomByteDelay)
                {
                    XmlAttribute attribute = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "UseCustomByteDelay", "");
                    // Written with bool.ToString, so "True" or "False", which bool.Parse in
                    // InitializeUserControl reads back.
                    attribute.Value = uiCheckBoxUseCustomByteDelay.Checked.ToString();
                    label6.Enabled = integerUpDownCustomByteDelay.Enabled = uiCheckBoxUseCustomByteDelay.Checked;
                    attribute = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "CustomByteDelay", "");
                    // Unchecking stores "0" whatever the spinner shows: with the spinner at 25,
                    // unchecking gives UseCustomByteDelay "False" and CustomByteDelay "0".
                    attribute.Value = (uiCheckBoxUseCustomByteDelay.Checked) ? integerUpDownCustomByteDelay.Value.ToString() : "0";
                }
                else if (!isDrawing && sender == integerUpDownCustomByteDelay)
                {
                    XmlAttribute attribute = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "CustomByteDelay", "");
                    attribute.Value = integerUpDownCustomByteDelay.Value.ToString();
                }
                else
                {
                    if (!isDrawing)
                    {
                        // Any other sender, such as the description, a command field or the delay
                        // spinners, is matched by the helper to the XML path it was bound to in
                        // InitializeUserControl.
                        methods.UpdateControl(sender);
                    }
                }
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
        }

        /// <summary>
        /// Switches both command fields to the new format, hiding them while they change.
        /// </summary>
        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
        {
            try
            {
                commandFieldControl1.Visible = false;
                commandFieldControl2.Visible = false;
                commandFieldControl1.SetInputFormat(format);
                commandFieldControl2.SetInputFormat(format);
                commandFieldControl1.Visible = true;
                commandFieldControl2.Visible = true;
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
        }

        private void uiButtonTest_Click(object sender, EventArgs e)
        {
            try
            {
                string testString = "";
                // Char is only the fallback; a click from either test button replaces it with that
                // field's own format.
                CommandFieldControl.TextBoxInputFormat format = CommandFieldControl.TextBoxInputFormat.Char;
                if (sender == uiButtonTest1)
                {
                    testString = commandFieldControl1.TextBoxesText;
                    format = commandFieldControl1.TextBoxInputType;
                }
                else if (sender == uiButtonTest2)
                {
                    testString = commandFieldControl2.TextBoxesText;
                    format = commandFieldControl2.TextBoxInputType;
                }

                // An empty command field sends nothing and shows no message.
                if (testString != "")
                {
                    // Nine data bits blocks the test with a warning instead of opening the dialog.
                    if (device.DeviceRS232Databits == Settings.SerialPort.eDataBits.Nine)
                        MessageBox.Show(Localization.Resources.CommandCannotBeSent, Localization.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                    {
                        // Reads the byte delay from the node, so the node's custom-delay setting
                        // applies to the test.
                        int newByteDelay = GlobalHelperMethods.GetByteDelay(xmlNode);
                        FormTestRS232 form = new FormTestRS232(testString, newByteDelay, format, device);
                        if(form.ShowDialog() == DialogResult.OK)
                        {
                            form.Dispose();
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
        /// Moves focus to the first box of the first command field.
        /// </summary>
        public void SetFocusToCommandField()
        {
            commandFieldControl1.Select();
            commandFieldControl1.SetFocusToFirstTextBox();
        }
    }
}
