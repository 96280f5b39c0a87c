/*
 * Shows and edits the volume up and volume down IR commands of one XML node, in a continuous mode
 * or a start/stop mode. One shared instance is built by the static constructor and rebound to a
 * node and device through InitializeUserControl. That method loads the six command fields, the two
 * repeat delays and the description from paths under the node with methods.InitControl, and
 * control_Changed passes every later edit to methods.UpdateControl. The mode is kept in the Value
 * attribute of the node's Type child, and the VolumeType setter rewrites it and shows one of the
 * two panels. The learn buttons open FormLearnIR on the matching field, and Copy, Cut, Paste and
 * InsertSpecialCharacter act on the field whose text box was entered last.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace ZenveDor.VisualUserControls.IR
{
    public partial class IRVolume : UserControl
    {
        #region Variables
        /// <summary>
        /// Starts with an empty delegate, so raising it never needs a null check even when nobody
        /// has subscribed.
        /// </summary>
        public event TextBoxEnterEventHandler OnTextBoxEnter = delegate(int c, string e, string i, string m) { };
        public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
        /// <summary>
        /// Stays null until a command field raises OnTextBoxEntered, and until then Copy, Cut and
        /// Paste return false.
        /// </summary>
        private CommandFieldControl activeCFC = null;
        private static readonly IRVolume instance;
        private GlobalHelperMethods methods = null;
        private XmlNode xmlNode;
        private XMLDataHolder device;
        /// <summary>
        /// Only the VolumeType setter reads this flag, and it skips all its work while the flag is
        /// true.
        /// </summary>
        private bool isDrawing = false;
        #endregion

        #region Enums

        /// <summary>
        /// The members are Continuous = 0, StartStop = 1 and None = 2. None is what the getter
        /// returns when the stored Type value is neither mode or cannot be read.
        /// </summary>
        public enum eSelectedType
        {
            Continuous = 0,
            StartStop,
            None
        }

        #endregion

        #region Construction
        static IRVolume()
        {
            // The static constructor creates the only instance, because the constructor is private
            // and Instance returns this field.
            instance = new IRVolume();
        }
        private IRVolume()
        {
            try
            {
                isDrawing = true;
                InitializeComponent();
                isDrawing = false;
                methods = new GlobalHelperMethods();
                // All six command fields report entered text boxes through one handler, which then
                // knows which field is active.
                commandFieldControlContVolumeUp.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControlContVolumeDown.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControlStartStopVolumeUp1.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControlStartStopVolumeUp2.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControlStartStopVolumeDown1.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControlStartStopVolumeDown2.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
            }
            catch (DalroriaException es)
            {
                MessageBox.Show(es.DalroriaMessage, es.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError, Localization.Resources.Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }
        #endregion

        #region Public Methods
        public static IRVolume Instance
        {
            get
            {
                return instance;
            }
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
        public void InitializeUserControl(XmlNode xmlNode,
            XMLDataHolder device)
        {
            #region try
            try
            {
                this.xmlNode = xmlNode;
                this.device = device;
                // Reading the mode from the new node and assigning it back runs the setter while
                // isDrawing is still false. That writes the same Type value again, reloads the
                // fields of that mode and shows its panel. If the value is neither mode, nothing
                // changes.
                VolumeType = VolumeType;
                isDrawing = true;
                Headline = xmlNode.Attributes["Caption"].Value;
                methods.InitControl(editBoxDescription, xmlNode, "Description");
                // Each group of fields is hidden while InitControl fills it and shown again
                // afterwards. If InitControl throws, the catch exits the application without
                // showing the fields again.
                commandFieldControlContVolumeUp.Visible = false;
                commandFieldControlContVolumeDown.Visible = false;
                // Continuous up uses Data1 and continuous down uses Data3, the same nodes that
                // start/stop Up1 and Down1 load below.
                methods.InitControl(commandFieldControlContVolumeUp, xmlNode, "Command/Data1");
                methods.InitControl(commandFieldControlContVolumeDown, xmlNode, "Command/Data3");
                // The delays come from Command/Delay and Command/Delay2. The designer sets both
                // up-down controls to step by 100, up to 25500.
                methods.InitControl(integerUpDownContVolumeUpRepeat, xmlNode, "Command/Delay");
                methods.InitControl(integerUpDownContVolumeDownRepeat, xmlNode, "Command/Delay2");
                commandFieldControlContVolumeUp.Visible = true;
                commandFieldControlContVolumeDown.Visible = true;


                commandFieldControlStartStopVolumeUp1.Visible = false;
                commandFieldControlStartStopVolumeUp2.Visible = false;
                commandFieldControlStartStopVolumeDown1.Visible = false;
                commandFieldControlStartStopVolumeDown2.Visible = false;
                methods.InitControl(commandFieldControlStartStopVolumeUp1, xmlNode, "Command/Data1");
                methods.InitControl(commandFieldControlStartStopVolumeUp2, xmlNode, "Command/Data2");
                methods.InitControl(commandFieldControlStartStopVolumeDown1, xmlNode, "Command/Data3");
                methods.InitControl(commandFieldControlStartStopVolumeDown2, xmlNode, "Command/Data4");
                commandFieldControlStartStopVolumeUp1.Visible = true;
                commandFieldControlStartStopVolumeUp2.Visible = true;
                commandFieldControlStartStopVolumeDown1.Visible = true;
                commandFieldControlStartStopVolumeDown2.Visible = true;
                isDrawing = false;
            }
            #endregion
            #region catch
            catch (DalroriaException es)
            {
                MessageBox.Show(es.DalroriaMessage, es.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError, Localization.Resources.Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            #endregion
        }
        /// <summary>
        /// Copy, Cut and Paste pass straight through to the last entered command field and return
        /// its result. That field can belong to the panel that is now hidden.
        /// </summary>
        public bool Copy()
        {
            if (activeCFC != null)
                return activeCFC.Copy();
            else
                return false;
        }
        public bool Cut()
        {
            if (activeCFC != null)
                return activeCFC.Cut();
            else
                return false;
        }
        public bool Paste()
        {
            if (activeCFC != null)
                return activeCFC.Paste();
            else
                return false;
        }
        /// <summary>
        /// Does nothing until some command field has been entered. Only DalroriaException is
        /// caught.
        /// </summary>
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
        public string Headline
        {
            set
            {
                // The text is the localized UpDownSequence prefix followed by the value;
                // InitializeUserControl passes the node's Caption attribute.
                labelHeadline.Text = Localization.Resources.UpDownSequence + value;
            }
        }
        public string HeadlineSub
        {
            set
            {
                labelHeadline2.Text = value;
            }
        }
        public eSelectedType VolumeType
        {
            get
            {
                #region try
                try
                {
                    // Every read runs a fresh XPath query on xmlNode. A missing Type child or
                    // Value attribute, or a null node, throws, so the catch shows an error and
                    // returns None.
                    switch (xmlNode.SelectSingleNode("Type").Attributes["Value"].Value)
                    {
                        // This literal has to match the string that the setter writes for
                        // Continuous.
                        case "Continous": return eSelectedType.Continuous;
                        case "StartStop": return eSelectedType.StartStop;
                    }
                }
                #endregion
                #region catch
                catch (Exception)
                {
                    MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error,
                        MessageBoxButtons.OK, MessageBoxIcon.Error); return eSelectedType.None;
                }
                #endregion
                return eSelectedType.None;
            }
            set
            {
                #region try
                try
                {
                    // The setter only does work when isDrawing is false. Assigning None, or any
                    // value other than the two modes, changes nothing.
                    if (!isDrawing)
                    {
                        if (value == eSelectedType.Continuous)
                        {
                            // Reloads the up and down fields from Data1 and Data3 so they show edits
                            // made in the other mode's fields, which use the same nodes.
                            methods.InitControl(commandFieldControlContVolumeUp, xmlNode, "Command/Data1");
                            methods.InitControl(commandFieldControlContVolumeDown, xmlNode, "Command/Data3");
                            xmlNode.SelectSingleNode("Type").Attributes["Value"].Value = "Continous";
                            panelContinuous.Visible = true;
                            panelStartStop.Visible = false;
                            HeadlineSub = Localization.Resources.ContinuousButton;
                        }
                        else if (value == eSelectedType.StartStop)
                        {
                            // Only Up1 and Down1 are reloaded, from the Data1 and Data3 nodes
                            // shared with the continuous fields. Up2 and Down2 use Data2 and
                            // Data4, which no other field edits.
                            methods.InitControl(commandFieldControlStartStopVolumeUp1, xmlNode, "Command/Data1");
                            methods.InitControl(commandFieldControlStartStopVolumeDown1, xmlNode, "Command/Data3");
                            xmlNode.SelectSingleNode("Type").Attributes["Value"].Value = "StartStop";
                            panelContinuous.Visible = false;
                            panelStartStop.Visible = true;
                            HeadlineSub = Localization.Resources.StartStopButton;
                        }
                    }
                }
                #endregion
                #region catch
                catch (DalroriaException ees)
                {
                    MessageBox.Show(ees.DalroriaMessage, ees.Type.ToString());
                }
                catch (Exception)
                {
                    MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion
            }
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// OnTextBoxEnter is raised before activeCFC is updated. A subscriber that calls Copy, Cut
        /// or Paste from inside it still reaches the field that was active before.
        /// </summary>
        void commandFieldControl_OnTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex)
        {
            OnTextBoxEnter(tbNumber, ascii, dec, hex);
            activeCFC = cfc;
        }
        /// <summary>
        /// The description box, both repeat delays and all six command fields share this handler.
        /// Only DalroriaException is caught, and any other exception reaches the raiser of the
        /// event.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            try
            {
                // The sender is passed on unchanged, so UpdateControl receives the control that
                // raised the event, whether that is the edit box, an up-down control or a command
                // field.
                methods.UpdateControl(sender);
            }
            catch (DalroriaException es)
            {
                MessageBox.Show(es.DalroriaMessage, es.Type.ToString());
            }
        }
        /// <summary>
        /// Applies one input format to all six command fields, hiding each one while its format
        /// changes. Only DalroriaException is caught, so any other exception reaches the caller.
        /// </summary>
        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
        {
            #region try
            try
            {
                commandFieldControlContVolumeUp.Visible = false;
                commandFieldControlContVolumeDown.Visible = false;
                commandFieldControlContVolumeDown.SetInputFormat(format);
                commandFieldControlContVolumeUp.SetInputFormat(format);
                commandFieldControlContVolumeUp.Visible = true;
                commandFieldControlContVolumeDown.Visible = true;


                commandFieldControlStartStopVolumeDown1.Visible = false;
                commandFieldControlStartStopVolumeDown2.Visible = false;
                commandFieldControlStartStopVolumeUp1.Visible = false;
                commandFieldControlStartStopVolumeUp2.Visible = false;
                commandFieldControlStartStopVolumeDown1.SetInputFormat(format);
                commandFieldControlStartStopVolumeDown2.SetInputFormat(format);
                commandFieldControlStartStopVolumeUp1.SetInputFormat(format);
                commandFieldControlStartStopVolumeUp2.SetInputFormat(format);
                commandFieldControlStartStopVolumeDown1.Visible = true;
                commandFieldControlStartStopVolumeDown2.Visible = true;
                commandFieldControlStartStopVolumeUp1.Visible = true;
                commandFieldControlStartStopVolumeUp2.Visible = true;

            }
            #endregion
            #region catch
            catch (DalroriaException es)
            {
                MessageBox.Show(es.DalroriaMessage, es.Type.ToString());
            }
            #endregion
        }
        #endregion

        #region GU111 Learns

        /// <summary>
        /// The two Test buttons are wired here as well and handled the same way as the Learn
        /// buttons. Each of the six buttons picks its own command field and an "up" or "down"
        /// suffix.
        /// </summary>
        private void uiButtonLearn_Click(object sender, EventArgs e)
        {
            #region try
            try
            {
                string caption = "";
                CommandFieldControl cfc = null;
                if(sender == uiButtonLearnContinuousUp)
                {
                    cfc = commandFieldControlContVolumeUp;
                    caption = "up";
                }else if(sender == uiButtonTestContinuousDown)
                {
                    cfc = commandFieldControlContVolumeDown;
                    caption = "down";
                }else if(sender == uiButtonLearnStartStopUp1)
                {
                    cfc = commandFieldControlStartStopVolumeUp1;
                    caption = "up";
                }
                else if(sender == uiButtonLearnStartStopUp2)
                {
                    cfc = commandFieldControlStartStopVolumeUp2;
                    caption = "up";
                }else if(sender == uiButtonTestStartStopDown1)
                {
                    cfc = commandFieldControlStartStopVolumeDown1;
                    caption = "down";
                }else if(sender == uiButtonTestStartStopDown2)
                {
                    cfc = commandFieldControlStartStopVolumeDown2;
                    caption = "down";
                }                    
                // The dialog title joins the node's Caption with the suffix. For example, a
                // Caption of "TV" and the second start/stop up button give "TV up". A sender that
                // matches none of the six buttons leaves cfc null and the suffix empty.
                var learnform = new FormLearnIR(cfc, xmlNode.Attributes["Caption"].Value + " " + caption, device);

                if (learnform.ShowDialog() == DialogResult.OK)
                {
                    learnform.Dispose();
                }
            }
            #endregion
            #region catch
            catch (DalroriaException es)
            {
                MessageBox.Show(es.DalroriaMessage, es.Type.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        #endregion
        public void SetFocusToCommandField()
        {
            // VolumeType is read once here and again in the else-if branch. If the Type node
            // cannot be read, the getter shows its error message on each read, so twice, and no
            // field gets focus.
            if (VolumeType == eSelectedType.Continuous)
            {
                commandFieldControlContVolumeUp.Select();
                commandFieldControlContVolumeUp.SetFocusToFirstTextBox();      
            }
            else if (VolumeType == eSelectedType.StartStop)
            {
                // In start/stop mode, focus goes to the Up1 field, which loads Data1, the same
                // node as the continuous up field.
                commandFieldControlStartStopVolumeUp1.Select();
                commandFieldControlStartStopVolumeUp1.SetFocusToFirstTextBox();
            }
        }
    }
}
