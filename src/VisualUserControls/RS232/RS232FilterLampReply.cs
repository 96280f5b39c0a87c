/*
 * Edits the reply settings held in an XML node through one shared control: a command field of text
 * boxes, a seek offset, and cascading combo boxes for a String or Binary value type.
 * InitializeUserControl loads the controls from child nodes under "Command" while isDrawing
 * suppresses change handling, then UpdateGUI decides which panels and combo boxes are visible.
 * After that, every change arrives in control_Changed. It hands the sender to
 * GlobalHelperMethods.UpdateControl, keeps the seek offset at or above half the command text
 * length, clears the other value type's combo boxes and refreshes visibility. Copy, Cut, Paste and
 * special character insertion act on the command field whose text box was entered last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace ZenveDor.VisualUserControls.RS232
{
    /// <summary>
    /// Only one instance exists, reached through Instance; callers point it at another node by
    /// calling InitializeUserControl again.
    /// </summary>
    public class RS232FilterLampReply : UserControl
    {
        #region Event Declarations
        /// <summary>
        /// Handler signature for OnTextBoxEnter; pos receives the text box number reported by the
        /// command field. The event starts with an empty handler, so raising it with no subscribers
        /// does not throw.
        /// </summary>
        public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
        // Eventhandler for OnTextBoxEnter Event
        public event TextBoxEnterEventHandler OnTextBoxEnter = (pos, ascii, dec, hex) => {};
        #endregion
        
        #region Variables
        /// <summary>
        /// The node whose "Command" children back the controls; it is replaced on each call to
        /// InitializeUserControl.
        /// </summary>
        private XmlNode xmlNode;
        private XMLDataHolder device;
        private XMLDataHolder.ConnectionType connectionType;
        #endregion

        #region Properties
        /// <summary>
        /// Created in the constructor; its InitControl and UpdateControl handle the command field,
        /// the seek offset and every change notification.
        /// </summary>
        private GlobalHelperMethods methods = null;
        /// <summary>
        /// True while InitializeUserControl fills the controls, so control_Changed ignores the
        /// change events raised by setting their values.
        /// </summary>
        private bool isDrawing = false;
        /// <summary>
        /// The command field whose text box was entered last. While it is null, Copy, Cut and Paste
        /// return false and InsertSpecialCharacter does nothing.
        /// </summary>
        private CommandFieldControl activeCFC;
        /// <summary>
        /// True while control_Changed clears combo boxes itself, so the SelectedIndexChanged events
        /// raised by those clears return at once instead of re-entering.
        /// </summary>
        private bool isSettingValue = false;
        #endregion

        #region Constructors
        /// <summary>
        /// Built eagerly when the type is first used. An exception during construction shows a
        /// message box and calls Application.Exit instead of propagating.
        /// </summary>
        private static readonly RS232FilterLampReply instance = new RS232FilterLampReply();

        private RS232FilterLampReply()
        {
            try
            {
                InitializeComponent();
                methods = new GlobalHelperMethods();

                // Set EventHandler
                commandFieldControl1.OnTextBoxEntered += commandFieldControl_OnTextBoxEntered;
                // Both subscriptions are made once here, because the private constructor only runs
                // for the single static instance.
                commandFieldControl1.OnTextBoxListFull += commandFieldControl_OnTextBoxListFull;
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(ZenveDor.Localization.Resources.ApplicationError4, ZenveDor.Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            
        }
        // Singleton method
        public static RS232FilterLampReply Instance
        {
            get
            {
                return instance;
            }
        }


        /// <summary>
        /// Forwards the entry to OnTextBoxEnter subscribers first, then remembers the field so the
        /// clipboard methods act on it.
        /// </summary>
        private void commandFieldControl_OnTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex)
        {
            OnTextBoxEnter(tbNumber, ascii, dec, hex);
            activeCFC = cfc;
        }

        /// <summary>
        /// Raised by the command field when it refuses another text box; maxNumber is inserted into
        /// the localized message.
        /// </summary>
        private void commandFieldControl_OnTextBoxListFull(int maxNumber, EventArgs e)
        {
            MessageBox.Show(string.Format(ZenveDor.Localization.Resources.MaximumNumberOfInputs, maxNumber), ZenveDor.Localization.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
         #endregion
        
        #region Accessors
        #region XMLNode

        /// <summary>
        /// Read-only; in the shown code it changes only through InitializeUserControl.
        /// </summary>
        public XmlNode XMLNode
        {
            get
            {
                return xmlNode;
            }
        }
        #endregion
        #region ConnectionType
        public XMLDataHolder.ConnectionType ConnectionType
        {
            get
            {
                return connectionType;
            }
            set
            {
                connectionType = value;
            }
        }
        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// Binds a combo box to a child node by storing the node and path in the box's Tag as
        /// ControlData, then selects the item matching the node's Value attribute. A missing node
        /// or attribute throws, and InitializeUserControl's catch then shows an error and exits.
        /// </summary>
        private void InitControl(Janus.Windows.EditControls.UIComboBox cb, XmlNode xmlNode, string xPath)
        {
            GlobalHelperMethods.ControlData cd = new GlobalHelperMethods.ControlData();
            cd.xmlNode = xmlNode;
            cd.xPath = xPath;
            cb.Tag = cd;
            // Example: for "Command/ValueType" with Value="Binary", SelectedValue becomes
            // "Binary". With Value="" the text is emptied instead, which UpdateGUI reads as no
            // value type and so hides both panels.
            string text = xmlNode.SelectSingleNode(xPath).Attributes["Value"].Value;
            if (text != "")
                cb.SelectedValue = text;
            else
                cb.Text = "";
        }
        
        /// <summary>
        /// Points the single instance at a new node and reloads every control from it. The command
        /// field is hidden while it is filled and its selection is removed before it is shown
        /// again. Visibility is then settled by UpdateGUI before isDrawing is cleared.
        /// </summary>
        public void InitializeUserControl(XmlNode xmlNode, XMLDataHolder device)
        {
            try
            {
                // Prevent from generating XMLReply at start
                isDrawing = true;

                this.xmlNode = xmlNode;
                this.device = device;

                // Invisible for faster initialisation
                commandFieldControl1.Visible = false;
                methods.InitControl(commandFieldControl1, xmlNode, "Command/Data1");
                methods.InitControl(integerUpDownSeekOffset, xmlNode, "Command/SeekOffset");
                // Minimum is half the command text length using integer division, read after the
                // command field has been loaded: 6 characters give 3, and 7 characters also give
                // 3.
                integerUpDownSeekOffset.Minimum = commandFieldControl1.TextBoxesText.Length/2;
                // These combo boxes are set while isDrawing is true, so their SelectedIndexChanged
                // events reach control_Changed but stop there. Loading a value type therefore
                // never clears the other panel's boxes.
                InitControl(uiComboBoxValueType, xmlNode, "Command/ValueType");
                InitControl(uiComboBoxStringValueFormat, xmlNode, "Command/ValueFormat");
                InitControl(uiComboBoxStringThousandSeparator, xmlNode, "Command/ThousandSeparator");
                InitControl(uiComboBoxStringTimeFormat, xmlNode, "Command/TimeFormatString");
                InitControl(uiComboBoxStringMaxBytes, xmlNode, "Command/MaxBytes");
                InitControl(uiComboBoxBinaryByteOrder, xmlNode, "Command/ByteOrder");
                InitControl(uiComboBoxBinaryTimeFormat, xmlNode, "Command/TimeFormatBinary");
                InitControl(uiComboBoxBinaryNumberOfBytes, xmlNode, "Command/NumberOfBytes");

                commandFieldControl1.RemoveTextBoxSelection();
                commandFieldControl1.Visible = true;
                // UpdateGUI runs once here because control_Changed skipped it for every value set
                // above.
                UpdateGUI();

                // Allow generating XMLReply again
                isDrawing = false;
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(ZenveDor.Localization.Resources.ApplicationError4, ZenveDor.Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        /// <summary>
        /// Sets visibility as a cascade from the current combo box texts: each field appears only
        /// once the one before it has a value. With no value type both panels are hidden, and a
        /// value type other than String or Binary leaves visibility as it was.
        /// </summary>
        private void UpdateGUI()
        {
            string valueType = uiComboBoxValueType.Text;
            if (!string.IsNullOrEmpty(valueType))
            {
                
                
                // String path: for format "Decimal" the order is thousand separator, then time
                // format, then max bytes. A format containing "Hexadecimal" skips the thousand
                // separator and starts at time format. Any other non-empty format leaves the
                // string fields as they were.
                if (valueType.Equals("String"))
                {
                    string valueFormat = uiComboBoxStringValueFormat.Text;
                    string tSep = uiComboBoxStringThousandSeparator.Text;
                    string timeFormat = uiComboBoxStringTimeFormat.Text;
                    string maxBytes = uiComboBoxStringMaxBytes.Text;

                    panelString.Visible = true;
                    panelBinary.Visible = false;
                        
                    if (!string.IsNullOrEmpty(valueFormat))
                    {
                        if (valueFormat.Equals("Decimal"))
                        {
                            labelStringThousandSeparator.Visible = true;
                            uiComboBoxStringThousandSeparator.Visible = true;
                                
                            if (!string.IsNullOrEmpty(tSep))
                            {
                                    
                                labelStringTimeFormat.Visible = true;
                                uiComboBoxStringTimeFormat.Visible = true;
                                    
                                if (!string.IsNullOrEmpty(timeFormat))
                                {
                                    labelStringMaxBytes.Visible = true;
                                    uiComboBoxStringMaxBytes.Visible = true;
                                }
                                else
                                {
                                    labelStringMaxBytes.Visible = false;
                                    uiComboBoxStringMaxBytes.Visible = false;
                                }
                            }
                            else
                            {
                                labelStringTimeFormat.Visible = false;
                                uiComboBoxStringTimeFormat.Visible = false;
                                labelStringMaxBytes.Visible = false;
                                uiComboBoxStringMaxBytes.Visible = false;

                            }
                        }
                        else if (valueFormat.Contains("Hexadecimal"))
                        {
                            // The thousand separator is only hidden here; its selection is kept.
                            labelStringThousandSeparator.Visible = false;
                            uiComboBoxStringThousandSeparator.Visible = false;
                                

                            labelStringTimeFormat.Visible = true;
                            uiComboBoxStringTimeFormat.Visible = true;

                            if (!string.IsNullOrEmpty(timeFormat))
                            {
                                labelStringMaxBytes.Visible = true;
                                uiComboBoxStringMaxBytes.Visible = true;
                            }
                            else
                            {
                                labelStringMaxBytes.Visible = false;
                                uiComboBoxStringMaxBytes.Visible = false;
                            }
                        }
                    }
                    else
                    {
                        labelStringThousandSeparator.Visible = false;
                        uiComboBoxStringThousandSeparator.Visible = false;

                        labelStringTimeFormat.Visible = false;
                        uiComboBoxStringTimeFormat.Visible = false;
                        labelStringMaxBytes.Visible = false;
                        uiComboBoxStringMaxBytes.Visible = false;
                    }
                }
                else if(uiComboBoxValueType.SelectedValue.ToString().Equals("Binary"))
                {
                    // Binary path: number of bytes appears once a time format is chosen, and byte
                    // order appears only when more than one byte is selected.
                    string timeFormat = uiComboBoxBinaryTimeFormat.Text;
                    string numberOfBytes = uiComboBoxBinaryNumberOfBytes.Text;
                    string byteOrder = uiComboBoxBinaryByteOrder.Text;

                    panelString.Visible = false;
                    panelBinary.Visible = true;
                        
                    if (!string.IsNullOrEmpty(timeFormat))
                    {

                        labelBinaryNumberOfBytes.Visible = true;
                        uiComboBoxBinaryNumberOfBytes.Visible = true;
                        
                        if (!string.IsNullOrEmpty(numberOfBytes))
                        {
                            // The text is parsed as an integer: "1" hides byte order and any value
                            // above 1 shows it. A non-numeric text throws FormatException.
                            if (int.Parse(numberOfBytes) > 1)
                            {
                                labelBinaryByteOrder.Visible = true;
                                uiComboBoxBinaryByteOrder.Visible = true;
                            }
                            else
                            {
                                labelBinaryByteOrder.Visible = false;
                                uiComboBoxBinaryByteOrder.Visible = false;
                            }
                        }
                        else
                        {
                            labelBinaryByteOrder.Visible = false;
                            uiComboBoxBinaryByteOrder.Visible = false;
                        }
                    }
                    else
                    {
                        labelBinaryNumberOfBytes.Visible = false;
                        uiComboBoxBinaryNumberOfBytes.Visible = false;

                        labelBinaryByteOrder.Visible = false;
                        uiComboBoxBinaryByteOrder.Visible = false;
                    }
                }
            }
            else
            {
                panelString.Visible = false;
                panelBinary.Visible = false;
            }
        }

        
        #region Contextmenu methods
        /// <summary>
        /// Copy function for contextmenueditem copy menu
        /// Copy marked textbox content to clipboard
        /// </summary>
        public bool Copy()
        {
            // Returns whatever the active field's Copy returns, or false when no text box has been
            // entered yet.
            if (activeCFC != null)
                return activeCFC.Copy();
            else
                return false;
        }

        /// <summary>
        /// Cut function for contextmenueditem cut menu
        /// Copy marked textbox content to clipboard and remove content from textbox
        /// </summary>
        public bool Cut()
        {
            // Same delegation as Copy: the active field's result, or false when no field is
            // active.
            if (activeCFC != null)
                return activeCFC.Cut();
            else
                return false;
        }

        /// <summary>
        /// Returns the active field's Paste result, or false when no text box has been entered yet.
        /// </summary>
        public bool Paste()
        {
            if (activeCFC != null)
                return activeCFC.Paste();
            else
                return false;
        }

        public void InsertSpecialCharacter(string character)
        {
            try
            {
                // After inserting, control_Changed is called with the field as sender, so the
                // insert gets the same handling as typed input, including the seek offset minimum.
                // Only DalroriaException is caught here.
                if (activeCFC != null)
                {
                    activeCFC.InsertSpecialCharacter(character);
                    control_Changed(activeCFC, new EventArgs());
                }
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
        }
        #endregion

        #region Eventhandler

        /// <summary>
        /// Shared handler for every change event wired in the designer: the command field's text,
        /// the seek offset and all combo boxes. It returns early while isSettingValue is set and
        /// does nothing while isDrawing is set. Otherwise it passes the sender to
        /// methods.UpdateControl before the steps for that sender.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            try
            {
                if (isSettingValue)
                    return;
                
                if (!isDrawing)
                {
                    methods.UpdateControl(sender);

                    // Command field changes do not call UpdateGUI; only combo box and seek offset
                    // changes reach it.
                    if (sender == commandFieldControl1)
                    {
                        CommandFieldControl cfc = (sender as CommandFieldControl);
                        // Example: 10 characters give a length of 5, so Minimum becomes 5. An
                        // offset of 2 is raised to 5, while an offset of 8 stays.
                        int currentLength = cfc.TextBoxesText.Length/2;
                        integerUpDownSeekOffset.Minimum = currentLength;
                        // Only an offset that now lies inside the match is moved to the end of the
                        // match, within the Maximum (1000 in the designer). A larger offset is kept.
                        if (integerUpDownSeekOffset.Value < currentLength && currentLength <= integerUpDownSeekOffset.Maximum)
                        {
                            integerUpDownSeekOffset.Value = currentLength;
                        }
                            
                    }
                    else
                    {
                        if (sender == uiComboBoxValueType)
                        {
                            // Switching to String clears the three Binary combo boxes; any other
                            // value type clears the four String ones.
                            if (uiComboBoxValueType.Text == "String")
                            {
                                // Each cleared box is passed to UpdateControl explicitly, because
                                // its own change event returns early while isSettingValue is true.
                                isSettingValue = true;

                                // Binary
                                uiComboBoxBinaryByteOrder.SelectedValue = null;
                                methods.UpdateControl(uiComboBoxBinaryByteOrder);
                                uiComboBoxBinaryNumberOfBytes.SelectedValue = null;
                                methods.UpdateControl(uiComboBoxBinaryNumberOfBytes);
                                uiComboBoxBinaryTimeFormat.SelectedValue = null;
                                methods.UpdateControl(uiComboBoxBinaryTimeFormat);

                                isSettingValue = false;
                            }
                            else
                            {
                                isSettingValue = true;

                                uiComboBoxStringValueFormat.SelectedValue = null;
                                methods.UpdateControl(uiComboBoxStringValueFormat);
                                uiComboBoxStringTimeFormat.SelectedValue = null;
                                methods.UpdateControl(uiComboBoxStringTimeFormat);
                                uiComboBoxStringThousandSeparator.SelectedValue = null;
                                methods.UpdateControl(uiComboBoxStringThousandSeparator);
                                uiComboBoxStringMaxBytes.SelectedValue = null;
                                methods.UpdateControl(uiComboBoxStringMaxBytes);


                                isSettingValue = false;
                            }
                        }
                        // Runs after the clears, so visibility reflects the emptied boxes.
                        UpdateGUI();
                    }
                }
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
        }
        #endregion

        /// <summary>
        /// The command field is hidden while its input format changes and shown again afterwards,
        /// as in the hidden reload in InitializeUserControl.
        /// </summary>
        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
        {
            try
            {
                commandFieldControl1.Visible = false;
                commandFieldControl1.SetInputFormat(format);
                commandFieldControl1.Visible = true;
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
        }

        public void SetFocusToCommandField()
        {
            commandFieldControl1.Select();
            commandFieldControl1.SetFocusToFirstTextBox();
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container, which owns imageList1, and then the base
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

        #region Component Designer generated code

        /// <summary>
        /// Builds the combo box items and layout from resources. It wires each combo box's
        /// SelectedIndexChanged, the seek offset's ValueChanged and the command field's
        /// OnTextChangedE to control_Changed. The seek offset Maximum of 1000 and the field's Hex
        /// input type set here are starting values; control_Changed and SetInputFormat later work
        /// against them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RS232FilterLampReply));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem14 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem15 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem16 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem17 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem18 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem19 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem20 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem21 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem22 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem23 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem24 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem25 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem26 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem27 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem28 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem29 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.labelValueOffset = new System.Windows.Forms.Label();
            this.integerUpDownSeekOffset = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.uiTabHeadline = new Janus.Windows.UI.Tab.UITab();
            this.labelHeadline2 = new System.Windows.Forms.Label();
            this.labelHeadline = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelValueType = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelBinary = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelBinaryTimeFormat = new System.Windows.Forms.Label();
            this.uiComboBoxBinaryTimeFormat = new Janus.Windows.EditControls.UIComboBox();
            this.labelBinaryNumberOfBytes = new System.Windows.Forms.Label();
            this.uiComboBoxBinaryNumberOfBytes = new Janus.Windows.EditControls.UIComboBox();
            this.labelBinaryByteOrder = new System.Windows.Forms.Label();
            this.uiComboBoxBinaryByteOrder = new Janus.Windows.EditControls.UIComboBox();
            this.panelString = new System.Windows.Forms.Panel();
            this.flowLayoutPanelString = new System.Windows.Forms.FlowLayoutPanel();
            this.labelStringValueFormat = new System.Windows.Forms.Label();
            this.uiComboBoxStringValueFormat = new Janus.Windows.EditControls.UIComboBox();
            this.labelStringThousandSeparator = new System.Windows.Forms.Label();
            this.uiComboBoxStringThousandSeparator = new Janus.Windows.EditControls.UIComboBox();
            this.labelStringTimeFormat = new System.Windows.Forms.Label();
            this.uiComboBoxStringTimeFormat = new Janus.Windows.EditControls.UIComboBox();
            this.labelStringMaxBytes = new System.Windows.Forms.Label();
            this.uiComboBoxStringMaxBytes = new Janus.Windows.EditControls.UIComboBox();
            this.uiComboBoxValueType = new Janus.Windows.EditControls.UIComboBox();
            this.commandFieldControl1 = new CommandFieldControl();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelBinary.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelString.SuspendLayout();
            this.flowLayoutPanelString.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelValueOffset
            // 
            resources.ApplyResources(this.labelValueOffset, "labelValueOffset");
            this.labelValueOffset.Name = "labelValueOffset";
            // 
            // integerUpDownSeekOffset
            // 
            this.integerUpDownSeekOffset.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.integerUpDownSeekOffset, "integerUpDownSeekOffset");
            this.integerUpDownSeekOffset.Maximum = 1000;
            this.integerUpDownSeekOffset.Name = "integerUpDownSeekOffset";
            this.integerUpDownSeekOffset.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.integerUpDownSeekOffset.ValueChanged += new System.EventHandler(this.control_Changed);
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
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "rs232test_normal32.png");
            this.imageList1.Images.SetKeyName(1, "rs232test_hover32.png");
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
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // labelValueType
            // 
            resources.ApplyResources(this.labelValueType, "labelValueType");
            this.labelValueType.Name = "labelValueType";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panelBinary);
            this.panel1.Controls.Add(this.panelString);
            this.panel1.Name = "panel1";
            // 
            // panelBinary
            // 
            this.panelBinary.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.panelBinary, "panelBinary");
            this.panelBinary.Name = "panelBinary";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelBinaryTimeFormat);
            this.flowLayoutPanel1.Controls.Add(this.uiComboBoxBinaryTimeFormat);
            this.flowLayoutPanel1.Controls.Add(this.labelBinaryNumberOfBytes);
            this.flowLayoutPanel1.Controls.Add(this.uiComboBoxBinaryNumberOfBytes);
            this.flowLayoutPanel1.Controls.Add(this.labelBinaryByteOrder);
            this.flowLayoutPanel1.Controls.Add(this.uiComboBoxBinaryByteOrder);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // labelBinaryTimeFormat
            // 
            resources.ApplyResources(this.labelBinaryTimeFormat, "labelBinaryTimeFormat");
            this.labelBinaryTimeFormat.Name = "labelBinaryTimeFormat";
            // 
            // uiComboBoxBinaryTimeFormat
            // 
            this.uiComboBoxBinaryTimeFormat.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.flowLayoutPanel1.SetFlowBreak(this.uiComboBoxBinaryTimeFormat, true);
            this.uiComboBoxBinaryTimeFormat.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem1, "uiComboBoxItem1");
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem2, "uiComboBoxItem2");
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem3, "uiComboBoxItem3");
            this.uiComboBoxBinaryTimeFormat.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            resources.ApplyResources(this.uiComboBoxBinaryTimeFormat, "uiComboBoxBinaryTimeFormat");
            this.uiComboBoxBinaryTimeFormat.Name = "uiComboBoxBinaryTimeFormat";
            this.uiComboBoxBinaryTimeFormat.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxBinaryTimeFormat.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelBinaryNumberOfBytes
            // 
            resources.ApplyResources(this.labelBinaryNumberOfBytes, "labelBinaryNumberOfBytes");
            this.labelBinaryNumberOfBytes.Name = "labelBinaryNumberOfBytes";
            // 
            // uiComboBoxBinaryNumberOfBytes
            // 
            this.uiComboBoxBinaryNumberOfBytes.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.flowLayoutPanel1.SetFlowBreak(this.uiComboBoxBinaryNumberOfBytes, true);
            this.uiComboBoxBinaryNumberOfBytes.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem4, "uiComboBoxItem4");
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem5, "uiComboBoxItem5");
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem6, "uiComboBoxItem6");
            this.uiComboBoxBinaryNumberOfBytes.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6});
            resources.ApplyResources(this.uiComboBoxBinaryNumberOfBytes, "uiComboBoxBinaryNumberOfBytes");
            this.uiComboBoxBinaryNumberOfBytes.Name = "uiComboBoxBinaryNumberOfBytes";
            this.uiComboBoxBinaryNumberOfBytes.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxBinaryNumberOfBytes.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelBinaryByteOrder
            // 
            resources.ApplyResources(this.labelBinaryByteOrder, "labelBinaryByteOrder");
            this.labelBinaryByteOrder.Name = "labelBinaryByteOrder";
            // 
            // uiComboBoxBinaryByteOrder
            // 
            this.uiComboBoxBinaryByteOrder.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.flowLayoutPanel1.SetFlowBreak(this.uiComboBoxBinaryByteOrder, true);
            this.uiComboBoxBinaryByteOrder.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem7, "uiComboBoxItem7");
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem8, "uiComboBoxItem8");
            this.uiComboBoxBinaryByteOrder.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem7,
            uiComboBoxItem8});
            resources.ApplyResources(this.uiComboBoxBinaryByteOrder, "uiComboBoxBinaryByteOrder");
            this.uiComboBoxBinaryByteOrder.Name = "uiComboBoxBinaryByteOrder";
            this.uiComboBoxBinaryByteOrder.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxBinaryByteOrder.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // panelString
            // 
            this.panelString.Controls.Add(this.flowLayoutPanelString);
            resources.ApplyResources(this.panelString, "panelString");
            this.panelString.Name = "panelString";
            // 
            // flowLayoutPanelString
            // 
            this.flowLayoutPanelString.Controls.Add(this.labelStringValueFormat);
            this.flowLayoutPanelString.Controls.Add(this.uiComboBoxStringValueFormat);
            this.flowLayoutPanelString.Controls.Add(this.labelStringThousandSeparator);
            this.flowLayoutPanelString.Controls.Add(this.uiComboBoxStringThousandSeparator);
            this.flowLayoutPanelString.Controls.Add(this.labelStringTimeFormat);
            this.flowLayoutPanelString.Controls.Add(this.uiComboBoxStringTimeFormat);
            this.flowLayoutPanelString.Controls.Add(this.labelStringMaxBytes);
            this.flowLayoutPanelString.Controls.Add(this.uiComboBoxStringMaxBytes);
            resources.ApplyResources(this.flowLayoutPanelString, "flowLayoutPanelString");
            this.flowLayoutPanelString.Name = "flowLayoutPanelString";
            // 
            // labelStringValueFormat
            // 
            resources.ApplyResources(this.labelStringValueFormat, "labelStringValueFormat");
            this.labelStringValueFormat.Name = "labelStringValueFormat";
            // 
            // uiComboBoxStringValueFormat
            // 
            this.uiComboBoxStringValueFormat.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.flowLayoutPanelString.SetFlowBreak(this.uiComboBoxStringValueFormat, true);
            this.uiComboBoxStringValueFormat.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem9, "uiComboBoxItem9");
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem10, "uiComboBoxItem10");
            this.uiComboBoxStringValueFormat.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem9,
            uiComboBoxItem10});
            resources.ApplyResources(this.uiComboBoxStringValueFormat, "uiComboBoxStringValueFormat");
            this.uiComboBoxStringValueFormat.Name = "uiComboBoxStringValueFormat";
            this.uiComboBoxStringValueFormat.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxStringValueFormat.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelStringThousandSeparator
            // 
            resources.ApplyResources(this.labelStringThousandSeparator, "labelStringThousandSeparator");
            this.labelStringThousandSeparator.Name = "labelStringThousandSeparator";
            // 
            // uiComboBoxStringThousandSeparator
            // 
            this.uiComboBoxStringThousandSeparator.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.flowLayoutPanelString.SetFlowBreak(this.uiComboBoxStringThousandSeparator, true);
            this.uiComboBoxStringThousandSeparator.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
            uiComboBoxItem11.FormatStyle.Alpha = 0;
            uiComboBoxItem11.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem11, "uiComboBoxItem11");
            uiComboBoxItem12.FormatStyle.Alpha = 0;
            uiComboBoxItem12.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem12, "uiComboBoxItem12");
            uiComboBoxItem13.FormatStyle.Alpha = 0;
            uiComboBoxItem13.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem13, "uiComboBoxItem13");
            this.uiComboBoxStringThousandSeparator.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem11,
            uiComboBoxItem12,
            uiComboBoxItem13});
            resources.ApplyResources(this.uiComboBoxStringThousandSeparator, "uiComboBoxStringThousandSeparator");
            this.uiComboBoxStringThousandSeparator.Name = "uiComboBoxStringThousandSeparator";
            this.uiComboBoxStringThousandSeparator.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxStringThousandSeparator.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelStringTimeFormat
            // 
            resources.ApplyResources(this.labelStringTimeFormat, "labelStringTimeFormat");
            this.labelStringTimeFormat.Name = "labelStringTimeFormat";
            // 
            // uiComboBoxStringTimeFormat
            // 
            this.uiComboBoxStringTimeFormat.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.flowLayoutPanelString.SetFlowBreak(this.uiComboBoxStringTimeFormat, true);
            this.uiComboBoxStringTimeFormat.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
            uiComboBoxItem14.FormatStyle.Alpha = 0;
            uiComboBoxItem14.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem14, "uiComboBoxItem14");
            uiComboBoxItem15.FormatStyle.Alpha = 0;
            uiComboBoxItem15.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem15, "uiComboBoxItem15");
            uiComboBoxItem16.FormatStyle.Alpha = 0;
            uiComboBoxItem16.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem16, "uiComboBoxItem16");
            this.uiComboBoxStringTimeFormat.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem14,
            uiComboBoxItem15,
            uiComboBoxItem16});
            resources.ApplyResources(this.uiComboBoxStringTimeFormat, "uiComboBoxStringTimeFormat");
            this.uiComboBoxStringTimeFormat.Name = "uiComboBoxStringTimeFormat";
            this.uiComboBoxStringTimeFormat.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxStringTimeFormat.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelStringMaxBytes
            // 
            resources.ApplyResources(this.labelStringMaxBytes, "labelStringMaxBytes");
            this.labelStringMaxBytes.Name = "labelStringMaxBytes";
            // 
            // uiComboBoxStringMaxBytes
            // 
            this.uiComboBoxStringMaxBytes.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.flowLayoutPanelString.SetFlowBreak(this.uiComboBoxStringMaxBytes, true);
            this.uiComboBoxStringMaxBytes.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
            uiComboBoxItem17.FormatStyle.Alpha = 0;
            uiComboBoxItem17.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem17, "uiComboBoxItem17");
            uiComboBoxItem18.FormatStyle.Alpha = 0;
            uiComboBoxItem18.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem18, "uiComboBoxItem18");
            uiComboBoxItem19.FormatStyle.Alpha = 0;
            uiComboBoxItem19.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem19, "uiComboBoxItem19");
            uiComboBoxItem20.FormatStyle.Alpha = 0;
            uiComboBoxItem20.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem20, "uiComboBoxItem20");
            uiComboBoxItem21.FormatStyle.Alpha = 0;
            uiComboBoxItem21.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem21, "uiComboBoxItem21");
            uiComboBoxItem22.FormatStyle.Alpha = 0;
            uiComboBoxItem22.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem22, "uiComboBoxItem22");
            uiComboBoxItem23.FormatStyle.Alpha = 0;
            uiComboBoxItem23.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem23, "uiComboBoxItem23");
            uiComboBoxItem24.FormatStyle.Alpha = 0;
            uiComboBoxItem24.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem24, "uiComboBoxItem24");
            uiComboBoxItem25.FormatStyle.Alpha = 0;
            uiComboBoxItem25.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem25, "uiComboBoxItem25");
            uiComboBoxItem26.FormatStyle.Alpha = 0;
            uiComboBoxItem26.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem26, "uiComboBoxItem26");
            uiComboBoxItem27.FormatStyle.Alpha = 0;
            uiComboBoxItem27.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem27, "uiComboBoxItem27");
            this.uiComboBoxStringMaxBytes.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem17,
            uiComboBoxItem18,
            uiComboBoxItem19,
            uiComboBoxItem20,
            uiComboBoxItem21,
            uiComboBoxItem22,
            uiComboBoxItem23,
            uiComboBoxItem24,
            uiComboBoxItem25,
            uiComboBoxItem26,
            uiComboBoxItem27});
            resources.ApplyResources(this.uiComboBoxStringMaxBytes, "uiComboBoxStringMaxBytes");
            this.uiComboBoxStringMaxBytes.Name = "uiComboBoxStringMaxBytes";
            this.uiComboBoxStringMaxBytes.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxStringMaxBytes.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // uiComboBoxValueType
            // 
            this.uiComboBoxValueType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxValueType.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
            uiComboBoxItem28.FormatStyle.Alpha = 0;
            uiComboBoxItem28.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem28, "uiComboBoxItem28");
            uiComboBoxItem29.FormatStyle.Alpha = 0;
            uiComboBoxItem29.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem29, "uiComboBoxItem29");
            this.uiComboBoxValueType.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem28,
            uiComboBoxItem29});
            resources.ApplyResources(this.uiComboBoxValueType, "uiComboBoxValueType");
            this.uiComboBoxValueType.Name = "uiComboBoxValueType";
            this.uiComboBoxValueType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxValueType.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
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
            // RS232FilterLampReply
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uiComboBoxValueType);
            this.Controls.Add(this.labelValueType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.uiTabHeadline);
            this.Controls.Add(this.labelHeadline2);
            this.Controls.Add(this.labelHeadline);
            this.Controls.Add(this.integerUpDownSeekOffset);
            this.Controls.Add(this.labelValueOffset);
            this.Controls.Add(this.commandFieldControl1);
            this.DoubleBuffered = true;
            this.Name = "RS232FilterLampReply";
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panelBinary.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelString.ResumeLayout(false);
            this.flowLayoutPanelString.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Container disposed in Dispose; imageList1 is created inside it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The only command field; the length of its TextBoxesText sets the seek offset minimum.
        /// </summary>
        private CommandFieldControl commandFieldControl1;
        private System.Windows.Forms.Label labelValueOffset;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownSeekOffset;
        private Janus.Windows.UI.Tab.UITab uiTabHeadline;
        private System.Windows.Forms.Label labelHeadline2;
        private System.Windows.Forms.Label labelHeadline;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelValueType;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelBinary;
        private System.Windows.Forms.Panel panelString;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelString;
        private Janus.Windows.EditControls.UIComboBox uiComboBoxValueType;
        private System.Windows.Forms.Label labelStringValueFormat;
        private Janus.Windows.EditControls.UIComboBox uiComboBoxStringValueFormat;
        private System.Windows.Forms.Label labelStringThousandSeparator;
        private Janus.Windows.EditControls.UIComboBox uiComboBoxStringThousandSeparator;
        private System.Windows.Forms.Label labelStringTimeFormat;
        private Janus.Windows.EditControls.UIComboBox uiComboBoxStringTimeFormat;
        private System.Windows.Forms.Label labelStringMaxBytes;
        private Janus.Windows.EditControls.UIComboBox uiComboBoxStringMaxBytes;
        private System.Windows.Forms.Label labelBinaryByteOrder;
        private Janus.Windows.EditControls.UIComboBox uiComboBoxBinaryByteOrder;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label labelBinaryTimeFormat;
        private Janus.Windows.EditControls.UIComboBox uiComboBoxBinaryTimeFormat;
        private System.Windows.Forms.Label labelBinaryNumberOfBytes;
        private Janus.Windows.EditControls.UIComboBox uiComboBoxBinaryNumberOfBytes;

    }
}
