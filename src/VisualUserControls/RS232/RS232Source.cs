/*
 * The control edits one source-sequence XML node and is shared through a single static instance.
 * InitializeUserControl loads the node into two command-field editors, a description box, two
 * integer time fields and, for RS232 devices from version 2.00, a custom byte delay panel.
 * control_Changed writes the user's edits back into the node. ConnectionType should be set before
 * InitializeUserControl, because the byte delay panel reads it. Entering a command field records
 * it as active, so Copy, Cut, Paste and InsertSpecialCharacter act on that field. The test buttons
 * open a FormTestRS232 dialog with one field's text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenveDor.Localization;
using System.Xml;
using System.Xml.XPath;
using Janus.Windows.GridEX.EditControls;

namespace ZenveDor.VisualUserControls.RS232
{
    /// <summary> 
    /// sequence of bytes to be sent to device ,singleton instance
    /// </summary> 
    public class RS232Source : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Carries the position of the entered text box and its content in three notations,
        /// forwarded unchanged from either command field.
        /// </summary>
        public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
        public event TextBoxEnterEventHandler OnTextBoxEnter = delegate { };

        /// <summary>
        /// Helper that fills controls from paths under xmlNode and, through UpdateControl, writes a
        /// changed control back.
        /// </summary>
        private GlobalHelperMethods methods = null;
        /// <summary>
        /// The command field that last raised OnTextBoxEntered; until one does, Copy, Cut and Paste
        /// return false and InsertSpecialCharacter does nothing.
        /// </summary>
        private CommandFieldControl activeCFC = null;
        /// <summary>
        /// Created when the type is initialized; the private constructor keeps this the only
        /// instance.
        /// </summary>
        private static readonly RS232Source instance = new RS232Source();
        private XmlNode xmlNode = null;
        private XMLDataHolder device = null;
        private XMLDataHolder.ConnectionType connectionType;
        /// <summary>
        /// True while InitializeUserControl loads values, so change events raised by that loading
        /// are not written back into the node.
        /// </summary>
        private bool isDrawing = false;

        /// <summary>
        /// Wires both command fields to the same two handlers; any exception shows a message box
        /// and exits the application.
        /// </summary>
        private RS232Source()
        {
            try
            {
                InitializeComponent();
                methods = new GlobalHelperMethods();
                commandFieldControl1.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControl2.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControl1.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(commandFieldControl_OnTextBoxListFull);
                commandFieldControl2.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(commandFieldControl_OnTextBoxListFull);
            }
            catch (DalroriaException ex)
            {
                // A DalroriaException supplies its own text, and its Type becomes the box caption.
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
                Application.Exit();
            }
            catch (System.Exception)
            {
                MessageBox.Show(Resources.ApplicationError4, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
            }
        }

        void commandFieldControl_OnTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex)
        {
            // The event is raised before the field is recorded, so subscribers see the position
            // while activeCFC still names the previous field.
            OnTextBoxEnter(tbNumber, ascii, dec, hex);
            activeCFC = cfc;
        }

        void commandFieldControl_OnTextBoxListFull(int maxNumber, EventArgs e)
        {
            MessageBox.Show(string.Format(Resources.MaximumNumberOfInputs, maxNumber), Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        /// <summary>
        /// get singleton instance
        /// </summary>
        public static RS232Source Instance
        {
            //if you need a instance of this class use this to get it
            get
            {
                return instance;
            }
        }

        public XmlNode XMLNode
        {
            get { return xmlNode; }
        }

        public XMLDataHolder.ConnectionType ConnectionType
        {
            get { return connectionType; }
            // The setter only toggles the test buttons: LAN hides them, RS232 shows them, and any
            // other value leaves them as they were. The byte delay panel is not updated until
            // InitializeUserControl runs again.
            set { 
                connectionType = value;
                if (value == XMLDataHolder.ConnectionType.LAN)
                {
                    //for LAN hide test buttons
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
        /// refresh visual items with xmlnode items
        /// </summary>
        /// <param name="xmlNode">xmlnode for this visual control</param>
        public void InitializeUserControl(XmlNode xmlNode, XMLDataHolder device)
        {
            try
            {
                // Set first, so every change event raised during the load below is ignored by
                // control_Changed.
                isDrawing = true;
                this.xmlNode = xmlNode;
                this.device = device;

                // Both fields stay hidden while they are refilled and are shown again once their
                // content and selection are set.
                commandFieldControl1.Visible = false;
                commandFieldControl2.Visible = false;

                // Version compares each component as a number, so "1.9" has minor 9 and ranks
                // below "1.90", which has minor 90. A DeviceVersion that cannot be parsed throws
                // and reaches the catch below.
                if (new Version(device.DeviceVersion) >= new Version("1.90"))
                {
                    // The designer sets this maximum to 25500. It is raised here and set back for
                    // an older device.
                    integerUpDownTimebetween.Maximum = int.MaxValue;
                }
                else
                {
                    integerUpDownTimebetween.Maximum = 25500;
                }

                // A node without a Caption attribute throws here, and the general catch then exits
                // the application.
                Headline = xmlNode.Attributes["Caption"].Value;

                // Each control is filled from the path relative to xmlNode that follows it; both
                // command fields come from the Command element.
                methods.InitControl(editBoxDescription, xmlNode, "Description");
                methods.InitControl(commandFieldControl1, xmlNode, "Command/Data1");
                methods.InitControl(commandFieldControl2, xmlNode, "Command/Data2");
                methods.InitControl(integerUpDownTimebetween, xmlNode, "Command/Lock1");
                methods.InitControl(integerUpDownkeyboardlocktime, xmlNode, "Command/Lock2");
                commandFieldControl1.RemoveTextBoxSelection();              
                commandFieldControl2.RemoveTextBoxSelection();
                           
                commandFieldControl1.Visible = true;
                commandFieldControl2.Visible = true;

                // The panel needs both conditions: an RS232 connection, and a device version of at
                // least 2.00.
                if (this.ConnectionType == XMLDataHolder.ConnectionType.RS232 && new Version(device.DeviceVersion) >= new Version("2.00"))
                {
                    panelCustomByteDelay.Visible = true;


                    XmlAttribute useCustom = xmlNode.Attributes["UseCustomByteDelay"];
                    if (useCustom != null)
                    {
                        GlobalHelperMethods.VerifyCustomByteDelay(xmlNode);
                        if (Boolean.Parse(useCustom.Value))
                        {
                            uiCheckBoxUseCustomByteDelay.Checked = true;
                            label6.Enabled = integerUpDownCustomByteDelay.Enabled = true;
                            // Only here does the stored CustomByteDelay attribute set the up-down;
                            // otherwise the device default is shown but left disabled.
                            integerUpDownCustomByteDelay.Value = int.Parse(xmlNode.Attributes["CustomByteDelay"].Value);
                        }
                        else
                        {
                            uiCheckBoxUseCustomByteDelay.Checked = false;
                            label6.Enabled = integerUpDownCustomByteDelay.Enabled = false;
                            // This branch only runs for RS232, so the path is
                            // Root/Device/Connections/RS232/Settings/ByteDelay, and its value
                            // attribute must hold an integer.
                            string defaultDelay = device.SelectSingleNode("Root/Device/Connections/"+connectionType.ToString()+"/Settings/ByteDelay").Attributes["value"].Value;
                            integerUpDownCustomByteDelay.Value = int.Parse(defaultDelay);
                        }
                    }
                    else
                    {
                        uiCheckBoxUseCustomByteDelay.Checked = false;
                        label6.Enabled = integerUpDownCustomByteDelay.Enabled = false;
                        string defaultDelay = device.SelectSingleNode("Root/Device/Connections/" + connectionType.ToString() + "/Settings/ByteDelay").Attributes["value"].Value;
                        integerUpDownCustomByteDelay.Value = int.Parse(defaultDelay);
                    }
                }
                else
                {
                    panelCustomByteDelay.Visible = false;
                }

                // Reset only on success; on an exception the application exits instead.
                isDrawing = false;
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
                Application.Exit();
            }
            catch (System.Exception)
            {
                MessageBox.Show(Resources.ApplicationError4, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
            }
        }


        /// <summary>
        /// Copy selected content
        /// </summary>
        /// <returns>true if anything was selected</returns>
        public bool Copy()
        {
            // Cut and Paste follow the same pattern: they delegate to the last entered field, or
            // return false when there is none.
            if (activeCFC != null)
                return activeCFC.Copy();
            else return false;
        }

        /// <summary>
        /// cut selected content
        /// </summary>
        /// <returns>true if anything was selected</returns>
        public bool Cut()
        {
            if (activeCFC != null)
                return activeCFC.Cut();
            else return false;
        }

        /// <summary>
        /// paste content to selected cell/textbox
        /// </summary>
        /// <returns>true if anything was selected</returns>
        public bool Paste()
        {
            if (activeCFC != null)
                return activeCFC.Paste();
            else return false;
        }

        /// <summary>
        /// insert a special character into the active textbox
        /// </summary>
        /// <param name="character">the character to insert in ASCII</param>
        public void InsertSpecialCharacter(string character)
        {
            try
            {
                if (activeCFC != null)
                {
                    activeCFC.InsertSpecialCharacter(character);
                    // Called directly with the field as sender, so the insertion is written back
                    // through UpdateControl like a normal edit; it is ignored if isDrawing is set.
                    control_Changed(activeCFC, new EventArgs());
                }
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
        }
        /// <summary>
        /// Write-only: the caption is appended to one prefix and formatted into a second sentence
        /// for the two headline labels.
        /// </summary>
        public string Headline
        {
            set
            {
                labelHeadline.Text = Resources.SourceSequence + value;
                labelHeadline2.Text = string.Format(Resources.SelectingSourceSequence, value);
            }
        }


        /// <summary>
        /// generic eventhandler for all user interaction controls
        /// </summary>
        /// <param name="sender">control associated with this event</param>
        /// <param name="e"></param>
        private void control_Changed(object sender, EventArgs e)
        {
            try
            {
                // The two byte delay controls write their own attributes directly, and the
                // checkbox also enables or disables the delay input. Every other control is passed
                // to methods.UpdateControl. Nothing is written while isDrawing is true.
                if (!isDrawing && sender == uiCheckBoxUseCustomByteDelay)
                {
                    // The empty default is only used when the attribute has to be created; it is
                    // overwritten on the next line.
                    XmlAttribute att = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "UseCustomByteDelay", "");
                    att.Value = uiCheckBoxUseCustomByteDelay.Checked.ToString();                   
                    label6.Enabled = integerUpDownCustomByteDelay.Enabled = uiCheckBoxUseCustomByteDelay.Checked;
                }
                else if (!isDrawing && sender == integerUpDownCustomByteDelay)
                {
                    XmlAttribute att = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "CustomByteDelay", "");
                    att.Value = integerUpDownCustomByteDelay.Value.ToString();
                }
                else
                {
                    if (!isDrawing)
                        methods.UpdateControl(sender);
                }
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
        }

        /// <summary>
        /// sets the input format for the commandfield controls (hex,dec etc)
        /// </summary>
        /// <param name="format">the input format to switch to, both command fields get switched</param>
        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
        {
            try
            {
                // Both fields are hidden while their format changes and shown again afterwards,
                // and they always end up in the same format.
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
        /// creates a form to test the rs232 command fields
        /// </summary>
        /// <param name="sender">commandfield control associated with this event</param>
        /// <param name="e"></param>
        private void uiButtonTest_Click(object sender, EventArgs e)
        {
            try
            {
                // An unknown sender or an empty field leaves commands empty, and then nothing
                // happens.
                string commands = "";
                CommandFieldControl.TextBoxInputFormat input = CommandFieldControl.TextBoxInputFormat.Char;
                if (sender == uiButtonTest1)
                {
                    commands = commandFieldControl1.TextBoxesText;
                    input = commandFieldControl1.TextBoxInputType;
                }
                else if (sender == uiButtonTest2)
                {
                    commands = commandFieldControl2.TextBoxesText;
                    input= commandFieldControl2.TextBoxInputType;
                }
                if (commands != "")
                {
                    // With nine data bits, only a warning is shown and no dialog opens.
                    if (device.DeviceRS232Databits == Settings.SerialPort.eDataBits.Nine)
                        MessageBox.Show(Resources.CommandCannotBeSent, Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                    {
                        // The delay comes from xmlNode through the helper, not from the up-down
                        // control.
                        int byteDelay = GlobalHelperMethods.GetByteDelay(xmlNode);

                        // The dialog gets the raw field text together with the input format, and
                        // the device settings are passed along as well.
                        FormTestRS232 form = new FormTestRS232(commands, byteDelay, input,device);
                        if (form.ShowDialog() == DialogResult.OK)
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
        /// The control is selected first, and then the caret goes to its first text box.
        /// </summary>
        public void SetFocusToCommandField()
        {
            commandFieldControl1.Select();
            commandFieldControl1.SetFocusToFirstTextBox();
        }
        // From here on designer implementation
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which owns imageList1, and then disposes the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The edit box, the up-downs, the checkbox and both command fields all
        /// raise control_Changed, and both test buttons call uiButtonTest_Click. The limits set
        /// here are 255 for the keyboard lock time, 25500 with steps of 100 for the time between,
        /// 1000 for the custom byte delay and 250 text boxes per command field.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RS232Source));
            this.editBoxDescription = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.integerUpDownkeyboardlocktime = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.integerUpDownTimebetween = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.uiTabHeadline = new Janus.Windows.UI.Tab.UITab();
            this.labelHeadline2 = new System.Windows.Forms.Label();
            this.labelHeadline = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.commandFieldControl2 = new CommandFieldControl();
            this.commandFieldControl1 = new CommandFieldControl();
            this.uiButtonTest1 = new Janus.Windows.EditControls.UIButton();
            this.uiButtonTest2 = new Janus.Windows.EditControls.UIButton();
            this.panelCustomByteDelay = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.integerUpDownCustomByteDelay = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.uiCheckBoxUseCustomByteDelay = new Janus.Windows.EditControls.UICheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).BeginInit();
            this.panelCustomByteDelay.SuspendLayout();
            this.SuspendLayout();
            // 
            // editBoxDescription
            // 
            resources.ApplyResources(this.editBoxDescription, "editBoxDescription");
            this.editBoxDescription.Multiline = true;
            this.editBoxDescription.Name = "editBoxDescription";
            this.editBoxDescription.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBoxDescription.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // integerUpDownkeyboardlocktime
            // 
            resources.ApplyResources(this.integerUpDownkeyboardlocktime, "integerUpDownkeyboardlocktime");
            this.integerUpDownkeyboardlocktime.Maximum = 255;
            this.integerUpDownkeyboardlocktime.Name = "integerUpDownkeyboardlocktime";
            this.integerUpDownkeyboardlocktime.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.integerUpDownkeyboardlocktime.Value = 2;
            this.integerUpDownkeyboardlocktime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownkeyboardlocktime.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // integerUpDownTimebetween
            // 
            this.integerUpDownTimebetween.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.integerUpDownTimebetween.Increment = 100;
            resources.ApplyResources(this.integerUpDownTimebetween, "integerUpDownTimebetween");
            this.integerUpDownTimebetween.Maximum = 25500;
            this.integerUpDownTimebetween.Name = "integerUpDownTimebetween";
            this.integerUpDownTimebetween.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.integerUpDownTimebetween.Value = 100;
            this.integerUpDownTimebetween.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownTimebetween.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // uiTabHeadline
            // 
            resources.ApplyResources(this.uiTabHeadline, "uiTabHeadline");
            this.uiTabHeadline.Name = "uiTabHeadline";
            this.uiTabHeadline.TabStop = false;
            this.uiTabHeadline.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2007;
            // 
            // labelHeadline2
            // 
            resources.ApplyResources(this.labelHeadline2, "labelHeadline2");
            this.labelHeadline2.Name = "labelHeadline2";
            // 
            // labelHeadline
            // 
            resources.ApplyResources(this.labelHeadline, "labelHeadline");
            this.labelHeadline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.labelHeadline.Name = "labelHeadline";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "rs232test_normal32.png");
            this.imageList1.Images.SetKeyName(1, "rs232test_hover32.png");
            // 
            // commandFieldControl2
            // 
            resources.ApplyResources(this.commandFieldControl2, "commandFieldControl2");
            this.commandFieldControl2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.commandFieldControl2.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.commandFieldControl2.ChecksumStartIndex = 0;
            this.commandFieldControl2.ChecksumStopIndex = 0;
            this.commandFieldControl2.ChecksumTargetIndex = 0;
            this.commandFieldControl2.ChecksumType = "";
            this.commandFieldControl2.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldControl2.Name = "commandFieldControl2";
            this.commandFieldControl2.ShowToolTips = false;
            this.commandFieldControl2.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControl2.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControl2.TextBoxesText = "";
            this.commandFieldControl2.TextBoxFont = null;
            this.commandFieldControl2.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.Hex;
            this.commandFieldControl2.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControl2.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControl2.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControl2.TextBoxWidth = 20;
            this.commandFieldControl2.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // commandFieldControl1
            // 
            resources.ApplyResources(this.commandFieldControl1, "commandFieldControl1");
            this.commandFieldControl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.commandFieldControl1.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.commandFieldControl1.ChecksumStartIndex = 0;
            this.commandFieldControl1.ChecksumStopIndex = 0;
            this.commandFieldControl1.ChecksumTargetIndex = 0;
            this.commandFieldControl1.ChecksumType = "";
            this.commandFieldControl1.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldControl1.Name = "commandFieldControl1";
            this.commandFieldControl1.ShowToolTips = false;
            this.commandFieldControl1.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControl1.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControl1.TextBoxesText = "";
            this.commandFieldControl1.TextBoxFont = null;
            this.commandFieldControl1.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.Hex;
            this.commandFieldControl1.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxWidth = 20;
            this.commandFieldControl1.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // uiButtonTest1
            // 
            resources.ApplyResources(this.uiButtonTest1, "uiButtonTest1");
            this.uiButtonTest1.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTest1.HighlightActiveButton = false;
            this.uiButtonTest1.ImageList = this.imageList1;
            this.uiButtonTest1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Fill;
            this.uiButtonTest1.Name = "uiButtonTest1";
            this.uiButtonTest1.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTest1.Click += new System.EventHandler(this.uiButtonTest_Click);
            // 
            // uiButtonTest2
            // 
            resources.ApplyResources(this.uiButtonTest2, "uiButtonTest2");
            this.uiButtonTest2.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTest2.HighlightActiveButton = false;
            this.uiButtonTest2.ImageList = this.imageList1;
            this.uiButtonTest2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Fill;
            this.uiButtonTest2.Name = "uiButtonTest2";
            this.uiButtonTest2.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTest2.Click += new System.EventHandler(this.uiButtonTest_Click);
            // 
            // panelCustomByteDelay
            // 
            this.panelCustomByteDelay.Controls.Add(this.label6);
            this.panelCustomByteDelay.Controls.Add(this.integerUpDownCustomByteDelay);
            this.panelCustomByteDelay.Controls.Add(this.uiCheckBoxUseCustomByteDelay);
            resources.ApplyResources(this.panelCustomByteDelay, "panelCustomByteDelay");
            this.panelCustomByteDelay.Name = "panelCustomByteDelay";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // integerUpDownCustomByteDelay
            // 
            resources.ApplyResources(this.integerUpDownCustomByteDelay, "integerUpDownCustomByteDelay");
            this.integerUpDownCustomByteDelay.Maximum = 1000;
            this.integerUpDownCustomByteDelay.Name = "integerUpDownCustomByteDelay";
            this.integerUpDownCustomByteDelay.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.integerUpDownCustomByteDelay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownCustomByteDelay.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // uiCheckBoxUseCustomByteDelay
            // 
            resources.ApplyResources(this.uiCheckBoxUseCustomByteDelay, "uiCheckBoxUseCustomByteDelay");
            this.uiCheckBoxUseCustomByteDelay.Name = "uiCheckBoxUseCustomByteDelay";
            this.uiCheckBoxUseCustomByteDelay.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiCheckBoxUseCustomByteDelay.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // RS232Source
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelCustomByteDelay);
            this.Controls.Add(this.uiButtonTest2);
            this.Controls.Add(this.uiButtonTest1);
            this.Controls.Add(this.uiTabHeadline);
            this.Controls.Add(this.labelHeadline2);
            this.Controls.Add(this.labelHeadline);
            this.Controls.Add(this.editBoxDescription);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.integerUpDownkeyboardlocktime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.commandFieldControl2);
            this.Controls.Add(this.integerUpDownTimebetween);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.commandFieldControl1);
            this.DoubleBuffered = true;
            this.Name = "RS232Source";
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).EndInit();
            this.panelCustomByteDelay.ResumeLayout(false);
            this.panelCustomByteDelay.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.GridEX.EditControls.EditBox editBoxDescription;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Loaded from Command/Lock2.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownkeyboardlocktime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Loaded from Command/Data2, and its text is what the second test button sends.
        /// </summary>
        private CommandFieldControl commandFieldControl2;
        /// <summary>
        /// Loaded from Command/Lock1; its maximum is changed at run time depending on the device
        /// version.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimebetween;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Loaded from Command/Data1, and its text is what the first test button sends; it also
        /// receives focus in SetFocusToCommandField.
        /// </summary>
        private CommandFieldControl commandFieldControl1;
        private Janus.Windows.UI.Tab.UITab uiTabHeadline;
        private System.Windows.Forms.Label labelHeadline2;
        private System.Windows.Forms.Label labelHeadline;
        private System.Windows.Forms.ImageList imageList1;
        private Janus.Windows.EditControls.UIButton uiButtonTest1;
        private Janus.Windows.EditControls.UIButton uiButtonTest2;
        /// <summary>
        /// Shown only for RS232 connections with a device version of at least 2.00; it holds the
        /// checkbox, label6 and the delay input.
        /// </summary>
        private System.Windows.Forms.Panel panelCustomByteDelay;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownCustomByteDelay;
        private Janus.Windows.EditControls.UICheckBox uiCheckBoxUseCustomByteDelay;
    }
}
