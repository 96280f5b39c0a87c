using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.ComponentModel;
using ZenveDor.Localization;

namespace ZenveDor.VisualUserControls.IR
{
    /// <summary>
    /// This user control edits an IR power off command. It is composed
    /// of two CommandFieldControls holding the IR codes, a delay between
    /// them, a cooldown time and a description.
    /// </summary>
    public partial class IRPowerOff : UserControl
    {
        #region Members

        #region Singleton

        private static readonly IRPowerOff instance;
        /// <summary>
        /// The single instance is built the first time the type is used. The handlers wired in the
        /// constructor are therefore attached only once, and the control is reused for every device
        /// shown.
        /// </summary>
        static IRPowerOff() { instance = new IRPowerOff(); }
        private IRPowerOff()
        {
            try
            {
                InitializeComponent();
                // Created after InitializeComponent. Designer event wiring can call
                // control_Changed only when a value changes, and isDrawing is false by then.
                methods = new GlobalHelperMethods();
                commandFieldControl1.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControl2.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
            }
            catch (DalroriaException dalroriaException)
            {
                MessageBox.Show(dalroriaException.DalroriaMessage, dalroriaException.Type.ToString());
                // A failure here leaves the singleton half built, so the application is shut down
                // rather than continuing with it.
                Application.Exit(); //Get out of here if this fails...
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ApplicationError, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit(); //Get out of here if this fails...
            }
        }
        /// <summary>
        /// Gets the IRPowerOff singleton instance
        /// </summary>
        public static IRPowerOff Instance
        {
            get { return instance; }
        }

        #endregion

        /// <summary>
        /// Stays null until a text box in either command field has been entered. Until then Copy,
        /// Cut and Paste return false and InsertSpecialCharacter does nothing.
        /// </summary>
        private CommandFieldControl activeCFC;
        private GlobalHelperMethods methods = null;
        private bool isDrawing = false;
        private XmlNode xmlNode;
        private XMLDataHolder device;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the XML node associated with this control
        /// </summary>
        public XmlNode XMLNode
        {
            get { return xmlNode; }
        }

        /// <summary>
        /// Gets the device data associated with this control
        /// </summary>
        public XMLDataHolder Device
        {
            get { return device; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes control based on the coming xmlnode and its device.
        /// Updates the gui based on the xml info.
        /// </summary>
        /// <param name="xmlNode">this node</param>
        /// <param name="device">device data of this node</param>
        public void InitializeUserControl(XmlNode xmlNode, XMLDataHolder device)
        {
            try
            {
                //Make sure we don't fire off any events while drawing the control
                isDrawing = true;
                this.xmlNode = xmlNode;
                this.device = device;

                //Turn off command field controls while updating
                commandFieldControl1.Visible = false;
                commandFieldControl2.Visible = false;

                // Devices at version 1.90 or later lift the delay cap from the designer's 25500 to
                // Int32.MaxValue. A null or malformed DeviceVersion makes the Version constructor
                // throw, which lands in the general catch below and exits the application.
                if (new Version(device.DeviceVersion) >= new Version("1.90"))
                {
                    integerUpDownTimebetween.Maximum = Int32.MaxValue;
                }
                else
                {
                    integerUpDownTimebetween.Maximum = 25500;
                }

                // These calls run while isDrawing is true. The ValueChanged and TextChanged events
                // they raise are therefore ignored by control_Changed and are not written back to
                // the XML.
                methods.InitControl(editBoxDescription, xmlNode, "Description");
                methods.InitControl(commandFieldControl1, xmlNode, "Command/Data1");
                methods.InitControl(commandFieldControl2, xmlNode, "Command/Data2");
                methods.InitControl(integerUpDownTimebetween, xmlNode, "Command/Delay");
                methods.InitControl(integerUpDownCooldownTime, xmlNode, "Command/KeyLockTime");

                //Turn back on
                commandFieldControl1.Visible = true;
                commandFieldControl2.Visible = true;

                //Finished drawing the control now
                isDrawing = false;
            }
            catch (DalroriaException dalroriaException)
            {
                MessageBox.Show(dalroriaException.DalroriaMessage, dalroriaException.Type.ToString());
                Application.Exit(); //Get out of here if this fails...
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ApplicationError, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit(); //Get out of here if this fails...
            }
        }

        /// <summary>
        /// Copies the selected text in a TextBox.
        /// </summary>
        public bool Copy()
        {
            if (activeCFC != null)
                return activeCFC.Copy();
            else
                return false;
        }

        /// <summary>
        /// Cuts the selected text in a TextBox.
        /// </summary>
        public bool Cut()
        {
            if (activeCFC != null)
                return activeCFC.Cut();
            else
                return false;
        }

        /// <summary>
        /// Pastes the clipboard contents into a TextBox.
        /// </summary>
        public bool Paste()
        {
            if (activeCFC != null)
                return activeCFC.Paste();
            else
                return false;
        }

        /// <summary>
        /// Inserts special character into the active TextBox.
        /// </summary>
        public void InsertSpecialCharacter(string character)
        {
            try
            {
                // Only DalroriaException is caught here. Any other exception from the insert
                // propagates to the caller.
                if (activeCFC != null)
                    activeCFC.InsertSpecialCharacter(character);
            }
            catch (DalroriaException dalroriaException)
            {
                MessageBox.Show(dalroriaException.DalroriaMessage, dalroriaException.Type.ToString());
            }
        }

        /// <summary>
        /// Does actual display of text based on format parameter.
        /// </summary>
        /// <param name="format">A CommandFieldControl.TextBoxInputFormat describing the text format: HEX, ASCII, etc</param>
        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
        {
            try
            {
                //Turn off display
                commandFieldControl1.Visible = false;
                commandFieldControl2.Visible = false;

                // Both fields always switch to the same format so the two IR codes are displayed
                // consistently.
                commandFieldControl1.SetInputFormat(format);
                commandFieldControl2.SetInputFormat(format);

                //TurnOn Display
                commandFieldControl1.Visible = true;
                commandFieldControl2.Visible = true;
            }
            catch (DalroriaException dalroriaException)
            {
                MessageBox.Show(dalroriaException.DalroriaMessage, dalroriaException.Type.ToString());
            }
        }

        #region Delegates and Events

        /// <summary>Event to be fired when text box is entered.</summary>
        public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
        /// <summary>Event that is fired when text box is entered.</summary>
        public event TextBoxEnterEventHandler OnTextBoxEnter = delegate { };

        /// <summary>
        /// Handles an event from a commandfield control. Forwards to our consumers.
        /// </summary>
        private void commandFieldControl_OnTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex)
        {
            // Consumers are notified before activeCFC changes. A handler that calls Copy, Cut or
            // Paste from here still acts on the previously active field.
            OnTextBoxEnter(tbNumber, ascii, dec, hex);
            //Track currently active user control
            activeCFC = cfc;
        }

        /// <summary>
        /// Passes a changed control on for update unless the control is being drawn.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            try
            {
                // All five input controls share this handler. The sender identifies which one
                // changed, so UpdateControl can write that value back.
                if (!isDrawing) methods.UpdateControl(sender);
            }
            catch (DalroriaException dalroriaException)
            {
                MessageBox.Show(dalroriaException.DalroriaMessage, dalroriaException.Type.ToString());
            }
        }

        private void uiButtonTest_Click(object sender, EventArgs e)
        {
            try
            {
                // Need to determine which button was clicked
                CommandFieldControl commandField = null;
                // Only the two test buttons are wired to this handler. Any other sender would
                // leave commandField null.
                if (sender == uiButtonTest1)
                    commandField = commandFieldControl1;
                else if (sender == uiButtonTest2)
                    commandField = commandFieldControl2;

                // launch IR Learn form
                FormLearnIR formLearnIR = new FormLearnIR(commandField, xmlNode.Attributes["Caption"].Value, device);
                if (formLearnIR.ShowDialog() == DialogResult.OK)
                {
                    // Dispose
                    formLearnIR.Dispose();
                }
            }
            catch (DalroriaException dalroriaException)
            {
                MessageBox.Show(dalroriaException.DalroriaMessage, dalroriaException.Type.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ApplicationError3, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        public void SetFocusToCommandField()
        {
            //Reset the current focus to the command field and the
            //1st text box is entered.
            commandFieldControl1.Select();
            // Select moves focus into the composite control first. Then the first text box is
            // entered, which raises OnTextBoxEntered and makes commandFieldControl1 the active
            // field.
            commandFieldControl1.SetFocusToFirstTextBox();
        }

        #endregion
    }
}
