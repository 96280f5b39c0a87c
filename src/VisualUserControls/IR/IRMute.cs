/*
 * Edits the mute-on and mute-off commands held in one XmlNode through a single shared control.
 * InitializeUserControl binds the description, four command fields, two delays and two key-lock
 * times to child paths of that node via GlobalHelperMethods.InitControl. Edits go back through
 * control_Changed to UpdateControl, except while isDrawing is set during loading. Entering a
 * command field records it in activeCFC, and the clipboard and special-character methods act on
 * that field. The learn buttons read the node's Caption attribute and the device, so
 * InitializeUserControl must run before they are used.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace ZenveDor.VisualUserControls.IR
{
    public partial class IRMute : UserControl
    {
        /// <summary>
        /// The one shared instance; the constructor is private, so callers reach the control only
        /// through Instance.
        /// </summary>
        private static readonly IRMute instance = new IRMute();
        private XmlNode xmlNode;
        private XMLDataHolder device;
        private GlobalHelperMethods methods = null;
        /// <summary>
        /// True while InitializeUserControl loads values, so the change events raised by filling
        /// the editors are not written back to the node.
        /// </summary>
        private bool isDrawing = false;

        public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
        /// <summary>
        /// Starts with an empty delegate so the event can be raised without a null check even when
        /// nobody subscribes.
        /// </summary>
        public event TextBoxEnterEventHandler OnTextBoxEnter = delegate { };

        /// <summary>
        /// The command field whose text box was entered last; it stays null until one is entered,
        /// and then Copy, Cut and Paste return false.
        /// </summary>
        private CommandFieldControl activeCFC;


        /// <summary>
        /// An explicit static constructor keeps the type from being marked beforefieldinit, so the
        /// instance is built when the type is first used rather than at an earlier point the
        /// runtime chooses.
        /// </summary>
        static IRMute() {}

        /// <summary>
        /// Any failure while building the controls shows a message and ends the application, since
        /// the shared instance cannot be rebuilt.
        /// </summary>
        private IRMute()
        {
            try
            {
                InitializeComponent();
                methods = new GlobalHelperMethods();
                // All four fields share one handler, so activeCFC follows whichever field the user
                // enters last.
                commandFieldControl1.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControl2.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControl3.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControl4.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
            }
            catch (DalroriaException nE)
            {
                MessageBox.Show(nE.DalroriaMessage, nE.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        /// <summary>
        /// Passes the text box position and its three representations on to subscribers, then
        /// remembers the field for later clipboard calls.
        /// </summary>
        private void commandFieldControl_OnTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex)
        {
            OnTextBoxEnter(tbNumber, ascii, dec, hex);
            activeCFC = cfc;
        }

        #region Properties

        public static IRMute Instance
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
        #endregion

        public void InitializeUserControl(XmlNode xmlNode, XMLDataHolder device)
        {
            try
            {
                isDrawing = true;
                this.xmlNode = xmlNode;
                this.device = device;
                
                // The fields stay hidden while they are filled and are shown again once every
                // value is loaded.
                commandFieldControl1.Visible = false;
                commandFieldControl2.Visible = false;
                commandFieldControl3.Visible = false;
                commandFieldControl4.Visible = false;

                // Versions are compared part by part, so "1.9" counts as lower than "1.90" (9 <
                // 90), and "2.0" is higher. Devices at 1.90 or above lift the delay cap to
                // Int32.MaxValue; older ones keep the 25500 limit also set in the designer.
                if (new Version(device.DeviceVersion) >= new Version("1.90"))
                {
                    this.integerUpDownTimebetweenOff.Maximum = Int32.MaxValue;
                    this.integerUpDownTimebetweenOn.Maximum = Int32.MaxValue;
                }
                else
                {
                    this.integerUpDownTimebetweenOff.Maximum = 25500;
                    this.integerUpDownTimebetweenOn.Maximum = 25500;
                }

                methods.InitControl(editBoxDescription, xmlNode, "Description");
                methods.InitControl(commandFieldControl1, xmlNode, "Command[@Name='MuteOn']/Data1");
                methods.InitControl(commandFieldControl2, xmlNode, "Command[@Name='MuteOn']/Data2");
                // The mute-off pair is crossed: Data1 goes to commandFieldControl4 and Data2 to
                // commandFieldControl3, and the learn buttons follow the same mapping.
                methods.InitControl(commandFieldControl4, xmlNode, "Command[@Name='MuteOff']/Data1");
                methods.InitControl(commandFieldControl3, xmlNode, "Command[@Name='MuteOff']/Data2");

                // Delay and KeyLockTime are read separately for each command, so the on and off
                // tabs keep their own timing.
                methods.InitControl(integerUpDownTimebetweenOn, xmlNode, "Command[@Name='MuteOn']/Delay");
                methods.InitControl(integerUpDownReadyOn, xmlNode, "Command[@Name='MuteOn']/KeyLockTime");

                methods.InitControl(integerUpDownTimebetweenOff, xmlNode, "Command[@Name='MuteOff']/Delay");
                methods.InitControl(integerUpDownReadyOff, xmlNode, "Command[@Name='MuteOff']/KeyLockTime");

                commandFieldControl1.Visible = true;
                commandFieldControl2.Visible = true;
                commandFieldControl3.Visible = true;
                commandFieldControl4.Visible = true;
                isDrawing = false;
            }
            catch (DalroriaException e)
            {
                MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        ///<summary>
        /// Method that copies the selected data
        /// </summary>
        public bool Copy()
        {
            if (activeCFC != null)
                return activeCFC.Copy();
            return false;
        }

        ///<summary>
        /// Method that cuts the selected data
        /// </summary>
        public bool Cut()
        {
            if (activeCFC != null)
                return activeCFC.Cut();
            return false;
        }

        ///<summary>
        /// Method that paste some text
        /// </summary>
        public bool Paste()
        {
            if (activeCFC != null)
                return activeCFC.Paste();
            return false;
        }

        /// <summary>
        /// Method that inserts a special character into the active CommandFieldControl textbox
        /// </summary>
        /// <param name="character">special character as string</param>
        public void InsertSpecialCharacter(string character)
        {
            try
            {
                if (activeCFC != null)
                    activeCFC.InsertSpecialCharacter(character);
            }
            catch (DalroriaException e)
            {
                MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
            }
        }

        /// <summary>
        /// Shared change handler for every editor; the sender tells UpdateControl which node value
        /// to write.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            try
            {
                if (!isDrawing)
                    methods.UpdateControl(sender);
            }
            catch (DalroriaException nE)
            {
                MessageBox.Show(nE.DalroriaMessage, nE.Type.ToString());
            }
        }

        /// <summary>
        /// Each field is hidden while its format is switched and shown again after all four have
        /// been converted.
        /// </summary>
        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
        {
            try
            {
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
            catch (DalroriaException nE)
            {
                MessageBox.Show(nE.DalroriaMessage, nE.Type.ToString());
            }
        }

        /// <summary>
        /// Chooses the command field that belongs to the clicked learn button, using the same
        /// crossed mapping for mute-off as InitializeUserControl.
        /// </summary>
        private void uiButtonLearn_Click(object sender, EventArgs e)
        {
            try
            {
                CommandFieldControl temp = null;
                if (sender == uiButtonLearnMuteOn1)
                    temp = commandFieldControl1;
                else if (sender == uiButtonLearnMuteOn2)
                    temp = commandFieldControl2;
                else if (sender == uiButtonLearnMuteOff1)
                    temp = commandFieldControl4;
                else if (sender == uiButtonLearnMuteOff2)
                    temp = commandFieldControl3;

                // The learn dialog receives the target field, the node's Caption attribute and the
                // device. This call fails if InitializeUserControl has not set xmlNode yet.
                FormLearnIR folir = new FormLearnIR(temp, xmlNode.Attributes["Caption"].Value, device);
                if (folir.ShowDialog() == DialogResult.OK)
                {
                    folir.Dispose();
                    folir = null;
                }
            }
            catch (DalroriaException nE)
            {
                MessageBox.Show(nE.DalroriaMessage, nE.Type.ToString());
            }
        }

        /// <summary>
        /// Moves focus to the first text box of the first mute-on field.
        /// </summary>
        public void SetFocusToCommandField()
        {
            commandFieldControl1.Select();
            commandFieldControl1.SetFocusToFirstTextBox();
        }
    }
}
