using System;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Tab;
using ZenveDor;
using System.Xml;
using System.Diagnostics;

namespace ZenveDor.VisualUserControls.IR
{
    /// <summary>
    /// Singleton control which handles the IR command fields
    /// </summary>
    public partial class IRControl : UserControl
    {
        private GlobalHelperMethods methods = null;
        private bool isDrawing = false;
        private CommandFieldControl activeCFC;

        private static readonly IRControl instance = new IRControl();

        private IRControl()
        {
            try
            {
                InitializeComponent();
                methods = new GlobalHelperMethods();
                commandFieldControl1.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControl2.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        public static IRControl Instance
        {
            get
            {
                return instance;
            }
        }

        XmlNode xmlNode;
        public XmlNode XMLNode
        {
            get { return xmlNode; }
        }

        /// <summary>
        /// Reference to the DataHolder which holds all
        /// information about the device and which is used to save
        /// the data to xml
        /// </summary>
        private XMLDataHolder device;
        public XMLDataHolder Device
        {
            get { return device; }
        }
        
        /// <summary>
        /// Called by the IR button container to initialize this control
        /// </summary>
        /// <param name="xmlNode">The Serial XmlNode from the IR button container</param>
        /// <param name="device">Reference to the DataHolder which 
        /// collectes this control's data for saving to xml
        /// </param>
        public void InitializeUserControl(XmlNode xmlNode, XMLDataHolder device)
        {
            try
            {
                //during this method, we do not want the events handlers
                //to write data back
                isDrawing = true;

                this.xmlNode = xmlNode;
                this.device = device;

                //Disable the visibility of our command fields for rendering performance
                commandFieldControl1.Visible = false;
                commandFieldControl2.Visible = false;

                //Adjust the IR Time Between control so that it has a higher maximum value if necessary
                if (new Version(device.DeviceVersion) >= new Version("1.90"))
                {
                    this.integerUpDownTimebetween.Maximum = int.MaxValue;
                }
                else
                {
                    this.integerUpDownTimebetween.Maximum = 25500;
                }

                //Set the headline to the caption which is read from the xml file
                Headline = xmlNode.Attributes["Caption"].Value;

                //Init the description box with the description node
                this.methods.InitControl(this.editBoxDescription, this.xmlNode, "Description");

                //Init our command fields with their corresponding xml node
                this.methods.InitControl(commandFieldControl1, xmlNode, "Command/Data1");
                this.methods.InitControl(commandFieldControl2, xmlNode, "Command/Data2");

                //Init our up-down controls with their command fields
                this.methods.InitControl(integerUpDownTimebetween, this.xmlNode, "Command/Lock1");
                this.methods.InitControl(integerUpDownkeyboardlocktime, this.xmlNode, "Command/Lock2");

                //Make the command fields visible again to finally show the changed controls
                commandFieldControl1.Visible = true;
                commandFieldControl2.Visible = true;

                isDrawing = false;
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
                Application.Exit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Localization.Resources.ApplicationError, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
#if DEBUG
                Debug.WriteLine(ex.ToString());
#endif
                Application.Exit();
            }
        }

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
                    activeCFC.InsertSpecialCharacter(character);
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
        }

        public string Headline
        {
            set
            {
                this.labelHeadline.Text = Localization.Resources.ControlSequence + value;
                this.labelHeadline2.Text = Localization.Resources.SequenceFor + value;
            }
        }

        /// <summary>
        /// Every change to the UI is registered here and corresponding data is written back
        /// to the datastorage
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            try
            {
                if (!isDrawing)
                    this.methods.UpdateControl(sender);
                if (sender == commandFieldControl1)
                {
                    OnCommandFieldChanged(commandFieldControl1, XMLDataHolder.ConnectionType.IR);
                }
                else if (sender == commandFieldControl2)
                {
                    OnCommandFieldChanged(commandFieldControl2, XMLDataHolder.ConnectionType.IR);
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
        /// <summary>
        /// Event handler for learn-button
        /// </summary>
        private void uiButtonLearn_Click(object sender, EventArgs e)
        {
            try
            {
                CommandFieldControl cfc = null;
                if (sender == this.uiButtonLearn1)
                    cfc = commandFieldControl1;
                else if (sender == this.uiButtonLearn2)
                    cfc = commandFieldControl2;

                FormLearnIR learnIRForm = new FormLearnIR(cfc, xmlNode.Attributes["Caption"].Value, device);
                if (learnIRForm.ShowDialog() == DialogResult.OK)
                {
                    learnIRForm.Dispose();
                }
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
        }

        public delegate void CommandFieldChangedEventhandler(CommandFieldControl cfc, XMLDataHolder.ConnectionType type);
        public event CommandFieldChangedEventhandler OnCommandFieldChanged = delegate { };

        public void SetFocusToCommandField()
        {
            commandFieldControl1.Select();
            commandFieldControl1.SetFocusToFirstTextBox();
        }

        public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
        public event TextBoxEnterEventHandler OnTextBoxEnter = delegate { };

        private void commandFieldControl_OnTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex)
        {
            OnTextBoxEnter(tbNumber, ascii, dec, hex);
            activeCFC = cfc;
        }
    }
}
