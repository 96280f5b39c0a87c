/*
 * Provides one shared control for editing an IR command entry, made of a description box, a
 * command field and a key-lock-time spinner, each filled from a path under an XML node.
 * InitializeUserControl stores the node and device, then loads the three controls with isDrawing
 * set, so their change events are not handed on. After loading, user edits reach control_Changed,
 * which passes the changed control to the helper's UpdateControl. When a text box in the command
 * field is entered, that field is re-raised as OnTextBoxEnter and remembered for the clipboard and
 * special-character calls. The learn button opens FormLearnIR on the command field, using the
 * node's Caption attribute and the stored device.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Xml;
using System.Windows.Forms;

namespace ZenveDor.VisualUserControls.IR
{
    public partial class IRRefresh : System.Windows.Forms.UserControl
    {
        private GlobalHelperMethods methods = null;
        /// <summary>
        /// Stays true while InitializeUserControl loads values, so control_Changed ignores the
        /// change events that the loading itself raises.
        /// </summary>
        private bool isDrawing = false;
        /// <summary>
        /// Starts with an empty delegate, so the Invoke in commandFieldControl_OnTextBoxEntered
        /// works even when nothing has subscribed.
        /// </summary>
        public event TextBoxEnterEventHandler OnTextBoxEnter = delegate (int c, string e, string i, string m) { };
        public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
        /// <summary>
        /// Set once in the static constructor, and the constructor is private, so Instance is the
        /// only way to reach the control.
        /// </summary>
        private static readonly IRRefresh instance;
        /// <summary>
        /// This is the last command field whose text box was entered. It is null until then, so
        /// Copy, Cut and Paste return false and InsertSpecialCharacter does nothing.
        /// </summary>
        private CommandFieldControl activeCFC;
        private XmlNode xmlNode;
        private XMLDataHolder device;
        
        static IRRefresh() { instance = new IRRefresh(); }
        private IRRefresh()
        {
            try
            {
                InitializeComponent();
                methods = new GlobalHelperMethods();
                commandFieldControl1.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
            }
            catch (DalroriaException e)
            {
                // An error while building the control shows the message and ends the application.
                MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
                Application.Exit();
            }
            catch (Exception exc)
            {
                MessageBox.Show(ZenveDor.Localization.Resources.ApplicationError,
                    ZenveDor.Localization.Resources.Error,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        private void commandFieldControl_OnTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex)
        {
            // Subscribers get the box number and its ASCII, decimal and hex text before the field
            // is stored as active.
            OnTextBoxEnter.Invoke(tbNumber, ascii, dec, hex);
            activeCFC = cfc;
        }

        public static IRRefresh Instance
        {
            get { return instance; }
        }

        public XmlNode XMLNode { get { return xmlNode; } }
        public XMLDataHolder Device { get { return device; } }

        public void InitializeUserControl(XmlNode xmlNode, XMLDataHolder device)
        {
            try
            {
                isDrawing = true;
                this.xmlNode = xmlNode;
                this.device = device;
                // The field is hidden while the three values are loaded and shown again
                // afterwards.
                commandFieldControl1.Visible = false;
                // The paths are relative to xmlNode: Description, Command/Data1 and
                // Command/KeyLockTime.
                methods.InitControl(this.editBoxDescription, xmlNode, "Description");
                methods.InitControl(this.commandFieldControl1, xmlNode, "Command/Data1");
                methods.InitControl(this.integerUpDownKeyboardlocktime, xmlNode, "Command/KeyLockTime");
                commandFieldControl1.Visible = true;
                isDrawing = false;
            }
            catch (DalroriaException e)
            {
                MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
                Application.Exit();
            }
            catch (Exception ext)
            {
                MessageBox.Show(ZenveDor.Localization.Resources.ApplicationError,
                    ZenveDor.Localization.Resources.Error,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        /// <summary>
        /// Forwards to the active command field and reports its result, or false if no field has
        /// been entered yet.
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

        public void InsertSpecialCharacter(String character)
        {
            try
            {
                if (activeCFC != null)
                    activeCFC.InsertSpecialCharacter(character);
            }
            catch (DalroriaException e)
            {
                System.Windows.Forms.MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
            }
        }

        private void control_Changed(object sender, EventArgs e)
        {
            try
            {
                // Changes raised while InitializeUserControl is loading are skipped, so only user
                // edits are passed to UpdateControl.
                if (!isDrawing)
                    methods.UpdateControl(sender);
            }
            catch (DalroriaException exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.DalroriaMessage, exc.Type.ToString());
            }
        }

        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
        {
            try
            {
                // The field is hidden around the format change, as it is during loading.
                this.commandFieldControl1.Visible = false;
                this.commandFieldControl1.SetInputFormat(format);
                this.commandFieldControl1.Visible = true;
            }
            catch (DalroriaException exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.DalroriaMessage, exc.Type.ToString());
            }
        }

        private void uiButtonTest1_Click(object sender, EventArgs e)
        {
            try
            {
                // This needs xmlNode from InitializeUserControl with a Caption attribute. Without
                // one, the general catch shows ApplicationError3 and the application keeps
                // running.
                FormLearnIR f = new FormLearnIR(commandFieldControl1, xmlNode.Attributes["Caption"].Value, device);

                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    f.Dispose();
                }
            }
            catch (DalroriaException exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.DalroriaMessage, exc.Type.ToString());
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(ZenveDor.Localization.Resources.ApplicationError3,
                    ZenveDor.Localization.Resources.Error,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        public void SetFocusToCommandField()
        {
            // The control is selected first, then focus moves to its first text box.
            commandFieldControl1.Select();
            commandFieldControl1.SetFocusToFirstTextBox();
        }
    }
}
