/*
 * A single shared WinForms panel edits one command node of an XML document: its description, the
 * byte sequence in a command field, a keyboard lock time and, for RS-232 devices at version 2.00
 * or later, a per-command byte delay. InitializeUserControl binds the node and the device and
 * fills the controls while isDrawing is set, so control_Changed, which writes user edits back into
 * the node, ignores the values set during loading. The command field reports which text box gained
 * focus; the panel forwards that through its own OnTextBoxEnter event and keeps the field as the
 * target of Copy, Cut, Paste and InsertSpecialCharacter. ConnectionType should be set before
 * InitializeUserControl, because it decides both the test button's visibility and whether the
 * byte-delay panel is shown. The test button passes the entered bytes and the resolved byte delay
 * to a test dialog.
 */
using static ZenveDor.Settings;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using ZenveDor.Localization;

namespace ZenveDor.VisualUserControls.RS232
{
    public class RS232Refresh : UserControl
    {
        /// <summary>
        /// The command field that last reported a focused text box. It stays null until the user
        /// enters a box, and until then the clipboard methods return false and
        /// InsertSpecialCharacter does nothing.
        /// </summary>
        CommandFieldControl activeCFC = null;

        /// <summary>
        /// The only instance, built by the static constructor. The constructor is private, so every
        /// caller shares one set of controls and one bound node, and each InitializeUserControl
        /// call rebinds that same panel.
        /// </summary>
        private static readonly RS232Refresh instance;
        private GlobalHelperMethods methods = null;
        /// <summary>
        /// True while InitializeUserControl fills the controls. control_Changed writes nothing
        /// while it is set, so loading values from the node does not write them straight back or
        /// create attributes.
        /// </summary>
        private bool isDrawing = false;
        private XmlNode xmlNode;
        private XMLDataHolder device;
        private XMLDataHolder.ConnectionType connectionType;

        public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
        /// <summary>
        /// Starts with an empty delegate, so raising the event needs no null check when nobody has
        /// subscribed.
        /// </summary>
        public event TextBoxEnterEventHandler OnTextBoxEnter = delegate(int c, string e, string i, string m) { };

        /// <summary>
        /// Runs once, before the first use of the type, such as the first read of Instance.
        /// </summary>
        static RS232Refresh()
        {
            instance = new RS232Refresh();
        }

        /// <summary>
        /// A failure while building the controls or wiring the field's events shows a message and
        /// asks the application to exit, instead of leaving a half-built panel in use.
        /// </summary>
        private RS232Refresh()
        {
            try
            {
                InitializeComponent();
                methods = new GlobalHelperMethods();

                // Add Event Handler
                commandFieldControl1.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControl1.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(commandFieldControl_OnTextBoxListFull);
            }
            catch (DalroriaException e)
            {
                MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ApplicationError4, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        /// <summary>
        /// Forwards the box position and the three renderings of its value to subscribers, then
        /// remembers the field so the clipboard methods act on it.
        /// </summary>
        private void commandFieldControl_OnTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex)
        {
            OnTextBoxEnter(tbNumber, ascii, dec, hex);
            activeCFC = cfc;
        }

        /// <summary>
        /// Shows the limit reported by the field, formatted into the localized message; the field's
        /// maximum is set to 250 in InitializeComponent.
        /// </summary>
        private void commandFieldControl_OnTextBoxListFull(int maxNumber, EventArgs e)
        {
            MessageBox.Show(string.Format(Resources.MaximumNumberOfInputs, maxNumber), Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static RS232Refresh Instance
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

        public XMLDataHolder.ConnectionType ConnectionType
        {
            get
            {
                return connectionType;
            }
            // Setting LAN hides the test button and setting RS232 shows it; any other value leaves
            // its visibility unchanged.
            set
            {
                connectionType = value;
                if (value == XMLDataHolder.ConnectionType.LAN)
                    uiButtonTest1.Visible = false;
                else if (value == XMLDataHolder.ConnectionType.RS232)
                    uiButtonTest1.Visible = true;
            }
        }

        private IContainer components = null;

        /// <summary>
        /// The command field is hidden while it is filled and its selection is cleared before it is
        /// shown again. Any exception during loading shows a message and asks the application to
        /// exit.
        /// </summary>
        public void InitializeUserControl(XmlNode xmlNode, XMLDataHolder device)
        {
            try
            {
                isDrawing = true;
                this.xmlNode = xmlNode;
                this.device = device;
                commandFieldControl1.Visible = false;
                methods.InitControl(editBoxDescription, xmlNode, "Description");
                methods.InitControl(commandFieldControl1, xmlNode, "Command/Data1");
                methods.InitControl(integerUpDownKeyboardlocktime, xmlNode, "Command/KeyLockTime");
                commandFieldControl1.RemoveTextBoxSelection();
                commandFieldControl1.Visible = true;

                // DEV-5712 - Only applies to RS-232 and 2.0.0 and up.
                if (ConnectionType == XMLDataHolder.ConnectionType.RS232 && new Version(device.DeviceVersion) >= new Version("2.00"))
				{
                    panelCustomByteDelay.Visible = true;
                    XmlAttribute useCustomByteDelayNode = xmlNode.Attributes["UseCustomByteDelay"];
                    if (useCustomByteDelayNode != null)
					{
                        // The node's values are checked before they are read. bool.Parse accepts
                        // "True" or "false" in any case, which matches the Checked.ToString() text
                        // written by control_Changed; any other text throws.
                        GlobalHelperMethods.VerifyCustomByteDelay(xmlNode);
                        if (bool.Parse(useCustomByteDelayNode.Value))
                        {
                            uiCheckBoxUseCustomByteDelay.Checked = true;
                            integerUpDownCustomByteDelay.Enabled = label6.Enabled = true;
                            // With the custom delay on, the spinner shows the node's own
                            // CustomByteDelay value.
                            integerUpDownCustomByteDelay.Value = int.Parse(xmlNode.Attributes["CustomByteDelay"].Value);
                        }
                        else
                        {
                            uiCheckBoxUseCustomByteDelay.Checked = false;
                            integerUpDownCustomByteDelay.Enabled = label6.Enabled = false;
                            // With the custom delay off, the spinner shows the device default. For
                            // example, connectionType RS232 builds the path
                            // "Root/Device/Connections/RS232/Settings/ByteDelay", because the enum
                            // converts to its member name.
                            string defaultBytDelayValue = device.SelectSingleNode("Root/Device/Connections/" + connectionType + "/Settings/ByteDelay").Attributes["value"].Value;
                            integerUpDownCustomByteDelay.Value = int.Parse(defaultBytDelayValue);
                        }
                    }
					else
					{
                        // A node without the attribute is shown like one with the delay off.
                        // Nothing is written to the node here, because isDrawing is still set.
                        uiCheckBoxUseCustomByteDelay.Checked = false;
                        integerUpDownCustomByteDelay.Enabled = label6.Enabled = false;
                        string defaultBytDelayValue = device.SelectSingleNode("Root/Device/Connections/" + connectionType + "/Settings/ByteDelay").Attributes["value"].Value;
                        integerUpDownCustomByteDelay.Value = int.Parse(defaultBytDelayValue);
                    }
				}
				else
				{
                    panelCustomByteDelay.Visible = false;
				}
                // Reached only when loading succeeds.
                isDrawing = false;
            }
            catch (DalroriaException e)
            {
                MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ApplicationError4, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        #region Control Events

        /// <summary>
        /// Returns false when no command field has been focused yet; otherwise it returns the
        /// field's own result. Cut and Paste follow the same rule.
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

        /// <summary>
        /// After inserting, this calls control_Changed with the field as sender, so the insertion
        /// is written back like a typed edit. Only DalroriaException is caught here.
        /// </summary>
        public void InsertSpecialCharacter(string character)
        {
            try
            {
                if (activeCFC != null)
                {
                    activeCFC.InsertSpecialCharacter(character);
                    control_Changed(activeCFC, new EventArgs());
                }
            }
            catch (DalroriaException e)
            {
                MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
            }
        }

        /// <summary>
        /// Dispatches on the sender and does nothing while isDrawing is set. The checkbox writes
        /// UseCustomByteDelay, plus CustomByteDelay as the spinner value or "0" when unchecked. For
        /// example, unchecking with the spinner at 15 stores "False" and "0". The spinner writes
        /// its value alone, and every other control goes through UpdateControl. Missing attributes
        /// are created before they are set.
        /// </summary>
        private void control_Changed(object sender, System.EventArgs e)
        {
            try
            {
                if (!isDrawing && sender == uiCheckBoxUseCustomByteDelay)
                { 
                    XmlAttribute cbdUsed = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "UseCustomByteDelay", "");
                    cbdUsed.Value = uiCheckBoxUseCustomByteDelay.Checked.ToString();
                    integerUpDownCustomByteDelay.Enabled = label6.Enabled = uiCheckBoxUseCustomByteDelay.Checked;
                    XmlAttribute cbd = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "CustomByteDelay", "");
                    cbd.Value = uiCheckBoxUseCustomByteDelay.Checked ? integerUpDownCustomByteDelay.Value.ToString() : "0";
                }
                else if (!isDrawing && sender == integerUpDownCustomByteDelay)
				{
                    XmlAttribute cbd = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "CustomByteDelay", "");
                    cbd.Value = integerUpDownCustomByteDelay.Value.ToString();
                }
                else
				{
                    if (!isDrawing) methods.UpdateControl(sender);
                }
            }
            catch (DalroriaException i)
            {
                MessageBox.Show(i.DalroriaMessage, i.Type.ToString());
            }
        }

        /// <summary>
        /// The field is hidden while its format is switched and then shown again.
        /// </summary>
        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
        {
            try
            {
                commandFieldControl1.Visible = false;
                commandFieldControl1.SetInputFormat(format);
                commandFieldControl1.Visible = true;
            }
            catch (DalroriaException e)
            {
                MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
            }
        }

        /// <summary>
        /// An empty command does nothing. A device set to nine data bits gets a warning and no
        /// dialog. Otherwise the delay comes from GetByteDelay on the bound node, and the dialog
        /// receives the raw text, the field's input format and the device.
        /// </summary>
        private void uiButtonTest1_Click(object sender, EventArgs e)
        {
            try
            {
                string returnText = commandFieldControl1.TextBoxesText;
                if (returnText != "")
                {
                    if (device.DeviceRS232Databits == Settings.SerialPort.eDataBits.Nine)
                        MessageBox.Show(Resources.CommandCannotBeSent, Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                    {
                        // DEV-5712 - get custom byte delay
                        int byteDelay = GlobalHelperMethods.GetByteDelay(xmlNode);

                        FormTestRS232 form = new FormTestRS232(returnText, byteDelay, commandFieldControl1.TextBoxInputType, device);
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
            catch (Exception)
            {
                MessageBox.Show(Resources.ApplicationError3, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Selects the field control first, then moves focus into its first text box.
        /// </summary>
        public void SetFocusToCommandField()
        {
            commandFieldControl1.Select();
            commandFieldControl1.SetFocusToFirstTextBox();
        }

        #endregion

        #region Vom Designer generierte Methoden

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes imageList1, which was created with it; child
            // controls are disposed by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RS232Refresh));
            this.editBoxDescription = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.integerUpDownKeyboardlocktime = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.uiTabHeadline = new Janus.Windows.UI.Tab.UITab();
            this.labelHeadline2 = new System.Windows.Forms.Label();
            this.labelHeadline = new System.Windows.Forms.Label();
            this.commandFieldControl1 = new ZenveDor.CommandFieldControl();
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
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // integerUpDownKeyboardlocktime
            // 
            this.integerUpDownKeyboardlocktime.HoverMode = Janus.Windows.GridEX.HoverMode.Parts;
            resources.ApplyResources(this.integerUpDownKeyboardlocktime, "integerUpDownKeyboardlocktime");
            this.integerUpDownKeyboardlocktime.Maximum = 255;
            this.integerUpDownKeyboardlocktime.Name = "integerUpDownKeyboardlocktime";
            this.integerUpDownKeyboardlocktime.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.integerUpDownKeyboardlocktime.Value = 2;
            this.integerUpDownKeyboardlocktime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownKeyboardlocktime.ValueChanged += new System.EventHandler(this.control_Changed);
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
            this.uiTabHeadline.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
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
            this.commandFieldControl1.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxWidth = 20;
            this.commandFieldControl1.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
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
            this.uiButtonTest1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uiButtonTest1.HighlightActiveButton = false;
            this.uiButtonTest1.ImageList = this.imageList1;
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
            // RS232Refresh
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelCustomByteDelay);
            this.Controls.Add(this.uiButtonTest1);
            this.Controls.Add(this.uiTabHeadline);
            this.Controls.Add(this.labelHeadline2);
            this.Controls.Add(this.labelHeadline);
            this.Controls.Add(this.editBoxDescription);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.integerUpDownKeyboardlocktime);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.commandFieldControl1);
            this.DoubleBuffered = true;
            this.Name = "RS232Refresh";
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).EndInit();
            this.panelCustomByteDelay.ResumeLayout(false);
            this.panelCustomByteDelay.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        private Janus.Windows.GridEX.EditControls.EditBox editBoxDescription;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Limited to 0 through 255, with 2 shown until InitControl loads the node's value.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownKeyboardlocktime;
        private System.Windows.Forms.Label label1;
        private CommandFieldControl commandFieldControl1;
        private Janus.Windows.UI.Tab.UITab uiTabHeadline;
        private System.Windows.Forms.Label labelHeadline2;
        private System.Windows.Forms.Label labelHeadline;
        private System.Windows.Forms.ImageList imageList1;
        private Janus.Windows.EditControls.UIButton uiButtonTest1;
        /// <summary>
        /// Shown only for RS-232 devices at version 2.00 or later; see InitializeUserControl.
        /// </summary>
        private System.Windows.Forms.Panel panelCustomByteDelay;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Limited to a maximum of 1000; disabled whenever the use-custom-delay checkbox is
        /// cleared.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownCustomByteDelay;
        private Janus.Windows.EditControls.UICheckBox uiCheckBoxUseCustomByteDelay;
        #endregion
    }
}
