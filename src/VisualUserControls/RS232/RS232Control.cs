/*
 * A single shared user control edits one XML command node of a device description. It covers a
 * description, two command-byte fields, two numeric settings and, for RS232 devices at version
 * 2.00 or later, an optional custom byte delay. A host should set ConnectionType before calling
 * InitializeUserControl, because that call reads ConnectionType to decide whether the byte-delay
 * panel appears. InitializeUserControl fills the widgets from the node while isDrawing is true,
 * and afterwards the shared control_Changed handler writes user edits back into that same node.
 * Focus in either command field is forwarded through OnTextBoxEnter and marks the field that Copy,
 * Cut, Paste and InsertSpecialCharacter act on.
 */
using System;
using System.Windows.Forms;
using System.Xml;

using static ZenveDor.Settings;
using ZenveDor.VisualUserControls.RS232;

namespace ZenveDor.VisualUserControls.RS232
{
    public class RS232Control : UserControl
    {
        #region DataMembers

        /// <summary>
        /// Signature of the event forwarded when a text box in either command field is entered: the
        /// box position plus its value as ASCII, decimal and hex strings.
        /// </summary>
        public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
        /// <summary>
        /// Signature of the event raised after a command field's content changes, carrying the
        /// field and the current connection type.
        /// </summary>
        public delegate void CommandFieldChangedEventhandler(CommandFieldControl cfc, XMLDataHolder.ConnectionType type);
        /// <summary>
        /// Both events start with an empty handler, so they can be raised without a null check even
        /// when nobody has subscribed.
        /// </summary>
        public event TextBoxEnterEventHandler OnTextBoxEnter = (int c, string e, string i, string m) => { };
        public event CommandFieldChangedEventhandler OnCommandFieldChanged = (CommandFieldControl c, XMLDataHolder.ConnectionType e) => { };

        /// <summary>
        /// The command field that most recently raised OnTextBoxEntered. It stays null until a
        /// field is entered, and while it is null the clipboard methods return false.
        /// </summary>
        private CommandFieldControl activeCFC;

        /// <summary>
        /// Helper created in the constructor that loads widgets from XML paths and writes them back
        /// in control_Changed.
        /// </summary>
        private GlobalHelperMethods methods = null;

        #endregion DataMembers

        /// <summary>
        /// True while InitializeUserControl is filling widgets. Setting the checkbox or the
        /// byte-delay value there fires control_Changed, and this flag keeps those programmatic
        /// changes from being written back into the node.
        /// </summary>
        private bool isDrawing = false;


        #region Port Stuff

        /// <summary>
        /// The only instance is built during static initialisation through the private constructor,
        /// so every caller of Instance shares one control and its state.
        /// </summary>
        private static readonly RS232Control instance = new RS232Control();

        private RS232Control()
        {
            // Any failure while building the control or wiring the field events shows a message
            // and requests application exit. A DalroriaException supplies its own text and
            // caption; any other exception uses a generic error text.
            try
            {
                InitializeComponent();
                methods = new GlobalHelperMethods();

                // Both command fields share one focus handler and one list-full handler, so the
                // handlers cannot tell the fields apart except through the cfc argument.
                commandFieldControl1.OnTextBoxEntered +=
                    new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControl2.OnTextBoxEntered +=
                    new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControl1.OnTextBoxListFull +=
                    new CommandFieldControl.TextBoxListFullEventHandler(commandFieldControl_OnTextBoxListFull);
                commandFieldControl2.OnTextBoxListFull +=
                    new CommandFieldControl.TextBoxListFullEventHandler(commandFieldControl_OnTextBoxListFull);
            }
            catch (DalroriaException nex)
            {
                MessageBox.Show(nex.DalroriaMessage, nex.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError4, Localization.Resources.Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        private void commandFieldControl_OnTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex)
        {
            // The entered box is forwarded to subscribers before activeCFC is updated to the field
            // that raised it.
            OnTextBoxEnter(tbNumber, ascii, dec, hex);
            activeCFC = cfc;
        }

        private void commandFieldControl_OnTextBoxListFull(int maxNumber, EventArgs e)
        {
            // The field's maximum box count is inserted into a localized format string, and the
            // resulting notice is only informational.
            MessageBox.Show(string.Format(Localization.Resources.MaximumNumberOfInputs, maxNumber),
                Localization.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static RS232Control Instance
        {
            get { return RS232Control.instance; }
        }

        public XmlNode XMLNode
        {
            get { return xmlNode; }
        }

        public XMLDataHolder.ConnectionType ConnectionType
        {
            get { return connectionType; }
            // Only LAN and RS232 change the test-button visibility; any other value leaves the
            // buttons as they were.
            set
            {
                connectionType = value;

                // Ethernet port has no Test Buttons
                if (value == XMLDataHolder.ConnectionType.LAN)
                {
                    this.uiButtonTest1.Visible = false;
                    this.uiButtonTest2.Visible = false;
                }
                else if (value == XMLDataHolder.ConnectionType.RS232)
                {
                    this.uiButtonTest1.Visible = true;
                    this.uiButtonTest2.Visible = true;
                }
            }
        }

        #endregion Port Stuff



        #region public Methods

        public void InitializeUserControl(XmlNode xmlNode, XMLDataHolder device)
        {
            // An exception anywhere in loading ends with an error box and an application exit.
            // Examples are a malformed version string, a missing Caption attribute or an attribute
            // value that fails to parse.
            try
            {
                isDrawing = true;

                this.xmlNode = xmlNode;
                this.device = device;

                // The command fields are hidden while they are filled and shown again once their
                // content and selection are set.
                commandFieldControl1.Visible = false;
                commandFieldControl2.Visible = false;



                // System.Version compares each part numerically, so a device version of "1.100"
                // counts as newer than "1.90", unlike a plain string comparison.
                if (new Version(device.DeviceVersion) >= new Version("1.90")) //!FWVersion190
                {
                    //Parameter Timebetween-Control Chars is too small here
                    integerUpDownTimebetween.Maximum = Int32.MaxValue;
                }
                else
                {
                    integerUpDownTimebetween.Maximum = 25500;
                }

                // The Caption attribute must exist; if it is missing, Value is read on null and
                // the general catch exits the application.
                Headline = xmlNode.Attributes["Caption"].Value;

                methods.InitControl(this.editBoxDescription, xmlNode, "Description"); //Description
                methods.InitControl(this.commandFieldControl1, xmlNode, "Command/Data1"); //Command Data1
                methods.InitControl(this.commandFieldControl2, xmlNode, "Command/Data2"); //Command Data2
                methods.InitControl(this.integerUpDownTimebetween, xmlNode, "Command/Lock1"); //Time between Commands/Chars
                methods.InitControl(this.integerUpDownkeyboardlocktime, xmlNode, "Command/Lock2"); //Keypadlock Time

                commandFieldControl1.RemoveTextBoxSelection();
                commandFieldControl2.RemoveTextBoxSelection();

                commandFieldControl1.Visible = true;
                commandFieldControl2.Visible = true;

                // The byte-delay panel appears only for RS232 connections on device version 2.00
                // or later; every other case hides it and leaves its widgets untouched.
                if(this.ConnectionType == XMLDataHolder.ConnectionType.RS232 &&
                    (new Version(device.DeviceVersion) >= new Version("2.00"))) //CustomByteDelayVersion
                {
                    this.panelCustomByteDelay.Visible = true;
                    XmlAttribute xmlAttr = xmlNode.Attributes["UseCustomByteDelay"];
                        
                    if (xmlAttr != null)
                    {
                        // The node is passed to VerifyCustomByteDelay before any of its attribute
                        // values are parsed here.
                        GlobalHelperMethods.VerifyCustomByteDelay(xmlNode);

                        // bool.Parse accepts "True" and "False" in any letter case, which matches
                        // what control_Changed writes with Convert.ToString.
                        if (bool.Parse(xmlAttr.Value))
                        {
                            this.uiCheckBoxUseCustomByteDelay.Checked = true;
                            this.integerUpDownCustomByteDelay.Enabled = this.label6.Enabled = true;
                            // CustomByteDelay is read only when the flag is true, so a true flag
                            // without a parseable CustomByteDelay attribute ends in the general
                            // catch.
                            this.integerUpDownCustomByteDelay.Value = int.Parse(xmlNode.Attributes["CustomByteDelay"].Value);

                        }
                        else
                        {
                            this.uiCheckBoxUseCustomByteDelay.Checked = false;
                            this.integerUpDownCustomByteDelay.Enabled = this.label6.Enabled = false;

                            // The enum name forms the path: for RS232 this reads
                            // Root/Device/Connections/RS232/Settings/ByteDelay from the device,
                            // and the device default is shown disabled.
                            string defaultByteDelay = device.SelectSingleNode("Root/Device/Connections/" + 
                                connectionType + "/Settings/ByteDelay").Attributes["value"].Value;

                            this.integerUpDownCustomByteDelay.Value = int.Parse(defaultByteDelay);
                        }
                    }
                    else 
                    {

                        // A node without a UseCustomByteDelay attribute is treated like one set to
                        // false: the box stays unchecked and shows the device default.
                        this.uiCheckBoxUseCustomByteDelay.Checked = false;
                        this.integerUpDownCustomByteDelay.Enabled = this.label6.Enabled = false;

                        string defaultByteDelay = device.SelectSingleNode("Root/Device/Connections/" + 
                            connectionType + "/Settings/ByteDelay").Attributes["value"].Value;

                        this.integerUpDownCustomByteDelay.Value = int.Parse(defaultByteDelay);
                    }
                }
                else
                {
                    this.panelCustomByteDelay.Visible = false;
                }

                // isDrawing is cleared only after every widget has been filled, so edits made
                // after this point are written into the node.
                isDrawing = false;
            }
            catch (DalroriaException nex)
            {
                MessageBox.Show(nex.DalroriaMessage, nex.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError4, Localization.Resources.Error,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }

        }


        #region Cut, Copy, Paste
        /// <summary>
        /// Copy, Cut and Paste each forward to the last entered command field and return that
        /// field's result, or false when no field has been entered yet.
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
        #endregion Cut, Copy, Paste

        public void InsertSpecialCharacter(string character)
        {
            try
            {
                // With no command field entered yet, nothing is inserted and no change is
                // recorded.
                if (activeCFC != null)
                {
                    activeCFC.InsertSpecialCharacter(character);
                    // The field is passed as sender, so the change is stored and
                    // OnCommandFieldChanged is raised for that field. Only DalroriaException is
                    // caught here.
                    control_Changed(activeCFC, new EventArgs());
                }
            }
            catch (DalroriaException nex)
            {
                MessageBox.Show(nex.DalroriaMessage, nex.Type.ToString());
            }
        }

        #endregion public Methods


        #region set/get

        public string Headline
        {
            set
            {
                // Write-only property: both headline labels receive the same caption behind
                // different localized prefixes.
                this.labelHeadline.Text = ZenveDor.Localization.Resources.ControlSequence + value;
                this.labelHeadline2.Text = ZenveDor.Localization.Resources.SequenceFor + value;
            }
        }

        #endregion set/get



        #region EventHandler

        /// <summary>
        /// All editable widgets share this handler. The checkbox and the byte-delay box write their
        /// XML attributes directly, and every other sender goes through methods.UpdateControl.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            try
            {
                if (!isDrawing && sender == this.uiCheckBoxUseCustomByteDelay) 
                {
                    XmlAttribute xmlAttr = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "UseCustomByteDelay", "");
                    xmlAttr.Value = Convert.ToString(this.uiCheckBoxUseCustomByteDelay.Checked);
                    this.integerUpDownCustomByteDelay.Enabled = this.label6.Enabled = this.uiCheckBoxUseCustomByteDelay.Checked;
                    xmlAttr = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "CustomByteDelay", "");
                    // Example: checked with 40 in the box gives UseCustomByteDelay="True" and
                    // CustomByteDelay="40"; unchecked gives "False" and "0", and the delay box is
                    // disabled.
                    xmlAttr.Value = uiCheckBoxUseCustomByteDelay.Checked ? integerUpDownCustomByteDelay.Value.ToString() : 
                        "0";
                }
                else if (!isDrawing && sender == this.integerUpDownCustomByteDelay) 
                {
                    XmlAttribute xmlAttr = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "CustomByteDelay", "");
                    xmlAttr.Value = integerUpDownCustomByteDelay.Value.ToString();
                }
                else 
                {
                    // Only the write-back is skipped while drawing; the field-changed events below
                    // are still raised for command fields during loading.
                    if (!isDrawing) methods.UpdateControl(sender);

                    if (sender == this.commandFieldControl1)
                    {
                        OnCommandFieldChanged(commandFieldControl1, ConnectionType);
                    }
                    else if (sender == this.commandFieldControl2)
                    {
                        OnCommandFieldChanged(commandFieldControl2, ConnectionType);
                    }
                }
            }
            catch (DalroriaException nex)
            {
                MessageBox.Show(nex.DalroriaMessage, nex.Type.ToString());
            }

        }

        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
        {
            try
            {
                // Both fields are hidden while their format is switched and shown again
                // afterwards; an exception in between leaves them hidden.
                commandFieldControl1.Visible = false;
                commandFieldControl2.Visible = false;

                commandFieldControl1.SetInputFormat(format);
                commandFieldControl2.SetInputFormat(format);

                commandFieldControl1.Visible = true;
                commandFieldControl2.Visible = true;
            }
            catch (DalroriaException nex)
            {
                MessageBox.Show(nex.DalroriaMessage, nex.Type.ToString());
            }
        }

        /// <summary>
        /// One handler serves both test buttons. The sender picks which field's text and input
        /// format are sent, and an empty field sends nothing.
        /// </summary>
        private void uiButtonTest_Click(object sender, EventArgs e)
        {
            try
            {
                string testString = "";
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

                // Only attempt to send data if the corresponding Command Field has data to send
                if (!(testString == ""))
                {
                    // Sorry, no 9 data bits support (while testing)
                    if (device.DeviceRS232Databits == Settings.SerialPort.eDataBits.Nine)
                        MessageBox.Show(Localization.Resources.CommandCannotBeSent, Localization.Resources.Warning,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    else
                    {
                        // The byte delay passed to the test dialog is taken from the node through
                        // GetByteDelay.
                        int byteDelay = GlobalHelperMethods.GetByteDelay(xmlNode);

                        FormTestRS232 formTestRS232 = new FormTestRS232(testString, byteDelay, format, device);

                        if (formTestRS232.ShowDialog() == DialogResult.OK)
                        {
                            formTestRS232.Dispose();
                        }
                    }
                }
            }
            catch (DalroriaException nex)
            {
                MessageBox.Show(nex.DalroriaMessage, nex.Type.ToString());
            }
        }

        /// <summary>
        /// The command field itself is selected before focus moves to its first text box.
        /// </summary>
        public void SetFocusToCommandField()
        {
            this.commandFieldControl1.Select();
            this.commandFieldControl1.SetFocusToFirstTextBox();
        }

        #endregion EventHandler


        #region private
        
        /// <summary>
        /// The command node being edited; changes are written into it in place rather than into a
        /// copy.
        /// </summary>
        private XmlNode xmlNode = null;
        /// <summary>
        /// The device description supplies the firmware version checks, the default byte delay and
        /// the RS232 data-bit setting that the test buttons check.
        /// </summary>
        private XMLDataHolder device = null;
        /// <summary>
        /// Backing field for ConnectionType. InitializeUserControl reads it, and it becomes part of
        /// the default byte-delay XML path.
        /// </summary>
        private XMLDataHolder.ConnectionType connectionType;

        #endregion private

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose; the base class
            // handles everything else.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RS232Control));
            this.label1 = new System.Windows.Forms.Label();
            this.integerUpDownTimebetween = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.integerUpDownkeyboardlocktime = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.editBoxDescription = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiTabHeadline = new Janus.Windows.UI.Tab.UITab();
            this.labelHeadline2 = new System.Windows.Forms.Label();
            this.labelHeadline = new System.Windows.Forms.Label();
            this.uiButtonTest1 = new Janus.Windows.EditControls.UIButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.uiButtonTest2 = new Janus.Windows.EditControls.UIButton();
            this.panelCustomByteDelay = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.integerUpDownCustomByteDelay = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.uiCheckBoxUseCustomByteDelay = new Janus.Windows.EditControls.UICheckBox();
            this.commandFieldControl2 = new ZenveDor.CommandFieldControl();
            this.commandFieldControl1 = new ZenveDor.CommandFieldControl();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).BeginInit();
            this.panelCustomByteDelay.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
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
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // editBoxDescription
            // 
            resources.ApplyResources(this.editBoxDescription, "editBoxDescription");
            this.editBoxDescription.Multiline = true;
            this.editBoxDescription.Name = "editBoxDescription";
            this.editBoxDescription.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBoxDescription.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // uiTabHeadline
            // 
            resources.ApplyResources(this.uiTabHeadline, "uiTabHeadline");
            this.uiTabHeadline.Name = "uiTabHeadline";
            this.uiTabHeadline.TabStop = false;
            this.uiTabHeadline.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.OfficeXP;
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
            // uiButtonTest1
            // 
            resources.ApplyResources(this.uiButtonTest1, "uiButtonTest1");
            this.uiButtonTest1.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTest1.HighlightActiveButton = false;
            this.uiButtonTest1.ImageList = this.imageList1;
            this.uiButtonTest1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButtonTest1.Name = "uiButtonTest1";
            this.uiButtonTest1.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTest1.Click += new System.EventHandler(this.uiButtonTest_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "rs232test_normal32.png");
            this.imageList1.Images.SetKeyName(1, "rs232test_hover32.png");
            // 
            // uiButtonTest2
            // 
            resources.ApplyResources(this.uiButtonTest2, "uiButtonTest2");
            this.uiButtonTest2.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTest2.HighlightActiveButton = false;
            this.uiButtonTest2.ImageList = this.imageList1;
            this.uiButtonTest2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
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
            this.commandFieldControl2.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Hex;
            this.commandFieldControl2.TextBoxTextColor = new System.Drawing.Color();
            this.commandFieldControl2.TextBoxTextColorActive = new System.Drawing.Color();
            this.commandFieldControl2.TextBoxFirstVolumeCountColor = new System.Drawing.Color();
            this.commandFieldControl2.TextBoxWidth = 20;
            this.commandFieldControl2.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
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
            this.commandFieldControl1.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Hex;
            this.commandFieldControl1.TextBoxTextColor = new System.Drawing.Color();
            this.commandFieldControl1.TextBoxTextColorActive = new System.Drawing.Color();
            this.commandFieldControl1.TextBoxFirstVolumeCountColor = new System.Drawing.Color();
            this.commandFieldControl1.TextBoxWidth = 20;
            this.commandFieldControl1.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // RS232Control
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
            this.Name = "RS232Control";
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).EndInit();
            this.panelCustomByteDelay.ResumeLayout(false);
            this.panelCustomByteDelay.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Designer generated code

        #region Vars

        /// <summary>
        /// The first of the two command-byte fields. Its focus and list-full events are wired in
        /// the constructor, and its text changes are routed to control_Changed.
        /// </summary>
        private CommandFieldControl commandFieldControl1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The upper limit starts at 25500 and becomes Int32.MaxValue for device version 1.90 or
        /// later when InitializeUserControl runs.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimebetween;
        private CommandFieldControl commandFieldControl2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownkeyboardlocktime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox editBoxDescription;
        private Janus.Windows.UI.Tab.UITab uiTabHeadline;
        private System.Windows.Forms.Label labelHeadline2;
        private System.Windows.Forms.Label labelHeadline;
        private Janus.Windows.EditControls.UIButton uiButtonTest1;
        private System.Windows.Forms.ImageList imageList1;
        private Janus.Windows.EditControls.UIButton uiButtonTest2;
        /// <summary>
        /// Holds the byte-delay checkbox, value box and label, and is visible only under the RS232
        /// and version 2.00 rule.
        /// </summary>
        private System.Windows.Forms.Panel panelCustomByteDelay;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Enabled only while the checkbox is ticked. Its value is stored as CustomByteDelay, and
        /// its upper limit is 1000.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownCustomByteDelay;
        /// <summary>
        /// Toggling it writes both byte-delay attributes and enables or disables the value box
        /// together with label6.
        /// </summary>
        private Janus.Windows.EditControls.UICheckBox uiCheckBoxUseCustomByteDelay;



        #endregion Vars
    }
}
