/*
 * A single shared user control edits the source part of an IR command: two command fields, two
 * lock-time spinners and a description box, all tied to one XML node. InitializeUserControl stores
 * the node and device and loads each control from a path under the node, with isDrawing set so
 * that the loading itself is not saved. Afterwards control_Changed passes each user edit to
 * GlobalHelperMethods.UpdateControl. Whichever command field last raised OnTextBoxEntered becomes
 * the target for Copy, Cut, Paste and special-character insertion.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace ZenveDor.VisualUserControls.IR
{
    public partial class IRSource : UserControl
    {
        public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
        /// <summary>
        /// The empty default handler lets the event be raised with no subscribers without a null
        /// check.
        /// </summary>
        public event TextBoxEnterEventHandler OnTextBoxEnter = delegate { };

        /// <summary>
        /// Built once by the static constructor; the constructor is private, so Instance is the
        /// only way to reach the control.
        /// </summary>
        private static readonly IRSource instance;
        private GlobalHelperMethods methods = null;

        /// <summary>
        /// True while InitializeUserControl is filling the controls, so control_Changed does not
        /// write those values back.
        /// </summary>
        private bool isDrawing = false;

        private XmlNode xmlNode;
        private XMLDataHolder device;

        /// <summary>
        /// Errors are shown in message boxes rather than rethrown, so no exception leaves the
        /// static constructor that calls this.
        /// </summary>
        private IRSource() {
            try {
                InitializeComponent();
                methods = new GlobalHelperMethods();
                this.commandFieldControl1.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                this.commandFieldControl2.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
            } catch (DalroriaException ex) {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            } catch (Exception) {
                MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stays null until a text box in either field is entered; until then Copy, Cut and Paste
        /// return false and InsertSpecialCharacter does nothing.
        /// </summary>
        CommandFieldControl activeCFC = null;
        /// <summary>
        /// Both fields share this handler. It forwards the position and the three value forms to
        /// OnTextBoxEnter, then records the sender as the active field.
        /// </summary>
        private void commandFieldControl_OnTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex) {
            OnTextBoxEnter(tbNumber, ascii, dec, hex);
            activeCFC = cfc;
        }

        public static IRSource Instance {
            get { return instance; }    
        }
        
        /// <summary>
        /// Runs once, before the first use of the type, so Instance is set before any caller reads
        /// it.
        /// </summary>
        static IRSource()
        {
            instance = new IRSource();
        }

        public XmlNode XMLNode
        {
            get
            {
                return xmlNode;
            }
        }

        public XMLDataHolder Device
        {
            get
            {
                return device;
            }
        }

        #region Common Methods

        /// <summary>
        /// Initialization of the Source control of an IR command. Every control will be adjusted
        /// to the correct values defined in the xml file.
        /// </summary>
        /// <param name="xmlNode">Source xml node</param>
        /// <param name="device">Xml data holder</param>
        public void InitializeUserControl(XmlNode xmlNode, XMLDataHolder device) {
            try {
                isDrawing = true;

                this.xmlNode = xmlNode;
                this.device = device;

                // Both fields stay hidden while their contents are loaded and are shown again once
                // loading finishes.
                commandFieldControl1.Visible = false;
                commandFieldControl2.Visible = false;
                // Versions are compared numerically. For example, "2.0" is at least "1.90" and
                // removes the limit, while "1.9" has minor part 9, less than 90, and keeps 25500.
                if (new System.Version(device.DeviceVersion) >= new System.Version("1.90")) {
                    integerUpDownTimebetween.Maximum = int.MaxValue;
                } else {
                    integerUpDownTimebetween.Maximum = 25500;
                }
                // Sets both headline labels through the Headline setter.
                Headline = xmlNode.Attributes["Caption"].Value;

                // init controls with information in the xml file
                methods.InitControl(editBoxDescription, xmlNode, "Description");
                // Each path is read relative to the command's node: Data1 and Data2 feed the
                // command fields, and Lock1 and Lock2 feed the two spinners.
                methods.InitControl(commandFieldControl1, xmlNode, "Command/Data1");
                methods.InitControl(commandFieldControl2, xmlNode, "Command/Data2");
                methods.InitControl(integerUpDownTimebetween, xmlNode, "Command/Lock1");
                methods.InitControl(integerUpDownkeyboardlocktime, xmlNode, "Command/Lock2"); 
                commandFieldControl1.Visible = true;
                commandFieldControl2.Visible = true;
                isDrawing = false;
            } catch (DalroriaException e) {
                MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
            } catch (Exception) {
                MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public bool Copy() {
            if (activeCFC != null) return activeCFC.Copy(); else return false;
        }

        public bool Cut() {
            if (activeCFC != null) return activeCFC.Cut(); else return false;
        }

        public bool Paste() {
            if (activeCFC != null) return activeCFC.Paste(); else return false;
        }

        public void InsertSpecialCharacter(String character) {
            try {
                if (activeCFC != null) activeCFC.InsertSpecialCharacter(character);
            } catch (DalroriaException ex) {
                System.Windows.Forms.MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
        }

        /// <summary>
        /// Write-only. One label gets the caption appended to a fixed prefix; the other gets it
        /// inserted into a format string.
        /// </summary>
        public string Headline {
            set {
                labelHeadline.Text = Localization.Resources.SourceSequence + value;
                labelHeadline2.Text = String.Format(Localization.Resources.SelectingSourceSequence, value);
            }
        }

        /// <summary>
        /// Callback-method if a control has been changed. Unless the controls are being
        /// initialized, the new value will be saved.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            try
            {
                // Description, spinner and command-field edits all arrive here; the sender tells
                // UpdateControl which value to store.
                if (!isDrawing) methods.UpdateControl(sender);
            }
            catch (DalroriaException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
        }

        /// <summary>
        /// Hides both fields while they switch format, in the same way as during initialization.
        /// </summary>
        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format) {
            try {
                commandFieldControl1.Visible = false;
                commandFieldControl2.Visible = false;
                commandFieldControl1.SetInputFormat(format);
                commandFieldControl2.SetInputFormat(format);
                commandFieldControl1.Visible = true;
                commandFieldControl2.Visible = true;
            } catch (DalroriaException ex) {
                System.Windows.Forms.MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Both test buttons share this handler. The sender picks the field that the learning
        /// dialog fills, and the dialog also receives the node's caption and the device.
        /// </summary>
        private void uiButtonTest_Click(object sender, EventArgs e) {
            try {
                CommandFieldControl cfc = null;
                
                if (sender == uiButtonTest1) cfc = commandFieldControl1;
                if (sender == uiButtonTest2) cfc = commandFieldControl2;

                FormLearnIR frmir = new FormLearnIR(cfc, xmlNode.Attributes["Caption"].Value, device);
                if (frmir.ShowDialog() == DialogResult.OK) {
                    frmir.Dispose();
                }
            } catch (DalroriaException ex) {
                System.Windows.Forms.MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            } catch (Exception) {
                MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Selects the first command field, then moves focus to its first text box.
        /// </summary>
        public void SetFocusToCommandField() {
            this.commandFieldControl1.Select();
            this.commandFieldControl1.SetFocusToFirstTextBox();
        }
    }
}
