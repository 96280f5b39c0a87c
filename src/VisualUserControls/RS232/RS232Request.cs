/*
 * Edits one RS232 request that is described by an XML node. A single shared control is filled from
 * the node by InitializeUserControl, and user edits are written back to the node through
 * control_Changed. Text-box events from the command field are forwarded through OnTextBoxEnter,
 * and they also record which field is active for Copy, Cut, Paste and special-character insertion.
 * ConnectionType must be set before InitializeUserControl, because both the test button and the
 * custom byte delay panel depend on it. The isDrawing flag marks the filling phase, so change
 * events raised by programmatic updates are not written back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using static ZenveDor.Settings;

namespace ZenveDor.VisualUserControls.RS232
{
    /// <summary>
    /// Only one instance exists: the static constructor creates it and Instance returns it, so
    /// every caller shares the same control and the XML node it last received.
    /// </summary>
    public class RS232Request : UserControl
    {
        public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
        /// <summary>
        /// Starts with an empty handler, so it can be raised without a null check even when nobody
        /// has subscribed.
        /// </summary>
        public event TextBoxEnterEventHandler OnTextBoxEnter = delegate { };

        private GlobalHelperMethods methods = null;

        /// <summary>
        /// The command field whose text box was entered last. It stays null until the first
        /// OnTextBoxEntered, so Copy, Cut, Paste and InsertSpecialCharacter do nothing before then.
        /// </summary>
        private CommandFieldControl activeCFC;
        /// <summary>
        /// True while InitializeUserControl sets control values. control_Changed checks it so that
        /// ValueChanged and CheckedChanged events raised by those assignments are not written back
        /// to the XML node.
        /// </summary>
        private bool isDrawing = false;

        private static readonly RS232Request instance;
        /// <summary>
        /// Node of the request being edited; control_Changed writes the UseCustomByteDelay and
        /// CustomByteDelay attributes directly into it.
        /// </summary>
        private System.Xml.XmlNode xmlNode;
        /// <summary>
        /// Device description used for the version checks, the data bits check and the test dialog.
        /// </summary>
        private XMLDataHolder device;
        private XMLDataHolder.ConnectionType connectionType;

        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownRequestInterval;
        private System.Windows.Forms.Label label1;
        private CommandFieldControl commandFieldControl1;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.UI.Tab.UITab uiTabHeadline;
        private System.Windows.Forms.Label labelHeadline2;
        private System.Windows.Forms.Label labelHeadline;
        private System.Windows.Forms.ImageList imageList1;
        private Janus.Windows.EditControls.UIButton uiButtonTest1;
        private System.Windows.Forms.Panel panelCustomByteDelay;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownCustomByteDelay;
        private Janus.Windows.EditControls.UICheckBox uiCheckBoxUseCustomByteDelay;
        
        static RS232Request()
        {
           // Runs once, before Instance is first read; the private constructor keeps any other
           // instance from being created.
           instance = new RS232Request();
        }

        private RS232Request()
        {
            try
            {
                InitializeComponent();

                methods = new GlobalHelperMethods();

                //Event subscription: Check what's done if a textbox has been entered.
                commandFieldControl1.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                //Event subscription: Check if there is free space in the textbox list.
                commandFieldControl1.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(commandFieldControl_OnTextBoxListFull);
            }
            catch (DalroriaException ne)
            {
				// A DalroriaException during construction shows its own message, with its Type as
				// the caption, and then ends the application. Any other exception does the same
				// with a generic localized message.
				System.Windows.Forms.MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
                System.Windows.Forms.Application.Exit();
            }
            catch (Exception) { System.Windows.Forms.MessageBox.Show(ZenveDor.Localization.Resources.ApplicationError4, 
                ZenveDor.Localization.Resources.Error, MessageBoxButtons.OK, 
                MessageBoxIcon.Error); System.Windows.Forms.Application.Exit(); }
        }

        /// <summary>
        /// Forwards the text-box position and its ASCII, decimal and hex forms to OnTextBoxEnter
        /// subscribers, then remembers the sender as the target of later edit commands.
        /// </summary>
        void commandFieldControl_OnTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex)
        {
            OnTextBoxEnter(tbNumber, ascii, dec, hex);
            //Set the active commandfieldcontrol
            activeCFC = cfc;
        }

        void commandFieldControl_OnTextBoxListFull(int maxNumber, EventArgs e)
        {
            // maxNumber is filled into the localized format string, so the user sees the limit
            // that was reached.
            MessageBox.Show(string.Format(ZenveDor.Localization.Resources.MaximumNumberOfInputs, maxNumber), 
                ZenveDor.Localization.Resources.Information, System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Information);
        }


        public static RS232Request Instance
        {
            get
            {
                return instance;
            }
        }

        public System.Xml.XmlNode XMLNode
        {
            get
            {
                return xmlNode;
            }
        }

        //This Property sets the Controlls depending on Connectiontype (LAN/ RS232)
        public XMLDataHolder.ConnectionType ConnectionType
        {
            // Only LAN and RS232 change the test button; any other value is stored but leaves the
            // button's visibility as it was.
            set
            {
                connectionType = value;
                if (value == XMLDataHolder.ConnectionType.LAN)
                    uiButtonTest1.Visible = false;
				else if (value == XMLDataHolder.ConnectionType.RS232)
                    uiButtonTest1.Visible = true;
            }
            get
            {
                return connectionType;
            }
        }

        public void InitializeUserControl(System.Xml.XmlNode xmlNode, XMLDataHolder device)
        {
            try
            {
                // Set first so every value assigned below is ignored by control_Changed; it is
                // cleared only at the end of the try block.
                isDrawing = true;
                // The command field is hidden while it is filled from the node and shown again
                // after its selection is cleared.
                commandFieldControl1.Visible = false;
                this.xmlNode = xmlNode;
                this.device = device;

                //Interpret Captions
                Headline = xmlNode.Attributes["Caption"].Value;

                //Init window elements
                methods.InitControl(commandFieldControl1, xmlNode, "Data1");
                // Version compares part by part as numbers, so "1.100" counts as newer than "1.90"
                // and gets the int.MaxValue limit, while "1.9" is older. A DeviceVersion that
                // Version cannot parse throws and ends the application through the generic catch.
                if (new Version(device.DeviceVersion) >= new Version("1.90"))
                {
                    // Version 1.90 now allows arbitrary large timeout parameters.
                    // Allow the user to select such values if they exist in the XML.
                    integerUpDownRequestInterval.Maximum = int.MaxValue;
                }
                else
                {
                    // The same limit as the designer default.
                    integerUpDownRequestInterval.Maximum = 25500;
                }
                // The maximum is set before this call, so the limit that matches the device
                // version is already in place when the interval value from the node is applied.
                methods.InitControl(integerUpDownRequestInterval, xmlNode, "Interval");

                commandFieldControl1.RemoveTextBoxSelection();

                //Set visibility for CommandFields with commands to send
                commandFieldControl1.Visible = true;

                // The byte delay panel is shown only for RS232 devices at version 2.00 or later,
                // which needs ConnectionType to have been set before this method runs.
                if (ConnectionType == XMLDataHolder.ConnectionType.RS232 && new Version(device.DeviceVersion) >= new Version("2.00")) 
                {
                    panelCustomByteDelay.Visible = true;
                    int byteDelay = GlobalHelperMethods.GetByteDelay(xmlNode);
                    System.Xml.XmlAttribute useCustomByteDelayAtt = xmlNode.Attributes["UseCustomByteDelay"];

                    // Three cases set the checkbox and the enabled state. In all of them the spin
                    // box shows the delay returned by GetByteDelay, so the value is visible even
                    // while it is disabled.
                    if (useCustomByteDelayAtt != null)
                    {
                        // Process the attributes if they exist
                        GlobalHelperMethods.VerifyCustomByteDelay(xmlNode);
                        // bool.Parse accepts only True or False, ignoring case; any other text
                        // throws and ends the application through the generic catch. The delay
                        // counts as in use only when the flag is true and a CustomByteDelay
                        // attribute also exists.
                        if( bool.Parse(useCustomByteDelayAtt.Value) && xmlNode.Attributes["CustomByteDelay"] != null )
                        {
                            // Case where it's there and valid
                            uiCheckBoxUseCustomByteDelay.Checked = true;
                            // The label and the spin box are enabled together with a chained
                            // assignment.
                            label6.Enabled = integerUpDownCustomByteDelay.Enabled = true;
                            integerUpDownCustomByteDelay.Value = (int)byteDelay;
                        }
                        else
                        {
                            // Case where there's something wrong 
                            uiCheckBoxUseCustomByteDelay.Checked = false;
                            label6.Enabled = integerUpDownCustomByteDelay.Enabled = false;
                            integerUpDownCustomByteDelay.Value = (int)byteDelay;
                        }
                    }
                    else
                    {
                        // Case in legacy version 1 files where these attributes don't exist
                        uiCheckBoxUseCustomByteDelay.Checked = false;
                        label6.Enabled = integerUpDownCustomByteDelay.Enabled = false;
                        integerUpDownCustomByteDelay.Value = (int)byteDelay;
                    }
                }
                else
                {
                    // Case where the connection is not RS232 or the device version is below 2.0
                    panelCustomByteDelay.Visible = false;
                }
                // From here on, control changes are written back to the node.
                isDrawing = false;
            }
            catch (DalroriaException ne)
            {
				System.Windows.Forms.MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
                System.Windows.Forms.Application.Exit();
            }
            catch (Exception) { System.Windows.Forms.MessageBox.Show(ZenveDor.Localization.Resources.ApplicationError4, 
                ZenveDor.Localization.Resources.Error, MessageBoxButtons.OK, 
                MessageBoxIcon.Error); System.Windows.Forms.Application.Exit(); }
        }

        //Edit Delegation from CommandFieldControl to RS232Request
        //Copy selected text 
        public bool Copy()
        {
            // Returns false when no command field has been entered yet; otherwise it returns the
            // result of the field's own Copy.
            if (activeCFC != null)
                return activeCFC.Copy();
            else
                return false;
        }

        //Cut selected Text
        public bool Cut()
        {
            // Same delegation and the same false result as Copy.
            if (activeCFC != null)
                return activeCFC.Cut();
            else
                return false;
        }

        //Paste content from clipboard
        public bool Paste()
        {
            if (activeCFC != null)
                return activeCFC.Paste();
            else
                return false;
        }

        /// <summary>
        /// This method inserts a backslash character and the special character.
        /// </summary> 
        public void InsertSpecialCharacter(string character)
        {
            try
            {
                if (activeCFC != null)
                {
                    activeCFC.InsertSpecialCharacter(character);
                    // Calling control_Changed with the command field as sender reaches its last
                    // branch, so the inserted character is passed to UpdateControl just as typed
                    // text would be. Only DalroriaException is caught here; other exceptions reach
                    // the caller.
                    control_Changed(activeCFC, new EventArgs());
                }
            }
            catch (DalroriaException e)
            {
                System.Windows.Forms.MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
            }
        }

        public string Headline
        {
            set
            {
                // Write-only: the given caption is shown after the localized Request prefix.
                labelHeadline.Text = ZenveDor.Localization.Resources.Request + value;
            }
        }

        private void control_Changed(object sender, EventArgs e)
        {  
            try
            {
                // Branches by sender. The checkbox and the byte delay spin box write their own
                // attributes here. Every other control routed to this handler (interval spin box,
                // command field text, inserted characters) goes to UpdateControl. Nothing is
                // written while isDrawing is true.
                if(!isDrawing && (sender == uiCheckBoxUseCustomByteDelay)) 
                {
                    // Use Custom Byte Delay option has been toggled, need to make minor updates
                    System.Xml.XmlAttribute att = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "UseCustomByteDelay", "");
                    // bool.ToString writes "True" or "False", which bool.Parse in
                    // InitializeUserControl reads back.
                    att.Value = uiCheckBoxUseCustomByteDelay.Checked.ToString();
                    label6.Enabled = integerUpDownCustomByteDelay.Enabled = (bool)uiCheckBoxUseCustomByteDelay.Checked;
                    att = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "CustomByteDelay", "");
                    // With the box checked and the spin box at 50, the node gets
                    // UseCustomByteDelay="True" and CustomByteDelay="50"; with the box unchecked
                    // it gets "False" and "0".
                    att.Value = ((bool)uiCheckBoxUseCustomByteDelay.Checked) == true ? integerUpDownCustomByteDelay.Value.ToString() : "0";
                }
                else if(!isDrawing && (sender == integerUpDownCustomByteDelay)) 
                {
                    // Custom Byte Delay Setting has been toggled
                    System.Xml.XmlAttribute att = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "CustomByteDelay", "");
                    // The value is written as shown, with no check of the checkbox; the spin box
                    // is enabled only while the checkbox is checked.
                    att.Value = integerUpDownCustomByteDelay.Value.ToString();
                }
                else 
                {
                    if(!isDrawing) methods.UpdateControl(sender);
                }
            }
            catch (DalroriaException ne)
            {
				System.Windows.Forms.MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
        }

        /// <summary>
        /// Set input format to ascii, hex, etc.
        /// </summary>
        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
        {
            try
            {
                // The field is hidden during the format switch and shown afterwards, as
                // InitializeUserControl also does while filling it.
                commandFieldControl1.Visible = false;
                commandFieldControl1.SetInputFormat(format);
                commandFieldControl1.Visible = true;
            }
            catch (DalroriaException ne)
            {
				System.Windows.Forms.MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
        }

        //Test method to test RS232 commands
        private void uiButtonTest1_Click(object sender, EventArgs e)
        {
            try
            {
                string commandText = commandFieldControl1.TextBoxesText;
                // An empty command does nothing and shows no message.
                if (commandText != "")
                {
                    // Devices set to nine data bits get a warning and no test dialog.
                    if (device.DeviceRS232Databits == SerialPort.eDataBits.Nine)
                        MessageBox.Show(ZenveDor.Localization.Resources.CommandCannotBeSent,
                                        ZenveDor.Localization.Resources.Warning,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                    else
                    {
                        // Get byte delay for this specific RS232 request    
                        int currByteDelay = GlobalHelperMethods.GetByteDelay(xmlNode);
                        // The delay comes from the current node at click time, after any edits
                        // that control_Changed has written to it.
                        FormTestRS232 f = new FormTestRS232(commandText, currByteDelay, commandFieldControl1.TextBoxInputType, device);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            f.Dispose();
                        }
                    }
                }
            }
            catch (DalroriaException ne)
            {
				// Errors here are shown without closing the application, unlike the catches in the
				// constructor and in InitializeUserControl.
				System.Windows.Forms.MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
            catch (Exception) { System.Windows.Forms.MessageBox.Show(ZenveDor.Localization.Resources.ApplicationError3, 
                ZenveDor.Localization.Resources.Error, MessageBoxButtons.OK, 
                MessageBoxIcon.Error); }
        }

        public void SetFocusToCommandField()
        {
            // Selects the command field itself before moving focus into its first text box.
            commandFieldControl1.Select();
            commandFieldControl1.SetFocusToFirstTextBox();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns imageList1, which was created with it in InitializeComponent.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the interval spin box, command field text changes, byte delay
        /// spin box and checkbox to control_Changed. It also caps the command field at 250 text
        /// boxes and sets the interval default to 500, with a 25500 maximum that
        /// InitializeUserControl later replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RS232Request));
            this.integerUpDownRequestInterval = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uiTabHeadline = new Janus.Windows.UI.Tab.UITab();
            this.labelHeadline2 = new System.Windows.Forms.Label();
            this.labelHeadline = new System.Windows.Forms.Label();
            this.commandFieldControl1 = new CommandFieldControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.uiButtonTest1 = new Janus.Windows.EditControls.UIButton();
            this.panelCustomByteDelay = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.integerUpDownCustomByteDelay = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.uiCheckBoxUseCustomByteDelay = new Janus.Windows.EditControls.UICheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).BeginInit();
            this.panelCustomByteDelay.SuspendLayout();
            this.SuspendLayout();
            // 
            // integerUpDownRequestInterval
            // 
            this.integerUpDownRequestInterval.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.integerUpDownRequestInterval.Increment = 100;
            resources.ApplyResources(this.integerUpDownRequestInterval, "integerUpDownRequestInterval");
            this.integerUpDownRequestInterval.Maximum = 25500;
            this.integerUpDownRequestInterval.Name = "integerUpDownRequestInterval";
            this.integerUpDownRequestInterval.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.integerUpDownRequestInterval.Value = 500;
            this.integerUpDownRequestInterval.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.integerUpDownRequestInterval.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // uiTabHeadline
            // 
            resources.ApplyResources(this.uiTabHeadline, "uiTabHeadline");
            this.uiTabHeadline.Name = "uiTabHeadline";
            this.uiTabHeadline.TabStop = false;
            this.uiTabHeadline.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            // 
            // labelHeadline2
            // 
            resources.ApplyResources(this.labelHeadline2, "labelHeadline2");
            this.labelHeadline2.Name = "labelHeadline2";
            // 
            // labelHeadline
            // 
            resources.ApplyResources(this.labelHeadline, "labelHeadline");
            this.labelHeadline.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            this.labelHeadline.Name = "labelHeadline";
            // 
            // commandFieldControl1
            // 
            resources.ApplyResources(this.commandFieldControl1, "commandFieldControl1");
            this.commandFieldControl1.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.commandFieldControl1.ChecksumColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldControl1.ChecksumStartIndex = 0;
            this.commandFieldControl1.ChecksumStopIndex = 0;
            this.commandFieldControl1.ChecksumTargetIndex = 0;
            this.commandFieldControl1.ChecksumType = "";
            this.commandFieldControl1.MaximumNumberOfTextBoxes = 250u;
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
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "rs232test_normal32.png");
            this.imageList1.Images.SetKeyName(1, "rs232test_hover32.png");
            // 
            // uiButtonTest1
            // 
            resources.ApplyResources(this.uiButtonTest1, "uiButtonTest1");
            this.uiButtonTest1.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTest1.HighlightActiveButton = false;
            this.uiButtonTest1.ImageList = this.imageList1;
            this.uiButtonTest1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.uiButtonTest1.Name = "uiButtonTest1";
            this.uiButtonTest1.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTest1.Click += new System.EventHandler(this.uiButtonTest1_Click);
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
            this.integerUpDownCustomByteDelay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.integerUpDownCustomByteDelay.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // uiCheckBoxUseCustomByteDelay
            // 
            resources.ApplyResources(this.uiCheckBoxUseCustomByteDelay, "uiCheckBoxUseCustomByteDelay");
            this.uiCheckBoxUseCustomByteDelay.Name = "uiCheckBoxUseCustomByteDelay";
            this.uiCheckBoxUseCustomByteDelay.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiCheckBoxUseCustomByteDelay.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // RS232Request
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelCustomByteDelay);
            this.Controls.Add(this.uiButtonTest1);
            this.Controls.Add(this.uiTabHeadline);
            this.Controls.Add(this.labelHeadline2);
            this.Controls.Add(this.labelHeadline);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.integerUpDownRequestInterval);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.commandFieldControl1);
            this.DoubleBuffered = true;
            this.Name = "RS232Request";
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).EndInit();
            this.panelCustomByteDelay.ResumeLayout(false);
            this.panelCustomByteDelay.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
