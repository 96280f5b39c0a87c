/*
 * Edits one Reply element of a feedback sequence in the device XML through a caption label, a row
 * of text boxes for the reply data and a drop-down that links the reply to another sequence. The
 * constructor stores the node, fills the drop-down with sequences of the same connection whose
 * type depends on the reply data type, and then loads the node's values into the controls. Later
 * edits are written straight back into the node's Data and MappedToSeq children by
 * control_changed. The isUpdating flag stops that handler from writing back while values are
 * loaded in code. Mouse clicks on any part of the control raise OnReplySelected so a host can
 * track which reply is selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Janus.Windows.EditControls;
using ZenveDor.Localization;

namespace ZenveDor.VisualUserControls.RS232
{
    public partial class FeedbackSequenceReplyControl : UserControl
    {
        /// <summary>
        /// The Reply element being edited; the code expects a Caption attribute, Data and
        /// MappedToSeq children, and a ReplyDataType child with a Value attribute two levels up.
        /// </summary>
        public XmlNode replyNode;
        private bool _isSelected = false;
        /// <summary>
        /// Picks which child of Connections the XPath queries search; _device is only used for the
        /// one-link-per-sequence check.
        /// </summary>
        XMLDataHolder.ConnectionType _connectionType;
        XMLDataHolder _device;

        
        public delegate void ReplyCommandChangedEventHandler(string commandHexString);
        /// <summary>
        /// Starting each event with an empty delegate lets it be raised without subscribers and
        /// without a null check.
        /// </summary>
        public event ReplyCommandChangedEventHandler ReplyCommandChanged = delegate(string c) { };

        public delegate void ReplySelectedEventHandler(object sender);
        public event ReplySelectedEventHandler OnReplySelected = delegate(object c) { };

        public delegate void ReplyCommandTextBoxEnteredEventHandler(CommandFieldControl sender, int tbNumber, string ascii, string dec, string hex);
        public event ReplyCommandTextBoxEnteredEventHandler OnReplyCommandTextBoxEntered = delegate(CommandFieldControl c, int e, string i, string m, string p) { };

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                labelCaption.ForeColor = value ? Color.Gray : SystemColors.ControlText;
            }
        }

        /// <summary>
        /// Set around values assigned in code so the resulting change events are ignored by
        /// control_changed.
        /// </summary>
        bool isUpdating = false;

        public FeedbackSequenceReplyControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The drop-down must be filled before UpdateControls, because UpdateControls searches its
        /// items for the stored link.
        /// </summary>
        public FeedbackSequenceReplyControl(XmlNode replyNode, XMLDataHolder device, XMLDataHolder.ConnectionType connectionType, CommandFieldControl.TextBoxInputFormat inputFormat) : this()
        {
            this.replyNode = replyNode;
            _device = device;
            _connectionType = connectionType;
            commandFieldControlReplyData.SetInputFormat(inputFormat);
            BuildPossibleLinkToSequenceList();
            UpdateControls();
        }

        public void BuildPossibleLinkToSequenceList()
        {
            uiComboBoxLinkToSequence.Items.Clear();
            // Index 0 is always the None entry with a null value; other methods use index 0 and
            // that null to mean no link.
            uiComboBoxLinkToSequence.Items.Add(Resources.None, null);

            // "String" offers PowerOn, PowerOff, Control and Source sequences, "NumberRange"
            // offers Volume sequences, and any other value leaves only None.
            string dataType = replyNode.ParentNode.ParentNode.SelectSingleNode("ReplyDataType").Attributes["Value"].Value;

            if (dataType == "String")
            {
                XmlNodeList sequences = replyNode.OwnerDocument.SelectNodes("Root/Device/Connections/" + _connectionType.ToString() + "/Sequences/Group/Sequence[@SequenceType = 'PowerOn' or @SequenceType = 'PowerOff' or @SequenceType = 'Control' or @SequenceType = 'Source']");
                foreach (XmlNode n in sequences)
                {
                    // Only an explicit Visible="False" hides a sequence; a missing attribute
                    // counts as visible.
                    if (n.Attributes["Visible"] != null && n.Attributes["Visible"].Value == "False")
                        continue;
                    // The item value is the Sequence node itself, whose Name attribute is what
                    // MappedToSeq stores.
                    uiComboBoxLinkToSequence.Items.Add(n.Attributes["Caption"].Value, n);
                }
            }
            else if (dataType == "NumberRange")
            {
                XmlNodeList sequences = replyNode.OwnerDocument.SelectNodes("Root/Device/Connections/" + _connectionType.ToString() + "/Sequences/Group/Sequence[@SequenceType = 'Volume']");
                foreach (XmlNode n in sequences)
                {
                    if (n.Attributes["Visible"] != null && n.Attributes["Visible"].Value == "False")
                        continue;
                    uiComboBoxLinkToSequence.Items.Add(n.Attributes["Caption"].Value, n);
                }
            }
        }

        public void ClearAndHideMappedToSequence(bool visible)
        {
            // Not done under isUpdating, so if the selection was elsewhere, control_changed sees
            // the switch to None and clears MappedToSeq in the XML.
            if (!visible)
                uiComboBoxLinkToSequence.SelectedIndex = 0;
            uiComboBoxLinkToSequence.Visible = visible;
        }

        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
        {
            commandFieldControlReplyData.Visible = false;
            commandFieldControlReplyData.SetInputFormat(format);
            commandFieldControlReplyData.Visible = true;
        }

        public void SetFocusToLastTextBox()
        {
            commandFieldControlReplyData.SetFocusToLastTextBox();
        }

        private void UpdateControls()
        {
            labelCaption.Text = replyNode.Attributes["Caption"].Value;
            
            // Guards the text change caused by loading the boxes so it does not write Data back or
            // raise ReplyCommandChanged.
            this.isUpdating = true;
            commandFieldControlReplyData.TextBoxesText = replyNode.SelectSingleNode("Data").InnerText;
           

            this.isUpdating = false;
            string mappedToSeqId = replyNode.SelectSingleNode("MappedToSeq").Attributes["Value"].Value;

            if (mappedToSeqId != "")
            {
                foreach (UIComboBoxItem n in uiComboBoxLinkToSequence.Items)
                {
                    if (n.Value != null && (n.Value as XmlNode).Attributes["Name"].Value == mappedToSeqId)
                    {
                        this.isUpdating = true;
                        uiComboBoxLinkToSequence.SelectedItem = n;
                        this.isUpdating = false;
                        break;
                    }
                }

                // The stored name matched no listed item, for example a hidden sequence or one of
                // the wrong type, so the link is reset to None and the stale value removed from
                // the XML.
                if (uiComboBoxLinkToSequence.SelectedItem == null)
                {
                    this.isUpdating = true;
                    uiComboBoxLinkToSequence.SelectedIndex = 0;
                    this.isUpdating = false;

                    replyNode.SelectSingleNode("MappedToSeq").Attributes["Value"].Value = "";
                }
            }
            else
            {
                this.isUpdating = true;
                uiComboBoxLinkToSequence.SelectedIndex = 0;
                this.isUpdating = false;
            }
        }

        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            // Raised for clicks on the label, drop-down, data field or background; only the label
            // and background also move focus to the last text box.
            if (OnReplySelected != null)
                OnReplySelected(this);

            if (sender == labelCaption || sender == this)
            {
                commandFieldControlReplyData.SetFocusToLastTextBox();
            }
        }

        private void control_changed(object sender, EventArgs e)
        {
            if (isUpdating)
                return;
         
            if (sender == commandFieldControlReplyData)
            {
                // The box text is saved into Data and passed on unchanged to ReplyCommandChanged
                // subscribers.
                replyNode.SelectSingleNode("Data").InnerText = commandFieldControlReplyData.TextBoxesText;
                ReplyCommandChanged(commandFieldControlReplyData.TextBoxesText);
               
            }
            else if (sender == uiComboBoxLinkToSequence)
            {
                // The None entry has a null value and falls through to clearing the link.
                object selectedItem = uiComboBoxLinkToSequence.SelectedItem.Value;
                if (selectedItem != null && selectedItem is XmlNode)
                {
                    string seqId = (selectedItem as XmlNode).Attributes["Name"].Value;

                    // only one link per sequence allowed
                    XmlNode linkedSeq = _device.SelectSingleNode("Root/Device/Connections/" + _connectionType.ToString() +  "/Sequences/Group[@Caption='Feedback']/FeedbackSequence/Replies/Reply/MappedToSeq[@Value='" + seqId + "']");
                    if (linkedSeq != null && linkedSeq.ParentNode != replyNode)
                    {
                        // Shows the caption of the reply holding the link and the caption of its
                        // feedback sequence.
                        MessageBox.Show(String.Format(Resources.LinkAlreadyUsed, linkedSeq.ParentNode.Attributes["Caption"].Value, linkedSeq.ParentNode.ParentNode.ParentNode.Attributes["Caption"].Value), Resources.CanOnlyLinkOnce, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.isUpdating = true;
                        // The drop-down is set to None, then back to whatever link the XML still
                        // holds, all under isUpdating, so the XML stays unchanged.
                        uiComboBoxLinkToSequence.SelectedIndex = 0;

                        foreach (UIComboBoxItem n in uiComboBoxLinkToSequence.Items)
                        {
                            if (n.Value != null && (n.Value as XmlNode).Attributes["Name"].Value == replyNode.SelectSingleNode("MappedToSeq").Attributes["Value"].Value)
                            {
                                uiComboBoxLinkToSequence.SelectedItem = n;
                                break;
                            }
                        }
                        this.isUpdating = false;
                        return;
                    }

                    // Stores the sequence's Name as this reply's link.
                    replyNode.SelectSingleNode("MappedToSeq").Attributes["Value"].Value = seqId;
                }
                else 
                {
                    replyNode.SelectSingleNode("MappedToSeq").Attributes["Value"].Value = "";
                }
            }
        }

        private void commandFieldControlReplyData_OnTextBoxEntered(CommandFieldControl sender, int tbNumber, string ascii, string dec, string hex)
        {
            OnReplyCommandTextBoxEntered(sender, tbNumber, ascii, dec, hex);
        }

        private void commandFieldControlReplyData_OnTextBoxListFull(int maxNumber, EventArgs e)
        {
            // Shown when the data field reports it cannot take more boxes; the designer sets the
            // limit to 250.
            MessageBox.Show(String.Format(Resources.MaximumNumberOfInputs, maxNumber), Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void commandFieldControlReplyData_OnTextBoxMouseDown(CommandFieldControl sender, int tbnumber)
        {
            if (OnReplySelected != null)
                OnReplySelected(this);
        }

        private void commandFieldControlReplyData_OnWhiteSpaceMouseDown(CommandFieldControl sender)
        {
            if (OnReplySelected != null)
                OnReplySelected(this);

            // A click on empty space in the data field selects the reply and puts the cursor at
            // the end of the data.
            commandFieldControlReplyData.SetFocusToLastTextBox();
        }
    }
}
