/*
 * A single shared WinForms panel that edits one IR power-on command held in an XmlNode.
 * InitializeUserControl fills the description, two command fields, the delay, the warm-up time and
 * the ready time from paths below that node through GlobalHelperMethods. control_Changed writes
 * each later edit back through UpdateControl. Each command field reports the text box the user
 * enters; the panel passes that on through OnTextBoxEnter and remembers the field, so Copy, Cut,
 * Paste and InsertSpecialCharacter act on it. InitializeUserControl must run before a test button
 * is clicked, because that handler reads xmlNode and device.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace ZenveDor.VisualUserControls.IR
{
    /// <summary>
    /// Editor panel for an IR power-on command.
    /// </summary>
    public partial class IRPowerOn : UserControl
    {
        #region members

        /// <summary>
        /// The command field whose text box was entered last. While it is null, Copy, Cut and Paste
        /// return false and InsertSpecialCharacter does nothing.
        /// </summary>
        private CommandFieldControl activeCFC = null;

        public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
        /// <summary>
        /// Starts with an empty anonymous handler, so the event can be raised without a null check
        /// even when nobody has subscribed.
        /// </summary>
        public event TextBoxEnterEventHandler OnTextBoxEnter = new TextBoxEnterEventHandler(delegate(int c, string e, string i, string m) { });

        private XmlNode xmlNode = null;
        private XMLDataHolder device = null;
        private GlobalHelperMethods methods = null;

        /// <summary>
        /// True while InitializeUserControl loads values, so the change events raised by that
        /// loading are not written back into the XML.
        /// </summary>
        private bool isDrawing = false;

        #endregion members

        #region constructors

        /// <summary>
        /// Private, so the static instance below is the only object ever built. If building fails,
        /// the user sees a message and the application exits.
        /// </summary>
        private IRPowerOn()
        {
            try
            {
                //
                // Required for Windows.Forms Class Composition Designer support
                //
                InitializeComponent();

                methods = new GlobalHelperMethods();

                commandFieldControl1.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControl2.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError,
                    Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }
        #endregion

        private void commandFieldControl_OnTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex)
        {
            // Passes the box position and its ASCII, decimal and hex text to subscribers, then
            // makes this field the target of the clipboard methods.
            OnTextBoxEnter(tbNumber, ascii, dec, hex);
            activeCFC = cfc;
        }

        #region properties

        /// <summary>
        /// Singleton instance
        /// </summary>
        static readonly IRPowerOn instance = new IRPowerOn();

        /// <summary>
        /// Singleton property
        /// </summary>
        public static IRPowerOn Instance
        {
            get { return instance; }
        }

        public XmlNode XMLNode
        {
            get { return xmlNode; }
        }

        public XMLDataHolder Device
        {
            get { return device; }
        }

        #endregion properties

        #region user methods

        public void InitializeUserControl(XmlNode xmlNode, XMLDataHolder device)
        {
            try
            {
                isDrawing = true;

                this.xmlNode = xmlNode;
                this.device = device;

                commandFieldControl1.Visible = false;
                commandFieldControl2.Visible = false;

                // Version compares each part as a number, so "1.100" counts as newer than "1.90"
                // and "1.9" as older. A device string that cannot be parsed throws and reaches the
                // general catch, which exits the application.
                if (new Version(device.DeviceVersion) >= new Version("1.90"))
                {
                    integerUpDownTimebetween.Maximum = int.MaxValue;
                }
                else
                {
                    integerUpDownTimebetween.Maximum = 25500;
                }

                // Each call reads the node at a path relative to xmlNode into its control. The
                // change events this raises are ignored because isDrawing is set.
                methods.InitControl(editBoxDescription, xmlNode, "Description");

                methods.InitControl(commandFieldControl1, xmlNode, "Command/Data1");
                methods.InitControl(commandFieldControl2, xmlNode, "Command/Data2");

                methods.InitControl(integerUpDownTimebetween, xmlNode, "Command/Delay");

                methods.InitControl(integerUpDownWarmupTime, xmlNode, "Command/WarmUpTime");
                methods.InitControl(integerUpDownDeviceReadytime, xmlNode, "Command/OnToOffTime");

                commandFieldControl1.Visible = true;
                commandFieldControl2.Visible = true;

                isDrawing = false;
            }
            catch (DalroriaException e)
            {
                MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError,
                    Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        /// <summary>
        /// Cut and Paste below follow the same rule: they forward to the active command field and
        /// report its result.
        /// </summary>
        public bool Copy()
        {
            if (activeCFC != null) return activeCFC.Copy();
            else return false;
        }

        public bool Cut()
        {
            if (activeCFC != null) return activeCFC.Cut();
            else return false;
        }

        public bool Paste()
        {
            if (activeCFC != null) return activeCFC.Paste();
            else return false;
        }

        public void InsertSpecialCharacter(string character)
        {
            try
            {
                if (activeCFC != null) activeCFC.InsertSpecialCharacter(character);
            }
            catch (DalroriaException neetsex)
            {
                MessageBox.Show(neetsex.DalroriaMessage, neetsex.Type.ToString());
            }
        }

        #endregion user methods

        #region delegates

        /// <summary>
        /// Every editable control in the designer is wired to this handler, and GlobalHelperMethods
        /// uses the sender to decide which value to store.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            try
            {
                if (!isDrawing) methods.UpdateControl(sender);
            }
            catch (DalroriaException neex)
            {
                MessageBox.Show(neex.DalroriaMessage, neex.Type.ToString());
            }
        }

        /// <summary>
        /// Both fields are hidden while the format is switched and shown again once both have been
        /// changed.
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
            catch (DalroriaException nee)
            {
                MessageBox.Show(nee.DalroriaMessage, nee.Type.ToString());
            }
        }

        private void uiButtonTest_Click(object sender, EventArgs e)
        {
            try
            {
                // A sender other than the two test buttons leaves this null, and null is then
                // passed to FormLearnIR.
                CommandFieldControl commandFieldControl = null;
                if (sender == uiButtonTest1)
                    commandFieldControl = commandFieldControl1;
                else if (sender == uiButtonTest2)
                    commandFieldControl = commandFieldControl2;
                
                // Needs a Caption attribute on xmlNode. If InitializeUserControl has not run yet,
                // xmlNode is null, and the resulting exception ends in the ApplicationError3
                // message.
                ZenveDor.FormLearnIR frmLearnIR = new ZenveDor.FormLearnIR(commandFieldControl, xmlNode.Attributes["Caption"].Value, device);

                if (frmLearnIR.ShowDialog() == DialogResult.OK)
                {
                    frmLearnIR.Dispose();
                }
            }
            catch (DalroriaException nee)
            {
                MessageBox.Show(nee.DalroriaMessage, nee.Type.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show(ZenveDor.Localization.Resources.ApplicationError3, ZenveDor.Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion delegates

        /// <summary>
        /// Selects the first command field and places the caret in its first text box.
        /// </summary>
        public void SetFocusToCommandField()
        {
            commandFieldControl1.Select();
            commandFieldControl1.SetFocusToFirstTextBox();
        }
    }
}
