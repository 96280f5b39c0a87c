/*
 * Edits one volume command kept in an XmlNode, in one of three modes read from its Type node.
 * Continuous has up and down commands with repeat times, StartStop has two up and two down
 * commands, and InDecrement has one command with marked count bytes, count type and format,
 * limits, a step and a checksum. One shared instance is filled by InitializeUserControl, which
 * sets isDrawing so that change events raised while loading write nothing back. Afterwards,
 * control_Changed, the count span setters and the checksum methods record edits in the node.
 * Positions are zero-based in fields, with -1 meaning none, and one-based in the XML, so an XML 0
 * means unset.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Security.Cryptography;
using System.IO;
using ZenveDor.VisualUserControls.RS232;
using Serial = ZenveDor.Settings.SerialPort;

namespace ZenveDor.VisualUserControls.RS232
{
    public partial class RS232Volume : UserControl
    {
        #region Declarations

        /// <summary>
        /// The command field whose text box was entered last. Copy, Cut, Paste and
        /// InsertSpecialCharacter act on it, and it stays null until some field raises
        /// OnTextBoxEntered. Because the instance is shared, it keeps its value across later
        /// InitializeUserControl calls.
        /// </summary>
        private CommandFieldControl activeCFC;
        /// <summary>
        /// Created once when the type is first used. Since the constructor is private, Instance is
        /// the only way to reach the control, so every caller edits through the same fields, node
        /// and selections.
        /// </summary>
        private static readonly RS232Volume instance = new RS232Volume();
        /// <summary>
        /// Assigned in the constructor after InitializeComponent. Any change event raised by
        /// designer code before then finds isDrawing true and skips methods.UpdateControl.
        /// </summary>
        private GlobalHelperMethods methods = null;
        /// <summary>
        /// The command node being edited, set by InitializeUserControl. Setters and handlers read
        /// and write paths under it, such as Type, Command/Data1 to Data4, Command/CountStart and
        /// Command/CheckSum.
        /// </summary>
        private XmlNode xmlNode;
        /// <summary>
        /// Supplies DeviceVersion for the feature gates at 2.00 and 2.30, DeviceRS232Databits for
        /// the test buttons, and the default ByteDelay setting shown when no custom delay is used.
        /// </summary>
        private XMLDataHolder device;
        /// <summary>
        /// Backing field for ConnectionType. InitializeUserControl reads it to decide on the byte
        /// delay panel, so it has to be set before that call.
        /// </summary>
        private XMLDataHolder.ConnectionType connectionType;
        /// <summary>
        /// True while the designer or InitializeUserControl fills controls. While it is set,
        /// control_Changed skips every XML write and CheckWarning call, and the VolumeType setter
        /// does nothing, so loading a node does not write it back into itself.
        /// </summary>
        private bool isDrawing = false;
        #endregion

        #region Event Declarations
        /// <summary>
        /// Passes the entered text box's position and its ASCII, decimal and hex text on to the
        /// host. The empty delegate lets it be raised without a null check.
        /// </summary>
        public event TextBoxEnterEventHandler OnTextBoxEnter = delegate { };
        #endregion

        #region Init

        /// <summary>
        /// Private, so the static instance is the only one. Field event handlers are attached only
        /// after InitializeComponent has created the fields. Any failure here shows a message and
        /// then calls Application.Exit.
        /// </summary>
        private RS232Volume()
        {
            try
            {
                // Wraps InitializeComponent so that change events fired by designer code take the
                // no-write path in control_Changed.
                isDrawing = true;
                InitializeComponent();
                isDrawing = false;

                methods = new GlobalHelperMethods();

                // Alle TextBoxen hier auf OnTextBoxEnter registrieren
                commandFieldControlContVolumeUp.OnTextBoxEntered += commandFieldControl_OnTextBoxEntered;
                commandFieldControlContVolumeDown.OnTextBoxEntered += commandFieldControl_OnTextBoxEntered;
                commandFieldControlStartStopVolumeUp1.OnTextBoxEntered += commandFieldControl_OnTextBoxEntered;
                commandFieldControlStartStopVolumeUp2.OnTextBoxEntered += commandFieldControl_OnTextBoxEntered;
                commandFieldControlStartStopVolumeDown1.OnTextBoxEntered += commandFieldControl_OnTextBoxEntered;
                commandFieldControlStartStopVolumeDown2.OnTextBoxEntered += commandFieldControl_OnTextBoxEntered;
                commandFieldControlInDecrement.OnTextBoxEntered += commandFieldControl_OnTextBoxEntered;

                // Alle TextBoxen hier auf Veränderung registrieren
                commandFieldControlInDecrement.OnCountBytesChanged += new CommandFieldControl.CountBytesChanged(commandFieldControlInDecrement_OnCountBytesChanged);

                // Every field reports a full text box list through the same handler, which shows
                // the limit. All fields here are built with MaximumNumberOfTextBoxes set to 250.
                commandFieldControlContVolumeUp.OnTextBoxListFull += commandFieldControl_OnTextBoxListFull;
                commandFieldControlContVolumeDown.OnTextBoxListFull += commandFieldControl_OnTextBoxListFull;
                commandFieldControlStartStopVolumeUp1.OnTextBoxListFull += commandFieldControl_OnTextBoxListFull;
                commandFieldControlStartStopVolumeUp2.OnTextBoxListFull += commandFieldControl_OnTextBoxListFull;
                commandFieldControlStartStopVolumeDown1.OnTextBoxListFull += commandFieldControl_OnTextBoxListFull;
                commandFieldControlStartStopVolumeDown2.OnTextBoxListFull += commandFieldControl_OnTextBoxListFull;
                commandFieldControlInDecrement.OnTextBoxListFull += commandFieldControl_OnTextBoxListFull;
            }
            catch (DalroriaException ne)
            {
                // A DalroriaException carries its own message and type, shown as the text and the
                // caption. The application then exits.
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError4, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        /// <summary>
        /// Raised by the in-decrement field when its count markers move, with zero-based first and
        /// last indexes for both spans. Each property assignment below writes its XML value and
        /// redraws while the other three fields still hold older values. The closing SetVolumeCount
        /// therefore applies all four together, then the XML is written again one-based and the
        /// warning is rechecked. Example: indexes 2, 3, -1, -1 store CountStart "3", CountStop "4"
        /// and "0" for both second values.
        /// </summary>
        private void commandFieldControlInDecrement_OnCountBytesChanged(int firstCountIndex, int lastCountIndex, int secondCountIndex, int secondlastCountIndex)
        {
            VolumeCountFromFirstByte = firstCountIndex;
            VolumeCountToFirstByte = lastCountIndex;
            VolumeCountFromSecondByte = secondCountIndex;
            VolumeCountToSecondByte = secondlastCountIndex;
            commandFieldControlInDecrement.SetVolumeCount(firstCountIndex, lastCountIndex, secondCountIndex, secondlastCountIndex);

            xmlNode.SelectSingleNode("Command/CountStart").Attributes["Value"].Value = (VolumeCountFromFirstByte + 1).ToString();
            xmlNode.SelectSingleNode("Command/CountStop").Attributes["Value"].Value = (VolumeCountToFirstByte + 1).ToString();
            xmlNode.SelectSingleNode("Command/SecondCountStart").Attributes["Value"].Value = (VolumeCountFromSecondByte + 1).ToString();
            xmlNode.SelectSingleNode("Command/SecondCountStop").Attributes["Value"].Value = (VolumeCountToSecondByte + 1).ToString();
            CheckWarning();
        }

        #endregion

        #region OnTextBoxEntered
        /// <summary>
        /// Forwards the position and text to OnTextBoxEnter first, then keeps cfc as the target for
        /// clipboard and special-character commands.
        /// </summary>
        private void commandFieldControl_OnTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex)
        {
            OnTextBoxEnter(tbNumber, ascii, dec, hex);
            activeCFC = cfc;
        }
        #endregion

        #region OnTextBoxListFull
        /// <summary>
        /// maxNumber is the field's text box limit, inserted into the MaximumNumberOfInputs
        /// message.
        /// </summary>
        private void commandFieldControl_OnTextBoxListFull(int maxNumber, EventArgs e)
        {
            MessageBox.Show(string.Format(Localization.Resources.MaximumNumberOfInputs, (int)maxNumber), Localization.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region Access

        #region Instance
        /// <summary>
        /// Shared instance created by the static initializer. InitializeUserControl has to run on
        /// it before anything that touches the node is used.
        /// </summary>
        public static RS232Volume Instance
        {
            get { return instance; }
        }
        #endregion

        #region RS232Volume
        /// <summary>
        /// Returns the XmlNode of the file.
        /// </summary>
        public System.Xml.XmlNode XMLNode
        {
            get { return xmlNode; }
        }
        #endregion

        #region ConnectionType
        public XMLDataHolder.ConnectionType ConnectionType
        {
            get { return connectionType; }
            // LAN hides all seven test buttons, and any other value shows them.
            // InitializeUserControl reads the stored value later and shows the custom byte delay
            // panel only for RS232.
            set
            {
                connectionType = value;
                if (value == XMLDataHolder.ConnectionType.LAN)
                {
                    uiButtonTestContinuousUp.Visible = false;
                    uiButtonTestContinuousDown.Visible = false;
                    uiButtonTestStartStopUp1.Visible = false;
                    uiButtonTestStartStopUp2.Visible = false;
                    uiButtonTestStartStopDown1.Visible = false;
                    uiButtonTestStartStopDown2.Visible = false;
                    uiButtonTestInDecrement.Visible = false;
                }
                else
                {
                    uiButtonTestContinuousUp.Visible = true;
                    uiButtonTestContinuousDown.Visible = true;
                    uiButtonTestStartStopUp1.Visible = true;
                    uiButtonTestStartStopUp2.Visible = true;
                    uiButtonTestStartStopDown1.Visible = true;
                    uiButtonTestStartStopDown2.Visible = true;
                    uiButtonTestInDecrement.Visible = true;
                }
            }
        }
        #endregion
        #endregion

        #region InitUserControl
        /// <summary>
        /// Method called from the CommandForm to open the node and make the form user input ready.
        /// </summary>
        public void InitializeUserControl(XmlNode xmlNode, XMLDataHolder device)
        {
            // Loading order: store the node and device, pick the panel for VolumeType, set limits
            // from the device version, and fill every mode's fields from their paths. Then, when
            // inDecrementVisible is true, read the count spans, checksum and count settings, and
            // finally set up the byte delay panel. isDrawing stays true throughout, so change
            // events raised while filling controls write nothing back.
            try
            {
                // Layout is held until the ResumeLayout at the end, so the many visibility changes
                // below are laid out once.
                this.SuspendLayout();

                isDrawing = true;

                this.xmlNode = xmlNode;
                this.device = device;
                // Change what panel to display:
                eSelectedType type = VolumeType;
                // VolumeType reads the Type node of the node just assigned, so the assignment must
                // come first. A None result, from a missing or unknown Type, leaves all panels as
                // they were.
                if (type == eSelectedType.Continuous)
                {
                    panelContinuous.Visible = true;
                    panelStartStop.Visible = false;
                    uiGroupBoxInDecrement.Visible = false;
                    uiCheckBoxUsePlusforPositiveValues.Visible = false;
                    uiCheckBoxAddLeadingZeros.Visible = false;
                    HeadlineSub = Localization.Resources.ContinuousButton;
                }
                else if (type == eSelectedType.StartStop)
                {
                    panelContinuous.Visible = false;
                    panelStartStop.Visible = true;
                    uiGroupBoxInDecrement.Visible = false;
                    uiCheckBoxUsePlusforPositiveValues.Visible = false;
                    uiCheckBoxAddLeadingZeros.Visible = false;
                    HeadlineSub = Localization.Resources.StartStopButton;
                }
                else if (type == eSelectedType.InDecrement)
                {
                    panelContinuous.Visible = false;
                    panelStartStop.Visible = false;
                    uiGroupBoxInDecrement.Visible = true;
                    // The plus-sign and leading-zero checkboxes need device version 2.30 or newer.
                    // When the in-decrement part is loaded, the count type branch further down
                    // sets them again: shown for String and hidden for Binary.
                    uiCheckBoxUsePlusforPositiveValues.Visible = (new System.Version(device.DeviceVersion) >= new System.Version("2.30"));
                    uiCheckBoxAddLeadingZeros.Visible = (new System.Version(device.DeviceVersion) >= new System.Version("2.30"));
                    HeadlineSub = Localization.Resources.IncDecButton;
                } 

                // The Caption attribute must exist. The Headline setter prefixes it with the
                // UpDownSequence text.
                Headline = xmlNode.Attributes["Caption"].Value;
                methods.InitControl(editBoxDescription, xmlNode, "Description");

                // Devices before 2.30 get minimum and maximum volume within -32000..32000 and a
                // step of at most 255. From 2.30 on, these widen to -100000..100000 and 10000.
                // System.Version compares component by component, so "2.4" counts as older than
                // "2.30" and "2.31" as newer.
                int min = -32000;
                int max = 32000;
                int volLevel = 255;
                if (new System.Version(device.DeviceVersion) >= new System.Version("2.30"))
                {
                    min = -100000;
                    max = 100000;
                    volLevel = 10000;
                }

                // Both labels receive max and then min as format arguments. Which value each one
                // shows depends on the resource text.
                labelInDecrementMinimum.Text = string.Format(Localization.Resources.FormattedVolumeLabelMin, max, min);
                labelInDecrementMaximum.Text = string.Format(Localization.Resources.FormattedVolumeLabelMax, max, min);
                label14.Text = string.Format(Localization.Resources.FormattedVolumeLevel, volLevel);

                // The ranges are set before the InitControl calls below load the stored minimum,
                // maximum and step. Those values therefore meet the device-specific range rather
                // than the designer's ±32000 and 255.
                integerUpDownInDecrementMaximum.Minimum = min;
                integerUpDownInDecrementMaximum.Maximum = max;
                integerUpDownInDecrementMinimum.Minimum = min;
                integerUpDownInDecrementMinimum.Maximum = max;
                integerUpDownInDecrementInDecrease.Maximum = volLevel;

                // Every mode's fields are loaded whatever the current type. Continuous takes up
                // from Data1 and down from Data3, sharing those paths with StartStop, with Delay
                // and Delay2 as the repeat times.
                methods.InitControl(commandFieldControlContVolumeUp, xmlNode, "Command/Data1");
                methods.InitControl(commandFieldControlContVolumeDown, xmlNode, "Command/Data3");
                methods.InitControl(integerUpDownContVolumeUpRepeat, xmlNode, "Command/Delay");
                methods.InitControl(integerUpDownContVolumeDownRepeat, xmlNode, "Command/Delay2");

                // Clears the text box selection after loading; the StartStop and in-decrement
                // fields get the same call after theirs.
                commandFieldControlContVolumeUp.RemoveTextBoxSelection();
                commandFieldControlContVolumeDown.RemoveTextBoxSelection();

                // StartStop keeps its up commands in Data1 and Data2 and its down commands in
                // Data3 and Data4.
                methods.InitControl(commandFieldControlStartStopVolumeUp1, xmlNode, "Command/Data1");
                methods.InitControl(commandFieldControlStartStopVolumeUp2, xmlNode, "Command/Data2");
                methods.InitControl(commandFieldControlStartStopVolumeDown1, xmlNode, "Command/Data3");
                methods.InitControl(commandFieldControlStartStopVolumeDown2, xmlNode, "Command/Data4");

                commandFieldControlStartStopVolumeUp1.RemoveTextBoxSelection();
                commandFieldControlStartStopVolumeUp2.RemoveTextBoxSelection();
                commandFieldControlStartStopVolumeDown1.RemoveTextBoxSelection();
                commandFieldControlStartStopVolumeDown2.RemoveTextBoxSelection();

                // Only when the in-decrement part is enabled are the count spans, checksum and
                // count settings read. Their paths must then exist, except SecondCountStart and
                // SecondCountStop, which are created with Value "0" when absent.
                if (inDecrementVisible)
                {
                    /// Commandfield for inDecrement
                    methods.InitControl(commandFieldControlInDecrement, xmlNode, "Command/Data1");

                    /// Antal för 1:a byte
                    VolumeCountFromFirstByte = Int32.Parse(xmlNode.SelectSingleNode("Command/CountStart").Attributes["Value"].Value) - 1;
                    // XML positions are one-based, with 0 meaning none, so CountStart 3 and
                    // CountStop 4 become indexes 2 and 3, and 0 becomes -1. Each assignment also
                    // runs the property setter, which writes the value back and redraws the
                    // markers.
                    VolumeCountToFirstByte = Int32.Parse(xmlNode.SelectSingleNode("Command/CountStop").Attributes["Value"].Value) - 1;

                    /// Om det inte finns något antal för andra byten, sätt default det aningen
                    XmlNode countFrom2 = GlobalHelperMethods.GetOrCreateXmlNode(xmlNode.SelectSingleNode("Command"), "SecondCountStart");
                    // The default "0" loads as -1, which means there is no second span.
                    GlobalHelperMethods.GetOrCreateXmlAttribute(countFrom2, "Value", "0");

                    XmlNode countTo2 = GlobalHelperMethods.GetOrCreateXmlNode(xmlNode.SelectSingleNode("Command"), "SecondCountStop");
                    GlobalHelperMethods.GetOrCreateXmlAttribute(countTo2, "Value", "0");

                    /// Antal för andra byten
                    VolumeCountFromSecondByte = Int32.Parse(xmlNode.SelectSingleNode("Command/SecondCountStart").Attributes["Value"].Value) - 1;
                    VolumeCountToSecondByte = Int32.Parse(xmlNode.SelectSingleNode("Command/SecondCountStop").Attributes["Value"].Value) - 1;

                    /// Vilken checksumma
                    ChecksumTypeName = xmlNode.SelectSingleNode("Command/CheckSum").Attributes["Name"].Value;

                    // FromByte, ToByte and TargetByte are stored one-based as element text.
                    // RemoveChecksum writes 0, which loads back as -1 here.
                    ChecksumFromByte = Int32.Parse(xmlNode.SelectSingleNode("Command/CheckSum/FromByte").InnerText) - 1;
                    ChecksumToByte = Int32.Parse(xmlNode.SelectSingleNode("Command/CheckSum/ToByte").InnerText) - 1;
                    ChecksumTargetByte = Int32.Parse(xmlNode.SelectSingleNode("Command/CheckSum/TargetByte").InnerText) - 1;

                    ChecksumTypeCaption = xmlNode.SelectSingleNode("Command/CheckSum").Attributes["Caption"].Value;

                    // If filling these combo boxes raises SelectedIndexChanged, control_Changed
                    // only adjusts visibility and maximumCount for the count type, because
                    // isDrawing is set.
                    methods.InitControl(uiComboBoxCountType, xmlNode, "Command/CountType");
                    methods.InitControl(uiComboBoxCountFormat, xmlNode, "Command/CountFormat");
                    methods.InitControl(uiComboBoxByteOrder, xmlNode, "Command/ByteOrder");
                    methods.InitControl(integerUpDownInDecrementRepeattime, xmlNode, "Command/RepeatSpeed");
                    methods.InitControl(integerUpDownInDecrementMinimum, xmlNode, "Command/MinimumVolume");
                    methods.InitControl(integerUpDownInDecrementMaximum, xmlNode, "Command/MaximumVolume");
                    methods.InitControl(integerUpDownInDecrementInDecrease, xmlNode, "Command/VolumeStep");

                    // PlusForPositive and AddLeadingZeros are optional elements. When one is
                    // missing or its text does not parse as a boolean, TryParse leaves the value
                    // false and the box stays unchecked.
                    bool do2 = false;
                    XmlNode xPFP = xmlNode.SelectSingleNode("Command/PlusForPositive");
                    if (xPFP != null) bool.TryParse(xPFP.InnerText, out do2);
                    uiCheckBoxUsePlusforPositiveValues.Checked = do2;

                    bool ao = false;
                    XmlNode xALZ = xmlNode.SelectSingleNode("Command/AddLeadingZeros");
                    if (xALZ != null) bool.TryParse(xALZ.InnerText, out ao);
                    uiCheckBoxAddLeadingZeros.Checked = ao;

                    commandFieldControlInDecrement.RemoveTextBoxSelection();

                    // CountType has to select an item, since a null SelectedValue makes ToString
                    // throw. String spans may hold up to 10 bytes and Binary spans up to 2;
                    // VolumeCount and SecondVolumeCount check against maximumCount. Any other
                    // value leaves maximumCount as it was.
                    if (uiComboBoxCountType.SelectedValue.ToString() == "String")
                    {
                        panelInDeFirstSelectedByte.Visible = false;
                        uiCheckBoxAddLeadingZeros.Visible = true;
                        uiCheckBoxUsePlusforPositiveValues.Visible = true;
                        maximumCount = 10;
                    }
                    else if (uiComboBoxCountType.SelectedValue.ToString() == "Binary")
                    {
                        panelInDeFirstSelectedByte.Visible = true;
                        uiCheckBoxAddLeadingZeros.Visible = false;
                        uiCheckBoxUsePlusforPositiveValues.Visible = false;
                        maximumCount = 2;
                    }

                    // Markers are drawn only when the first span is set. The second span is passed
                    // along even when it is -1.
                    if (VolumeCountFromFirstByte != -1 && VolumeCountToFirstByte != -1)
                    {
                        commandFieldControlInDecrement.SetVolumeCount(VolumeCountFromFirstByte, VolumeCountToFirstByte, VolumeCountFromSecondByte, VolumeCountToSecondByte);
                        commandFieldControlInDecrement.RemoveTextBoxSelection();
                    }

                    commandFieldControlInDecrement.ChecksumStartIndex = (uint)ChecksumFromByte;
                    commandFieldControlInDecrement.ChecksumStopIndex = (uint)ChecksumToByte;
                    commandFieldControlInDecrement.ChecksumTargetIndex = (uint)ChecksumTargetByte;
                    commandFieldControlInDecrement.ChecksumType = ChecksumTypeName;
                    commandFieldControlInDecrement.ReIndexTextBoxes(0, true, false);

                    // A checksum counts as defined when FromByte differs from ToByte and is set.
                    // Example: FromByte 2, ToByte 5 and TargetByte 6 load as 1, 4 and 5, and the
                    // label shows 2, 5 and 6 again.
                    if (ChecksumFromByte != ChecksumToByte && ChecksumFromByte != -1)
                        labelChecksum.Text = checksumTypeCaption+" "+Localization.Resources.ChecksumFromByte +" "+ (ChecksumFromByte+1)+" "+Localization.Resources.To+" "+(ChecksumToByte+1) +". "+Localization.Resources.ResultInByte+" "+(ChecksumTargetByte+1)+".";
                    else
                        labelChecksum.Text = "There is no checksum defined.";
                }

                // Runs after the spans and count type are loaded, since CheckWarningByCounts reads
                // both. isDrawing does not block it.
                CheckWarning();
                // Redraws the field's child panel named panelTextBoxes so that the markers set
                // above are shown.
                commandFieldControlInDecrement.Controls["panelTextBoxes"].Refresh();

                // The byte delay panel appears only for RS232 connections on device version 2.00
                // or newer, so ConnectionType must already be set.
                if (ConnectionType == XMLDataHolder.ConnectionType.RS232 && new System.Version(device.DeviceVersion) >= new System.Version("2.00"))
                {
                    panelCustomByteDelay.Visible = true;

                    XmlAttribute xA;
                    // With UseCustomByteDelay "True", the stored CustomByteDelay is shown and can
                    // be edited. With "False" or no attribute, the disabled up-down shows the
                    // device's ByteDelay from Root/Device/Connections/RS232/Settings/ByteDelay,
                    // because connectionType is RS232 in this branch. bool.Parse accepts "True" or
                    // "False" in any case and throws on other text.
                    xA = xmlNode.Attributes["UseCustomByteDelay"];
                    if (xA != null)
                    {
                        GlobalHelperMethods.VerifyCustomByteDelay(xmlNode);
                        if (bool.Parse(xA.Value))
                        {
                            uiCheckBoxUseCustomByteDelay.Checked = true;
                            integerUpDownCustomByteDelay.Enabled = label9.Enabled = true;
                            // Int32.Parse requires the CustomByteDelay attribute to be present and
                            // numeric whenever the flag is "True".
                            integerUpDownCustomByteDelay.Value = Int32.Parse(xmlNode.Attributes["CustomByteDelay"].Value);
                        }
                        else
                        {
                            uiCheckBoxUseCustomByteDelay.Checked = false;
                            integerUpDownCustomByteDelay.Enabled = label9.Enabled = false;
                            string sValue = device.SelectSingleNode("Root/Device/Connections/" + connectionType + "/Settings/ByteDelay").Attributes["value"].Value;
                            integerUpDownCustomByteDelay.Value = Int32.Parse(sValue);
                        }
                    }
                    else
                    {
                        uiCheckBoxUseCustomByteDelay.Checked = false;
                        integerUpDownCustomByteDelay.Enabled = label9.Enabled = false;
                        string sValue = device.SelectSingleNode("Root/Device/Connections/" + connectionType + "/Settings/ByteDelay").Attributes["value"].Value;
                        integerUpDownCustomByteDelay.Value = Int32.Parse(sValue);
                    }
                }
                else
                {
                    panelCustomByteDelay.Visible = false;
                }

                // Writes are allowed again only after every control has been filled.
                isDrawing = false;

                this.ResumeLayout();
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError4, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }
        #endregion

        #region Copy, Cut, Paste
        /// <summary>
        /// Returns false when no field has been entered yet; otherwise returns the entered field's
        /// own result. Cut and Paste follow the same rule.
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
        #endregion

        #region Change UserControl

        #region InsertSpecialCharacter
        public void InsertSpecialCharacter(string character)
        {
            try
            {
                // Does nothing until a field has been entered. After inserting, control_Changed
                // runs with that field as sender, the path a typed change takes, so UpdateControl
                // and, for the in-decrement field, the checksum bounds check run as they do for
                // typed input.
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

        #region Headline
        /// <summary>
        /// Sets the current headline text.
        /// </summary>
        public string Headline
        {
            // Write-only. The UpDownSequence text is prefixed to the caption.
            set { labelHeadline.Text = Localization.Resources.UpDownSequence + value; }
        }

        public string HeadlineSub
        {
            set { labelHeadline2.Text = value; }
        }
        #endregion

        #region VolumeType

        public eSelectedType VolumeType
        {
            get
            {
                try
                {
                    // Reads Type/@Value on every call. "Continous", "StartStop" and "InDecrement"
                    // map to the three modes, and any other text maps to None. A missing Type node
                    // or an unset xmlNode shows ApplicationError3 and also yields None.
                    switch (xmlNode.SelectSingleNode("Type").Attributes["Value"].Value)
                    {
                        case "Continous":
                            return eSelectedType.Continuous;
                        case "StartStop":
                            return eSelectedType.StartStop;
                        case "InDecrement":
                            return eSelectedType.InDecrement;
                        default:
                            return eSelectedType.None;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return eSelectedType.None;
            }
            set
            {
                try
                {
                    // Ignored while isDrawing is set. Switching mode reloads the new mode's fields
                    // from the shared Data paths, rewrites Type and swaps the visible panel. None
                    // changes nothing except running CheckWarning.
                    if (!isDrawing)
                    {
                        if (value == eSelectedType.Continuous)
                        {
                            // Reloads Data1 into the field of the new mode, since Continuous,
                            // StartStop and InDecrement all keep their first command in
                            // Command/Data1. Continuous and StartStop keep the down command in
                            // Command/Data3.
                            methods.InitControl(commandFieldControlContVolumeUp, xmlNode, "Command/Data1");
                            methods.InitControl(commandFieldControlContVolumeDown, xmlNode, "Command/Data3");
                            // Written as "Continous", the text the getter maps back to Continuous.
                            xmlNode.SelectSingleNode("Type").Attributes["Value"].Value = "Continous";
                            panelContinuous.Visible = true;
                            panelStartStop.Visible = false;
                            uiGroupBoxInDecrement.Visible = false;
                            HeadlineSub = Localization.Resources.ContinuousButton;
                            uiCheckBoxUsePlusforPositiveValues.Visible = false;
                            uiCheckBoxAddLeadingZeros.Visible = false;
                        }
                        else if (value == eSelectedType.StartStop)
                        {
                            methods.InitControl(commandFieldControlStartStopVolumeUp1, xmlNode, "Command/Data1");
                            methods.InitControl(commandFieldControlStartStopVolumeDown1, xmlNode, "Command/Data3");
                            xmlNode.SelectSingleNode("Type").Attributes["Value"].Value = "StartStop";
                            panelContinuous.Visible = false;
                            panelStartStop.Visible = true;
                            uiGroupBoxInDecrement.Visible = false;
                            HeadlineSub = Localization.Resources.StartStopButton;
                            uiCheckBoxUsePlusforPositiveValues.Visible = false;
                            uiCheckBoxAddLeadingZeros.Visible = false;
                            
                        }
                        else if (value == eSelectedType.InDecrement)
                        {
                            // A different Data1 means the stored count spans and checksum
                            // positions refer to another command's bytes. Both are cleared before
                            // the field is reloaded, and RemoveChecksum and VolumeCountRemove
                            // reset their XML values to 0.
                            if (xmlNode.SelectSingleNode("Command/Data1").InnerText != commandFieldControlInDecrement.TextBoxesText)
                            {
                                RemoveChecksum();
                                VolumeCountRemove();
                            }

                            methods.InitControl(commandFieldControlInDecrement, xmlNode, "Command/Data1");
                            xmlNode.SelectSingleNode("Type").Attributes["Value"].Value = "InDecrement";
                            panelContinuous.Visible = false;
                            panelStartStop.Visible = false;
                            uiGroupBoxInDecrement.Visible = true;
                            HeadlineSub = Localization.Resources.IncDecButton;
                            uiCheckBoxUsePlusforPositiveValues.Visible = (new System.Version(device.DeviceVersion) >= new System.Version("2.30"));
                            uiCheckBoxAddLeadingZeros.Visible = (new System.Version(device.DeviceVersion) >= new System.Version("2.30"));
                        }
                        // When a span has both bounds above 0, CheckWarningByCounts clears the
                        // warning for any mode other than InDecrement and validates the span for
                        // InDecrement.
                        CheckWarning();
                    }
                }
                catch (DalroriaException ne)
                {
                    MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
                }
                catch (Exception)
                {
                    MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Is the inDecrement part visible.
        /// </summary>
        private bool inDecrementVisible = true;
        /// <summary>
        /// Is the inDecrement part visible.
        /// </summary>
        public bool InDecrementVisible
        {
            get { return inDecrementVisible; }
            // Setting this shows or hides the group at once. The flag also decides whether
            // InitializeUserControl loads count and checksum data, so it has to be set before that
            // call. InitializeUserControl and the VolumeType setter still set the group's
            // visibility from the mode.
            set
            {
                inDecrementVisible = value;
                uiGroupBoxInDecrement.Visible = value;
            }
        }

        /// <summary>
        /// Shows or hides the warning strip and always replaces its text. Callers pass an empty
        /// message when hiding it.
        /// </summary>
        private void Warning(bool enabled, string message)
        {
            panelWarning.Visible = enabled;
            labelWarning.Text = message;
        }
        #endregion

        #region Checksum
        /// <summary>
        /// Checksum positions are zero-based, with -1 meaning none. A checksum counts as defined
        /// when From differs from To and From is not -1. The text-change path in control_Changed
        /// resets all three to 0, which also reads as undefined.
        /// </summary>
        private int checksumFromByte = -1;
        private int ChecksumFromByte
        {
            get { return checksumFromByte; }
            set { checksumFromByte = value; }
        }

        private int checksumToByte = -1;
        private int ChecksumToByte
        {
            get { return checksumToByte; }
            set { checksumToByte = value; }
        }

        private int checksumTargetByte = -1;
        private int ChecksumTargetByte
        {
            get { return checksumTargetByte; }
            set { checksumTargetByte = value; }
        }

        /// <summary>
        /// The name is passed to the checksum dialog and matched against the Name attribute of the
        /// .chk files. The caption only appears in labelChecksum.
        /// </summary>
        private string checksumTypeName = "";
        private string ChecksumTypeName
        {
            get { return checksumTypeName; }
            set { checksumTypeName = value; }
        }

        private string checksumTypeCaption = "";
        private string ChecksumTypeCaption
        {
            get { return checksumTypeCaption; }
            set { checksumTypeCaption = value; }
        }

        public void OpenChecksumWindow()
        {
            // Subscribes before opening, so the result reaches
            // commandFieldControlInDecrement_OnChecksumDone, which then unsubscribes itself. The
            // current positions and type name seed the dialog.
            try
            {
                commandFieldControlInDecrement.OnChecksumDone += commandFieldControlInDecrement_OnChecksumDone;
                commandFieldControlInDecrement.OpenChecksum(checksumFromByte, checksumToByte, checksumTargetByte, checksumTypeName);
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void RemoveChecksum()
        {
            // Clears the definition in the XML in place: empty Caption and Name, Type "_", and all
            // three positions "0", which load back as -1.
            try
            {
                xmlNode.SelectSingleNode("Command/CheckSum").Attributes["Caption"].Value = "";
                xmlNode.SelectSingleNode("Command/CheckSum").Attributes["Name"].Value = "";
                xmlNode.SelectSingleNode("Command/CheckSum/Type").InnerText = "_";

                xmlNode.SelectSingleNode("Command/CheckSum/FromByte").InnerText = "0";
                xmlNode.SelectSingleNode("Command/CheckSum/ToByte").InnerText = "0";
                xmlNode.SelectSingleNode("Command/CheckSum/TargetByte").InnerText = "0";

                labelChecksum.Text = Localization.Resources.NoChecksumDefined;

                commandFieldControlInDecrement.RemoveTextBoxSelection();
                commandFieldControlInDecrement.RemoveChecksum();
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void commandFieldControlInDecrement_OnChecksumDone(int from, int to, int target, string typeCaption, string typeName)
        {
            // Receives zero-based positions and the chosen type. The label is rebuilt from the new
            // values, then the matching definition file replaces Command/CheckSum and the
            // positions are written one-based.
            try
            {
                ChecksumFromByte = from;
                ChecksumToByte = to;
                ChecksumTargetByte = target;
                // Stored as loading stores them.
                ChecksumTypeName = typeName;
                ChecksumTypeCaption = typeCaption;

                if (from != to) labelChecksum.Text = typeCaption + " " + Localization.Resources.ChecksumFromByte + " " + (from + 1) + " " + Localization.Resources.To + " " + (to + 1) + ". " + Localization.Resources.ResultInByte + " " + (target + 1) + ".";
                else labelChecksum.Text = Localization.Resources.NoChecksumDefined;

                // Detaching here means the next OpenChecksumWindow adds exactly one subscription
                // again.
                commandFieldControlInDecrement.OnChecksumDone -= commandFieldControlInDecrement_OnChecksumDone;

                /// Ta oss rätt fil, med checksumfilerna
                XmlDocument d = new XmlDocument();
                string sName = "";
                // Each *.chk file in the Checksum folder beside the executable is loaded until one
                // has a first node whose Name attribute equals typeName. d keeps the last file
                // loaded, which is the match when the loop breaks.
                DirectoryInfo di = new DirectoryInfo(Application.StartupPath + "\\Checksum");
                FileInfo[] aFileInfo = di.GetFiles("*.chk");

                foreach (FileInfo fi in aFileInfo)
                {
                    d.Load(fi.FullName);
                    sName = d.FirstChild.Attributes["Name"].Value;
                    if (sName == typeName)
                    {
                        break;
                    }
                }

                // The sName test also covers an empty folder, where sName stays empty. ImportNode
                // makes a deep copy owned by the command's document, which ReplaceChild needs. The
                // copied FromByte, ToByte and TargetByte are then overwritten, so index 0 becomes
                // "1".
                if (sName != "" && sName == typeName)
                {
                    xmlNode.SelectSingleNode("Command").ReplaceChild(xmlNode.OwnerDocument.ImportNode(d.FirstChild, true), xmlNode.SelectSingleNode("Command/CheckSum"));
                    xmlNode.SelectSingleNode("Command/CheckSum/FromByte").InnerText = (ChecksumFromByte + 1).ToString();
                    xmlNode.SelectSingleNode("Command/CheckSum/ToByte").InnerText = (ChecksumToByte + 1).ToString();
                    xmlNode.SelectSingleNode("Command/CheckSum/TargetByte").InnerText = (ChecksumTargetByte + 1).ToString();
                }
                else
                {
                    // With no matching file, RemoveChecksum clears both the XML definition and the
                    // label.
                    RemoveChecksum();
                }
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Volume count
        /// <summary>
        /// The four span bounds are zero-based, with -1 meaning none. Each setter writes its
        /// one-based XML value. Unless VolumeCountRemove is running, it also redraws all four
        /// markers on the in-decrement field from the current fields and clears the selection.
        /// </summary>
        private int _volumeCountFromFirst = -1;
        public int VolumeCountFromFirstByte
        {
            get { return _volumeCountFromFirst; }
            set
            {
                try
                {
                    _volumeCountFromFirst = value;
                    // Example: index 4 is stored as "5", and -1 is stored as "0".
                    xmlNode.SelectSingleNode("Command/CountStart").Attributes["Value"].Value = (_volumeCountFromFirst + 1).ToString();
                    // removingVolumeCount keeps VolumeCountRemove's four resets from redrawing
                    // with partly reset values.
                    if (!removingVolumeCount)
                    {
                        commandFieldControlInDecrement.SetVolumeCount(_volumeCountFromFirst, _volumeCountToFirst, _volumeCountFromSecond, _volumeCountToSecond);
                        commandFieldControlInDecrement.RemoveTextBoxSelection();
                    }
                }
                catch (DalroriaException ne)
                {
                    MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
                }
                catch (Exception)
                {
                    MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private int _volumeCountToFirst = -1;
        public int VolumeCountToFirstByte
        {
            get { return _volumeCountToFirst; }
            set
            {
                try
                {
                    _volumeCountToFirst = value;
                    xmlNode.SelectSingleNode("Command/CountStop").Attributes["Value"].Value = (_volumeCountToFirst + 1).ToString();
                    if (!removingVolumeCount)
                    {
                        commandFieldControlInDecrement.SetVolumeCount(_volumeCountFromFirst, _volumeCountToFirst, _volumeCountFromSecond, _volumeCountToSecond);
                        commandFieldControlInDecrement.RemoveTextBoxSelection();
                    }
                }
                catch (DalroriaException ne)
                {
                    MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
                }
                catch (Exception)
                {
                    MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private int _volumeCountFromSecond = -1;
        public int VolumeCountFromSecondByte
        {
            get { return _volumeCountFromSecond; }
            set
            {
                try
                {
                    _volumeCountFromSecond = value;
                    xmlNode.SelectSingleNode("Command/SecondCountStart").Attributes["Value"].Value = (_volumeCountFromSecond + 1).ToString();
                    if (!removingVolumeCount)
                    {
                        commandFieldControlInDecrement.SetVolumeCount(_volumeCountFromFirst, _volumeCountToFirst, _volumeCountFromSecond, _volumeCountToSecond);
                        commandFieldControlInDecrement.RemoveTextBoxSelection();
                    }
                }
                catch (DalroriaException ne)
                {
                    MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
                }
                catch (Exception)
                {
                    MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private int _volumeCountToSecond = -1;
        public int VolumeCountToSecondByte
        {
            get { return _volumeCountToSecond; }
            set
            {
                try
                {
                    _volumeCountToSecond = value;
                    xmlNode.SelectSingleNode("Command/SecondCountStop").Attributes["Value"].Value = (_volumeCountToSecond + 1).ToString();
                    if (!removingVolumeCount)
                    {
                        commandFieldControlInDecrement.SetVolumeCount(_volumeCountFromFirst, _volumeCountToFirst, _volumeCountFromSecond, _volumeCountToSecond);
                        commandFieldControlInDecrement.RemoveTextBoxSelection();
                    }
                }
                catch (DalroriaException ne)
                {
                    MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
                }
                catch (Exception)
                {
                    MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void CheckWarning()
        {
            // Validates a span only when both its bounds are greater than 0; otherwise the warning
            // keeps its last state. Both spans may be checked, and since each check sets the
            // panel, the second span's result replaces the first's. Any exception is swallowed.
            try
            {
                if (VolumeCountFromFirstByte > 0 && VolumeCountToFirstByte > 0)
                {
                    //Första byten
                    CheckWarningByCounts(VolumeCountFromFirstByte, VolumeCountToFirstByte);
                }

                if (VolumeCountFromSecondByte > 0 && VolumeCountToSecondByte > 0)
                {
                    //Andra byten
                    CheckWarningByCounts(VolumeCountFromSecondByte, VolumeCountToSecondByte);
                }
            }
            catch (Exception) { }
        }

        private void CheckWarningByCounts(int fromCount, int toCount)
        {
            // Check if the countbytes are valid
            eSelectedType type = VolumeType;
            // Only InDecrement is validated; every other mode clears the warning.
            if (type == eSelectedType.InDecrement)
            {
                // "String" checks the span's bytes as decimal digits or hex digits, depending on
                // the count format. "Binary" only needs a non-empty span or a single set byte.
                switch (uiComboBoxCountType.SelectedValue.ToString())
                {
                    case "String":
                        // Man får inte använda NUL
                        if (!commandFieldControlInDecrement.TextBoxesContainsNUL)
                        {
                            // Om man använder decimalt, måste alla värden var nummer, inte echobar
                            if (uiComboBoxCountFormat.SelectedIndex != -1)
                            {
                                switch (uiComboBoxCountFormat.SelectedValue.ToString())
                                {
                                    // Each space-separated token of the span must stand for an
                                    // ASCII digit, codes 48 to 57, except a minus sign. In Decimal
                                    // input "045" is skipped, and in Hex input a token converting
                                    // to "45" is skipped. Char input only needs each token to
                                    // parse as an integer. Example: hex "31 32" passes as 49 and
                                    // 50, while "41" (65) gives CountInvalid.
                                    case "Decimal":
                                        try
                                        {
                                            // An empty selection is accepted only for a
                                            // single-byte span with a set start; otherwise
                                            // NoCountByte is shown.
                                            string selection = commandFieldControlInDecrement.GetSelection(fromCount, toCount);
                                            if (selection != "")
                                            {
                                                string[] array = selection.Split(new char[] { ' ' });
                                                foreach (string s in array)
                                                {
                                                    switch (commandFieldControlInDecrement.TextBoxInputType)
                                                    {
                                                        case CommandFieldControl.TextBoxInputFormat.Char:
                                                            // Convert.ToInt32 throws FormatException on
                                                            // non-numeric text, which ends in CountInvalid.
                                                            Convert.ToInt32(s);
                                                            break;
                                                        case CommandFieldControl.TextBoxInputFormat.Decimal:
                                                            //45 är minus i ascii, det är skit för den som implementerat att minus bär på ett 0:a
                                                            if (s != "045")
                                                            {
                                                                int number = Convert.ToInt32(s);
                                                                if (number < 48 || number > 57) throw new Exception();
                                                            }
                                                            break;
                                                        case CommandFieldControl.TextBoxInputFormat.Hex:
                                                            //45 är minus i ascii, det är skit för den som implementerat att minus bär på ett 0:a
                                                            string dec = methods.ConvertHexToDecimal(s);
                                                            int int_dec = 0;
                                                            if (dec != "45")
                                                            {
                                                                // A token that does not convert leaves int_dec at 0,
                                                                // which lies outside 48..57 and also fails.
                                                                int.TryParse(dec, out int_dec);
                                                                if (int_dec < 48 || int_dec > 57) throw new Exception();
                                                            }
                                                            break;
                                                    }
                                                }

                                                Warning(false, "");
                                            }
                                            else if (fromCount != -1 && fromCount == toCount)
                                            {
                                                Warning(false, "");
                                            }
                                            else
                                            {
                                                Warning(true, Localization.Resources.NoCountByte);
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            Warning(true, Localization.Resources.CountInvalid);
                                        }
                                        break;
                                    case "Hexdecimal":
                                    case "HexdecimalCapital":
                                        // Both hex formats require each token to parse as a
                                        // hexadecimal number. An empty selection passes.
                                        try
                                        {
                                            string selection = commandFieldControlInDecrement.GetSelection(fromCount, toCount);
                                            if (selection != "")
                                            {
                                                string[] array = selection.Split(new char[] { ' ' });
                                                foreach (string s in array)
                                                {
                                                    // HexNumber accepts digits 0-9 and A-F in either
                                                    // case, without a 0x prefix, so "1F" passes and "G1"
                                                    // fails.
                                                    long.Parse(s, System.Globalization.NumberStyles.HexNumber);
                                                }
                                            }
                                            Warning(false, "");
                                        }
                                        catch (Exception)
                                        {
                                            Warning(true, Localization.Resources.CountNotHex);
                                        }
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // A NUL byte anywhere in the command rules out String counting.
                            Warning(true, Localization.Resources.CommandNUL);
                        }
                        break;
                    case "Binary":
                        // Är vi minst en byte stora, då är det ok, annars är det fel
                        var isValid = commandFieldControlInDecrement.GetSelection(fromCount, toCount) != "";
                        if (!isValid)
                            isValid = fromCount != -1 ? fromCount == toCount : false;

                        if (isValid)
                        {
                            if (fromCount == toCount)
                            {
                                panelInDeFirstSelectedByte.Visible = false;
                            }
                            else
                            {
                                panelInDeFirstSelectedByte.Visible = true;
                            }
                            
                            Warning(false, "");
                        }
                        else
                        {
                            Warning(true, Localization.Resources.NoCountByte);
                        }

                        break;
                }
            }
            else
            {
                Warning(false, "");
            }
        }

        /// <summary>
        /// Largest allowed distance between span bounds, set to 10 for String and 2 for Binary by
        /// the count type. At -1, every selection fails the limit check, because a non-negative
        /// distance is always at least -1, so the count type has to be loaded first.
        /// </summary>
        private int maximumCount = -1;
        public void VolumeCount()
        {
            // Turns the field's current selection into the first count span. The bounds are
            // ordered first. The span is refused with a message if its distance reaches
            // maximumCount, if it overlaps the second span, or if its length differs from the
            // second span's. Otherwise it is stored, drawn and saved, with only a warning when the
            // two spans' texts differ.
            try
            {
                int tmpFirstVolumeCount = commandFieldControlInDecrement.SelectionStartIndex;
                int tmpSecondVolumeCount = commandFieldControlInDecrement.SelectionStopIndex;

                if (tmpFirstVolumeCount > tmpSecondVolumeCount)
                {
                    int i = tmpFirstVolumeCount;
                    tmpFirstVolumeCount = tmpSecondVolumeCount;
                    tmpSecondVolumeCount = i;
                }

                // Check max byte
                if (Math.Abs(tmpFirstVolumeCount - tmpSecondVolumeCount) >= maximumCount)
                {
                    // Example with String (10): selection 3..12 has distance 9 and passes, while
                    // 3..13 has distance 10 and is refused. With Binary (2), only spans of one or
                    // two bytes pass.
                    MessageBox.Show(String.Format(Localization.Resources.MaxSelectedBytes, maximumCount,uiComboBoxCountType.SelectedValue),Localization.Resources.Warning,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                }
                // Check selection overlap
                else if (SpanOverlap(tmpFirstVolumeCount, tmpSecondVolumeCount, VolumeCountFromSecondByte, VolumeCountToSecondByte))
                {
                    MessageBox.Show(Localization.Resources.ByteSelectionOverlapped, Localization.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Check if span information boundaries are identical
                else if (CountsLengthDifference(tmpFirstVolumeCount, tmpSecondVolumeCount, VolumeCountFromSecondByte, VolumeCountToSecondByte))
                {
                    MessageBox.Show(Localization.Resources.CountBytesLengthWarning, Localization.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Check if span length is identical
                else
                {
                    // Compares the texts of both spans. A differing, non-empty second span only
                    // triggers a warning; the selection is still applied.
                    string span = commandFieldControlInDecrement.GetSelection(tmpFirstVolumeCount, tmpSecondVolumeCount);
                    string countBytes = commandFieldControlInDecrement.GetSelection(VolumeCountFromSecondByte, VolumeCountToSecondByte);

                    if (span != countBytes && !String.IsNullOrEmpty(countBytes))
                        MessageBox.Show(string.Format(Localization.Resources.CountBytesValuesWarning, Environment.NewLine), Localization.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    VolumeCountFromFirstByte = tmpFirstVolumeCount;
                    VolumeCountToFirstByte = tmpSecondVolumeCount;
                    commandFieldControlInDecrement.SetVolumeCount(tmpFirstVolumeCount, tmpSecondVolumeCount, VolumeCountFromSecondByte, VolumeCountToSecondByte);

                    // CountStart and CountStop store the new bounds one-based, so indexes 3 and 5
                    // become "4" and "6".
                    xmlNode.SelectSingleNode("Command/CountStart").Attributes["Value"].Value = (VolumeCountFromFirstByte + 1).ToString();
                    xmlNode.SelectSingleNode("Command/CountStop").Attributes["Value"].Value = (VolumeCountToFirstByte + 1).ToString();

                    // Validates with the new span, then drops the selection used to make it.
                    CheckWarning();
                    commandFieldControlInDecrement.RemoveTextBoxSelection();
                }
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void SecondVolumeCount()
        {
            // Mirror of VolumeCount for the second span, checked against the first span. Equal
            // bounds pass through the swap unchanged.
            try
            {
                int tmpFirstVolumeCount = commandFieldControlInDecrement.SelectionStartIndex;
                int tmpSecondVolumeCount = commandFieldControlInDecrement.SelectionStopIndex;

                if (tmpFirstVolumeCount < tmpSecondVolumeCount)
                {
                }
                else
                {
                    int i = tmpFirstVolumeCount;
                    tmpFirstVolumeCount = tmpSecondVolumeCount;
                    tmpSecondVolumeCount = i;
                }

                // Check max byte
                if (Math.Abs(tmpFirstVolumeCount - tmpSecondVolumeCount) >= maximumCount)
                {
                    MessageBox.Show(String.Format(Localization.Resources.MaxSelectedBytes, maximumCount, uiComboBoxCountType.SelectedValue), Localization.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Check selection overlap
                else if (SpanOverlap(VolumeCountFromFirstByte, VolumeCountToFirstByte, tmpFirstVolumeCount, tmpSecondVolumeCount))
                {
                    MessageBox.Show(Localization.Resources.ByteSelectionOverlapped, Localization.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Check if span information boundaries are identical
                else if (CountsLengthDifference(VolumeCountFromFirstByte, VolumeCountToFirstByte, tmpFirstVolumeCount, tmpSecondVolumeCount))
                {
                    MessageBox.Show(Localization.Resources.CountBytesLengthWarning, Localization.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Check if span length is identical
                else
                {
                    string countBytes = commandFieldControlInDecrement.GetSelection(VolumeCountFromFirstByte, VolumeCountToFirstByte);
                    string span = commandFieldControlInDecrement.GetSelection(tmpFirstVolumeCount, tmpSecondVolumeCount);
                    if (countBytes != span && !String.IsNullOrEmpty(countBytes))
                        MessageBox.Show(string.Format(Localization.Resources.CountBytesValuesWarning, Environment.NewLine), Localization.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    VolumeCountFromSecondByte = tmpFirstVolumeCount;
                    VolumeCountToSecondByte = tmpSecondVolumeCount;
                    commandFieldControlInDecrement.SetVolumeCount(VolumeCountFromFirstByte, VolumeCountToFirstByte,tmpFirstVolumeCount, tmpSecondVolumeCount);

                    xmlNode.SelectSingleNode("Command/SecondCountStart").Attributes["Value"].Value = (VolumeCountFromSecondByte + 1).ToString();
                    xmlNode.SelectSingleNode("Command/SecondCountStop").Attributes["Value"].Value = (VolumeCountToSecondByte + 1).ToString();

                    CheckWarning();
                    commandFieldControlInDecrement.RemoveTextBoxSelection();
                }
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Set only while VolumeCountRemove runs.
        /// </summary>
        private bool removingVolumeCount = false;
        public void VolumeCountRemove()
        {
            // Clears both spans: the fields become -1, the XML values 0, and the markers are
            // removed in a single SetVolumeCount call. The selection at the focused text box is
            // then cleared. CheckWarning finds no span above 0 afterwards and validates nothing.
            try
            {
                removingVolumeCount = true;
                VolumeCountFromFirstByte = -1;
                VolumeCountToFirstByte = -1;
                VolumeCountFromSecondByte = -1;
                VolumeCountToSecondByte = -1;
                commandFieldControlInDecrement.SetVolumeCount(-1, -1, -1,-1);
                int index = commandFieldControlInDecrement.GetFocusedIndex();
                commandFieldControlInDecrement.RemoveTextBoxSelection(index);
                xmlNode.SelectSingleNode("Command/CountStart").Attributes["Value"].Value = "0";
                xmlNode.SelectSingleNode("Command/CountStop").Attributes["Value"].Value = "0";
                xmlNode.SelectSingleNode("Command/SecondCountStart").Attributes["Value"].Value = "0";
                xmlNode.SelectSingleNode("Command/SecondCountStop").Attributes["Value"].Value = "0";

                CheckWarning();
                removingVolumeCount = false;
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool SpanOverlap(int firstSpanStart, int firstSpanEnd, int secondSpanStart, int secondSpanEnd)
        {
            // True when the second span's start or end lies within the first span, when the first
            // span's start lies within the second, or when both ends are equal; bounds are
            // inclusive. Example: 2..4 and 4..6 overlap on index 4, while 0..1 and 3..5 do not. An
            // unset second span of -1..-1 does not overlap a first span at 0 or above.
            if ((
                 (firstSpanStart >= secondSpanStart && firstSpanStart <= secondSpanEnd)
                 || (secondSpanStart >= firstSpanStart && secondSpanStart <= firstSpanEnd)
                 || (firstSpanEnd >= secondSpanEnd && firstSpanEnd <= secondSpanEnd)
                 || (secondSpanEnd >= firstSpanStart && secondSpanEnd <= firstSpanEnd)
                 )) return true;
            else return false;
        }

        private bool CountsLengthDifference(int firstSpanStart, int firstSpanEnd, int secondSpanStart, int secondSpanEnd)
        {
            int first = firstSpanEnd - firstSpanStart;
            int second = secondSpanEnd - secondSpanStart;
            // Reports a length difference only when all four bounds are above 0; otherwise it
            // returns false. Example: 1..3 and 5..6 give lengths 2 and 1, so true; 5..6 and 8..9
            // both give 1, so false.
            return firstSpanStart > 0 && firstSpanEnd > 0 && secondSpanStart > 0 && secondSpanEnd > 0 && (first != second);
        }

        #endregion

        #region Control_Changed
        private void control_Changed(object sender, EventArgs e)
        {
            // Single handler for the designer controls. When not drawing, the byte-delay and
            // checkbox senders write their own XML, and all other senders go to
            // methods.UpdateControl. The count type, count format and in-decrement field then get
            // extra handling, and the count type's visibility changes run even while drawing.
            try
            {
                // Only change XML for all controls (not correct control in tab) if isDrawing is false
                if (!isDrawing && sender == uiCheckBoxUseCustomByteDelay)
                {
                    // UseCustomByteDelay holds "True" or "False" and is created when absent.
                    // CustomByteDelay gets the up-down value when the box is checked and "0" when
                    // it is unchecked.
                    XmlAttribute xA = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "UseCustomByteDelay", "");
                    xA.Value = uiCheckBoxUseCustomByteDelay.Checked.ToString();
                    integerUpDownCustomByteDelay.Enabled = label9.Enabled = uiCheckBoxUseCustomByteDelay.Checked;

                    xA = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "CustomByteDelay", "");
                    xA.Value = uiCheckBoxUseCustomByteDelay.Checked ? integerUpDownCustomByteDelay.Value.ToString() : "0";
                }
                else if (!isDrawing && sender == uiCheckBoxUsePlusforPositiveValues)
                {
                    XmlNode x = GlobalHelperMethods.GetOrCreateXmlNode(xmlNode.SelectSingleNode("Command"), "PlusForPositive");
                    x.InnerText = uiCheckBoxUsePlusforPositiveValues.Checked.ToString();
                }
                else if (!isDrawing && sender == uiCheckBoxAddLeadingZeros)
                {
                    XmlNode x = GlobalHelperMethods.GetOrCreateXmlNode(xmlNode.SelectSingleNode("Command"), "AddLeadingZeros");
                    x.InnerText = uiCheckBoxAddLeadingZeros.Checked.ToString();
                }
                else if (!isDrawing && sender == integerUpDownCustomByteDelay)
                {
                    XmlAttribute xA = GlobalHelperMethods.GetOrCreateXmlAttribute(xmlNode, "CustomByteDelay", "");
                    // The attribute is created when absent and takes the current up-down value.
                    xA.Value = integerUpDownCustomByteDelay.Value.ToString();
                }
                else
                {
                    if (!isDrawing)
                    {
                        methods.UpdateControl(sender);
                    }

                    // Runs regardless of isDrawing, so loading a node also sets visibility and
                    // maximumCount. Only CheckWarning waits until loading ends.
                    if (sender == uiComboBoxCountType)
                    {
                        if (uiComboBoxCountType.SelectedValue.ToString() == "String")
                        {
                            panelInDeCountFormat.Visible = true;
                            panelInDeFirstSelectedByte.Visible = false;
                            maximumCount = 10;
                            uiCheckBoxAddLeadingZeros.Visible = true;
                            uiCheckBoxUsePlusforPositiveValues.Visible = true;
                        }
                        else if (uiComboBoxCountType.SelectedValue.ToString() == "Binary")
                        {
                            panelInDeCountFormat.Visible = false;
                            panelInDeFirstSelectedByte.Visible = true;
                            maximumCount = 2;
                            uiCheckBoxAddLeadingZeros.Visible = false;
                            uiCheckBoxUsePlusforPositiveValues.Visible = false;
                        }
                        if (!isDrawing) CheckWarning();
                    }
                    else if (sender == uiComboBoxCountFormat)
                    {
                        if (!isDrawing) CheckWarning();
                    }
                    else if (sender == commandFieldControlInDecrement)
                    {
                        if (!isDrawing)
                        {
                            string textboxtext = commandFieldControlInDecrement.TextBoxesText;
                            int nTextboxes = commandFieldControlInDecrement.NumberOfTextBoxes;
                            // After a text edit on the in-decrement field, a defined checksum is
                            // cleared when any of its positions now lies at or beyond the number
                            // of text boxes. With no checksum defined, the reset is written as
                            // well. Example: From 1, To 4 and Target 5 with five boxes left gives
                            // 5 >= 5, so the fields go to 0 with type "None", and the XML gets
                            // Type "_" and positions "0".
                            if (ChecksumFromByte != ChecksumToByte && ChecksumFromByte != -1)
                            {
                                if (ChecksumFromByte >= nTextboxes || ChecksumToByte >= nTextboxes || ChecksumTargetByte >= nTextboxes)
                                {
                                    ChecksumFromByte = 0;
                                    ChecksumToByte = 0;
                                    ChecksumTargetByte = 0;
                                    ChecksumTypeName = "None";
                                    labelChecksum.Text = Localization.Resources.NoChecksumDefined;

                                    xmlNode.SelectSingleNode("Command/CheckSum/Type").InnerText = "_";
                                    xmlNode.SelectSingleNode("Command/CheckSum").Attributes["Name"].Value = "";
                                    xmlNode.SelectSingleNode("Command/CheckSum").Attributes["Caption"].Value = "";


                                    xmlNode.SelectSingleNode("Command/CheckSum/FromByte").InnerText = "0";
                                    xmlNode.SelectSingleNode("Command/CheckSum/ToByte").InnerText = "0";
                                    xmlNode.SelectSingleNode("Command/CheckSum/TargetByte").InnerText = "0";
                                }
                            }
                            else
                            {
                                ChecksumFromByte = 0;
                                ChecksumToByte = 0;
                                ChecksumTargetByte = 0;
                                ChecksumTypeName = "None";
                                labelChecksum.Text = Localization.Resources.NoChecksumDefined;

                                xmlNode.SelectSingleNode("Command/CheckSum/Type").InnerText = "_";
                                xmlNode.SelectSingleNode("Command/CheckSum").Attributes["Name"].Value = "";
                                xmlNode.SelectSingleNode("Command/CheckSum").Attributes["Caption"].Value = "";


                                xmlNode.SelectSingleNode("Command/CheckSum/FromByte").InnerText = "0";
                                xmlNode.SelectSingleNode("Command/CheckSum/ToByte").InnerText = "0";
                                xmlNode.SelectSingleNode("Command/CheckSum/TargetByte").InnerText = "0";
                            }
                            commandFieldControlInDecrement.Controls["panelTextBoxes"].Refresh();
                        }
                    }
                }
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region SetInputFormat
        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
        {
            // Switches all seven fields to the given input format. Each field is hidden while it
            // switches and shown again afterwards. Only DalroriaException is caught here.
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

                commandFieldControlInDecrement.Visible = false;
                commandFieldControlInDecrement.SetInputFormat(format);
                commandFieldControlInDecrement.Visible = true;
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
        }
        #endregion

        #region Test RS232 Command
        private void uiButtonTest_Click(object sender, EventArgs e)
        {
            // Each test button sends the text of its own field in that field's input format. The
            // in-decrement test first asks for confirmation with TestCommandHelp; cancelling
            // leaves test empty, so nothing is sent.
            try
            {
                string test = "";
                CommandFieldControl.TextBoxInputFormat format = CommandFieldControl.TextBoxInputFormat.Char;
                if (sender == uiButtonTestContinuousUp)
                {
                    test = commandFieldControlContVolumeUp.TextBoxesText;
                    format = commandFieldControlContVolumeUp.TextBoxInputType;
                }
                else if (sender == uiButtonTestContinuousDown)
                {
                    test = commandFieldControlContVolumeDown.TextBoxesText;
                    format = commandFieldControlContVolumeDown.TextBoxInputType;
                }
                else if (sender == uiButtonTestStartStopUp1)
                {
                    test = commandFieldControlStartStopVolumeUp1.TextBoxesText;
                    format = commandFieldControlStartStopVolumeUp1.TextBoxInputType;
                }
                else if (sender == uiButtonTestStartStopUp2)
                {
                    test = commandFieldControlStartStopVolumeUp2.TextBoxesText;
                    format = commandFieldControlStartStopVolumeUp2.TextBoxInputType;
                }
                else if (sender == uiButtonTestStartStopDown1)
                {
                    test = commandFieldControlStartStopVolumeDown1.TextBoxesText;
                    format = commandFieldControlStartStopVolumeDown1.TextBoxInputType;
                }
                else if (sender == uiButtonTestStartStopDown2)
                {
                    test = commandFieldControlStartStopVolumeDown2.TextBoxesText;
                    format = commandFieldControlStartStopVolumeDown2.TextBoxInputType;
                }
                else if (sender == uiButtonTestInDecrement)
                {
                    if (MessageBox.Show(Localization.Resources.TestCommandHelp, Localization.Resources.TestingCommand, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        test = commandFieldControlInDecrement.TextBoxesText;
                        format = commandFieldControlInDecrement.TextBoxInputType;
                    }
                }

                // An empty field sends nothing. With nine data bits configured, the command is
                // refused with a warning. Otherwise, the node's byte delay and the device go to
                // the test dialog, which is shown modally.
                if (test != "")
                {
                    if (device.DeviceRS232Databits == Serial.eDataBits.Nine)
                        MessageBox.Show(Localization.Resources.CommandCannotBeSent, Localization.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                    {
                        int byteDelay = GlobalHelperMethods.GetByteDelay(xmlNode);
                        FormTestRS232 testForm = new FormTestRS232(test, byteDelay, format, this.device);
                        if (testForm.ShowDialog() == DialogResult.OK)
                        {
                            testForm.Dispose();
                        }
                    }
                }
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
        }
        #endregion

        public void SetFocusToCommandField()
        {
            // Focuses the first text box of the up or first up field for the current mode; None
            // focuses nothing. VolumeType is read from the XML for each comparison.
            if (VolumeType == eSelectedType.Continuous)
            {
                this.commandFieldControlContVolumeUp.Select();
                commandFieldControlContVolumeUp.SetFocusToFirstTextBox();
            }
            else if (VolumeType == eSelectedType.StartStop)
            {
                this.commandFieldControlStartStopVolumeUp1.Select();
                commandFieldControlStartStopVolumeUp1.SetFocusToFirstTextBox();
            }
            else if (VolumeType == eSelectedType.InDecrement)
            {
                this.commandFieldControlInDecrement.Select();
                commandFieldControlInDecrement.SetFocusToFirstTextBox();
            }
        }
        #endregion
    }
}
