/*
 * Edits the reply settings of one feedback-sequence XML node. The layout has three parts: a
 * data-type header with a byte offset, a stack of per-reply child controls, and a cascade of
 * value-type, format, byte and range fields that applies only to the NumberRange and Time data
 * types. SetReplies loads the node, rebuilds the reply controls, fills every editor, and then
 * calls UpdateGUI to decide which fields are visible. Every editor routes its change event into
 * control_changed, which writes the new value straight back into the same node. Two flags keep
 * programmatic loads and clears from being written back. The Add, Rename and Delete methods change
 * the node's Replies children and then call SetReplies again to redraw.
 */
#region
using Janus.Windows.EditControls;
using ZenveDor.Classes;
using ZenveDor.Localization;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
#endregion

namespace ZenveDor.VisualUserControls.RS232
{
    /// <summary>
    /// Keeps no copy of the settings. The XmlNode passed to SetReplies is the only store, so each
    /// edit shows up in the caller's document as soon as control_changed runs.
    /// </summary>
    public class FeedbackSequenceRepliesControl : UserControl
    {
        #region Events and Delegates
        /// <summary>
        /// Raised with the data type's SelectedValue text when a reply is selected, when
        /// SetIsSelected runs, and on every data-type change.
        /// </summary>
        public delegate void ReplyDataTypeChangedEventHandler(string dataType);
        /// <summary>
        /// The empty delegate lets control_changed invoke the event directly even when nothing has
        /// subscribed.
        /// </summary>
        public event ReplyDataTypeChangedEventHandler ReplyDataTypeChanged = delegate { };

        /// <summary>
        /// Carries, unchanged, the arguments of each child reply's own text-box event, so a parent
        /// subscribes once here instead of to every reply control.
        /// </summary>
        public delegate void ReplyCommandTextBoxEnteredEventHandler(CommandFieldControl sender, int tbNumber, string ascii, string dec, string hex);
        public event ReplyCommandTextBoxEnteredEventHandler OnReplyCommandTextBoxEntered = delegate { };

        /// <summary>
        /// Raised on each data-type change with true only for "String". That is the one data type
        /// that may keep several replies; every other type is cut down to one reply by
        /// UpdateToOneReply.
        /// </summary>
        public delegate void DataValueChangedEventHandler(bool showAddDeleteButton);
        public event DataValueChangedEventHandler OnDataValueChanged = delegate { };

        /// <summary>
        /// The feedback-sequence element being edited. SetReplies assigns it even when the argument
        /// is null. Every later write, and every Add, Rename and Delete, reads its Reply... child
        /// elements and its Replies/Reply list.
        /// </summary>
        private XmlNode feedbackSequenceNode;

        /// <summary>
        /// Passed to each reply control when it is built, and pushed to existing ones by
        /// SetInputFormat.
        /// </summary>
        private CommandFieldControl.TextBoxInputFormat _selectedInputFormat;
        /// <summary>
        /// Connection type and device are remembered from the last SetReplies call, so reply
        /// controls created later by UpdateToOneReply or by a rebuild get the same values.
        /// </summary>
        private XMLDataHolder.ConnectionType _connectionType;
        private XMLDataHolder _device;
        /// <summary>
        /// True while SetReplies fills the editors. control_changed then still refreshes
        /// visibility, but it neither resets fields on a data-type change nor writes anything to
        /// the XML.
        /// </summary>
        private bool isInitializingControls = false;
        /// <summary>
        /// True while fields are cleared in code. control_changed returns at once, so clearing a
        /// combo box to null neither writes an empty value nor starts further clears.
        /// </summary>
        private bool isSettingValue = false;
        #endregion

        #region Constructors
        /// <summary>
        /// The format is stored so that reply controls built later by SetReplies or
        /// UpdateToOneReply receive it in their constructor. The loop below reaches only reply
        /// controls already in the panel.
        /// </summary>
        public FeedbackSequenceRepliesControl(CommandFieldControl.TextBoxInputFormat inputFormat)
        {
            InitializeComponent();

            _selectedInputFormat = inputFormat;
            panelReplies.Controls.OfType<FeedbackSequenceReplyControl>().ToList().ForEach(control => control.SetInputFormat(_selectedInputFormat));
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Sets the format.
        /// </summary>
        /// <param name="format">The format.</param>
        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
        {
            // An unchanged format returns early, so the format is not re-applied to every reply
            // control.
            if (format != _selectedInputFormat)
            {
                _selectedInputFormat = format;
                panelReplies.Controls.OfType<FeedbackSequenceReplyControl>().ToList().ForEach(control => control.SetInputFormat(format));
            }
        }

        /// <summary>
        /// Sets the is selected.
        /// </summary>
        /// <param name="replyNode">The reply node.</param>
        public void SetIsSelected(XmlNode replyNode)
        {
            foreach (var reply in panelReplies.Controls.OfType<FeedbackSequenceReplyControl>())
            {
                // Both sides are cast to object so the comparison is by reference. Only the
                // control built for this exact XmlNode instance becomes selected and all others
                // are deselected; a node that matches no control leaves every reply unselected.
                reply.IsSelected = ((object)replyNode == (object)reply.replyNode);
            }
            if (ReplyDataTypeChanged != null)
            {
                // Reports the current data type after the selection change. ToString is called on
                // SelectedValue here, so a data type must already be selected.
                ReplyDataTypeChanged(uiComboBoxDataType.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Sets the focus to last text box in reply.
        /// </summary>
        /// <param name="replyNode">The reply node.</param>
        public void SetFocusToLastTextBoxInReply(XmlNode replyNode)
        {
            // Matches by node reference, as SetIsSelected does, and stops at the first hit. If no
            // control holds the node, nothing receives focus.
            var replies = panelReplies.Controls.OfType<FeedbackSequenceReplyControl>();
            foreach (FeedbackSequenceReplyControl reply in replies)
            {
                if ((object)reply.replyNode == (object)replyNode)
                {
                    reply.SetFocusToLastTextBox();
                    break;
                }
            }
        }

        /// <summary>
        /// Sets the replies.
        /// </summary>
        /// <param name="feedbackSequenceNode">The feedback sequence node.</param>
        /// <param name="device">The device.</param>
        /// <param name="connectionType">Type of the connection.</param>
        public void SetReplies(XmlNode feedbackSequenceNode, XMLDataHolder device, XMLDataHolder.ConnectionType connectionType)
        {
            // These three fields are stored before the null check, so a null node still replaces
            // the remembered node, device and connection type.
            _device = device;
            _connectionType = connectionType;
            this.feedbackSequenceNode = feedbackSequenceNode;

            if (feedbackSequenceNode == null)
                return;

            // Set before any editor is touched. Change events raised by the rebuild and the field
            // loading below then update visibility only and are not written back into the XML.
            isInitializingControls = true;

            var replyControls = panelReplies.Controls.OfType<FeedbackSequenceReplyControl>().ToList();
            // The selected control is found before the old controls are removed. Its node is
            // compared by reference with each new node below, so the selection survives a rebuild
            // as long as the same XmlNode is still in Replies.
            var selectedReply = replyControls.FirstOrDefault(control => control.IsSelected);
            // The old reply controls are taken off the panel before new ones are built from the
            // current Replies/Reply list.
            replyControls.ForEach(control => panelReplies.Controls.Remove(control));

            XmlNodeList foundNodes = feedbackSequenceNode.SelectNodes("Replies/Reply");

            foreach (XmlNode node in foundNodes)
            {
                // Each control is docked to the top and then brought to front. WinForms docks the
                // front-most control last, so each new control lands below the one before it. For
                // example, nodes A, B, C appear top to bottom as A, B, C.
                FeedbackSequenceReplyControl control = new FeedbackSequenceReplyControl(node, device, connectionType, _selectedInputFormat) { Dock = DockStyle.Top };
                control.OnReplySelected += replyControl_OnReplySelected;
                control.OnReplyCommandTextBoxEntered += replyControl_OnReplyCommandTextBoxEntered;
                panelReplies.Controls.Add(control);
                control.BringToFront();
                // These three handlers are the same ones UpdateToOneReply wires, so a handler
                // added here also has to be added there.
                control.ReplyCommandChanged += replyControl_ReplyCommandChanged;

                if (selectedReply != null && (object)node == (object)selectedReply.replyNode)
                {
                    control.IsSelected = true;
                }
            }

            #region Clear fields before setting new values
            // isSettingValue silences control_changed while the combo boxes and range editors are
            // reset. Without the reset, values from the previously shown node would stay in fields
            // that the new node leaves empty.
            isSettingValue = true;

            uiComboBoxValueType.SelectedItem = null;

            uiComboBoxStringValueFormat.SelectedItem = null;
            uiComboBoxStringThousandSeparator.SelectedItem = null;
            uiComboBoxStringTimeFormat.SelectedItem = null;
            uiComboBoxStringMaxNumberOfBytes.SelectedItem = null;
            integerUpDownStringNumberRangeMin.Value = 0;
            integerUpDownStringNumberRangeMax.Value = 0;

            uiComboBoxBinaryThousandSeparator.SelectedItem = null;
            uiComboBoxBinaryTimeFormat.SelectedItem = null;
            uiComboBoxBinaryNumberOfBytes.SelectedItem = null;
            uiComboBoxBinaryByteOrder.SelectedItem = null;
            integerUpDownBinaryNumberRangeMin.Value = 0;
            integerUpDownBinaryNumberRangeMax.Value = 0;

            isSettingValue = false;
            #endregion

            #region ReplyDataType
            // Each Reply... element read below must exist with a Value attribute, and
            // ReplyNumberRange must have Min and Max; a missing element or attribute throws here.
            string replyDataType = feedbackSequenceNode["ReplyDataType"].Attributes["Value"].Value;
            // Setting the data type can raise SelectedIndexChanged. Because isInitializingControls
            // is true, control_changed then raises the data-type events and updates the replies'
            // sequence mapping, but it skips the field reset and the XML write.
            uiComboBoxDataType.SelectedValue = replyDataType;
            #endregion

            #region ReplyByteOffset
            string byteOffset = feedbackSequenceNode["ReplyByteOffset"].Attributes["Value"].Value;
            // An empty offset is treated as 0 and written back to the node, so loading normalizes
            // the XML. Any non-empty offset must parse as an integer.
            if (string.IsNullOrEmpty(byteOffset))
            {
                byteOffset = "0";
                feedbackSequenceNode["ReplyByteOffset"].Attributes["Value"].Value = "0";
            }

            // The minimum goes back to 0 because replyControl_ReplyCommandChanged raises it to the
            // command's byte length. Without this, an offset smaller than the previous sequence's
            // minimum could not be shown.
            integerUpDownByteOffset.Minimum = 0;
            integerUpDownByteOffset.Value = int.Parse(byteOffset);
            #endregion

            #region ReplyValueType
            string replyValueType = feedbackSequenceNode["ReplyValueType"].Attributes["Value"].Value;
            // An empty value type also clears the combo's displayed text. UpdateGUI switches on
            // that text, so it falls to its default case and hides both the String and Binary
            // panels.
            if (replyValueType != "")
                uiComboBoxValueType.SelectedValue = replyValueType;
            else ((Control)uiComboBoxValueType).Text = "";
            #endregion

            #region ReplyString ValueFormat
            string replyValueFormat = feedbackSequenceNode["ReplyValueFormat"].Attributes["Value"].Value;
            if (replyValueFormat != "")
            {
                // The value format belongs only to the String value type; for Binary its combo
                // stays cleared.
                if (replyValueType == "String")
                    uiComboBoxStringValueFormat.SelectedValue = replyValueFormat;
            }
            #endregion

            #region ReplyThousandSpace
            string thousandSeparator = feedbackSequenceNode["ReplyThousandSeperator"].Attributes["Value"].Value;
            if (thousandSeparator != "")
            {
                // Thousand separator, time format, byte count and number range each share one XML
                // attribute between the String and Binary editors. The stored value type decides
                // which editor receives the value; with an empty value type, neither does.
                if (replyValueType == "String")
                    uiComboBoxStringThousandSeparator.SelectedValue = thousandSeparator;
                else if (replyValueType == "Binary")
                    uiComboBoxBinaryThousandSeparator.SelectedValue = thousandSeparator;
            }
            #endregion

            #region ReplyTimeFormat
            string timeFormat = feedbackSequenceNode["ReplyTimeFormat"].Attributes["Value"].Value;
            if (timeFormat != "")
            {
                if (replyValueType == "String")
                    uiComboBoxStringTimeFormat.SelectedValue = timeFormat;
                else if (replyValueType == "Binary")
                    uiComboBoxBinaryTimeFormat.SelectedValue = timeFormat;
            }
            #endregion

            #region ReplyByteOrder
            string byteOrder = feedbackSequenceNode["ReplyByteOrder"].Attributes["Value"].Value;
            if (byteOrder != "")
            {
                // Byte order exists only in the Binary editors, so a String value type leaves it
                // cleared.
                if (replyValueType == "Binary")
                    uiComboBoxBinaryByteOrder.SelectedValue = byteOrder;
            }
            #endregion

            #region ReplyMaxNumberOfBytesForValue
            string maxNumberOfBytes = feedbackSequenceNode["ReplyMaxNumberOfBytesForValue"].Attributes["Value"].Value;
            if (maxNumberOfBytes != "")
            {
                if (replyValueType == "String")
                    uiComboBoxStringMaxNumberOfBytes.SelectedValue = maxNumberOfBytes;
                else if (replyValueType == "Binary")
                    uiComboBoxBinaryNumberOfBytes.SelectedValue = maxNumberOfBytes;
            }
            #endregion

            #region ReplyNumberRangeMin
            string numberRangeMin = feedbackSequenceNode["ReplyNumberRange"].Attributes["Min"].Value;
            if (numberRangeMin != "")
            {
                // Min and Max must parse as integers. The designer limits these editors to
                // -10,000,000 through 10,000,000.
                if (replyValueType == "String")
                    integerUpDownStringNumberRangeMin.Value = int.Parse(numberRangeMin);
                else if (replyValueType == "Binary")
                    integerUpDownBinaryNumberRangeMin.Value = int.Parse(numberRangeMin);
            }
            #endregion

            #region ReplyNumberRangeMax
            string numberRangeMax = feedbackSequenceNode["ReplyNumberRange"].Attributes["Max"].Value;
            if (numberRangeMax != "")
            {
                if (replyValueType == "String")
                    integerUpDownStringNumberRangeMax.Value = int.Parse(numberRangeMax);
                else if (replyValueType == "Binary")
                    integerUpDownBinaryNumberRangeMax.Value = int.Parse(numberRangeMax);
            }
            #endregion

            // The column headlines show only when at least one reply control exists; for example,
            // a node with an empty Replies element shows none.
            SetHeadLineVisible(panelReplies.Controls.OfType<FeedbackSequenceReplyControl>().Any());

            // The flag is cleared before UpdateGUI, so the visibility cascade is computed once
            // from the fully loaded fields and not from partial values.
            isInitializingControls = false;

            UpdateGUI(null);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Handles the OnReplyCommandTextBoxEntered event of the replyControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="tbNumber">The tb number.</param>
        /// <param name="ascii">The ascii.</param>
        /// <param name="dec">The dec.</param>
        /// <param name="hex">The hex.</param>
        void replyControl_OnReplyCommandTextBoxEntered(CommandFieldControl sender, int tbNumber, string ascii, string dec, string hex)
        {
            // Pass-through that re-raises the child's event on this control with the same
            // arguments.
            OnReplyCommandTextBoxEntered(sender, tbNumber, ascii, dec, hex);
        }

        /// <summary>
        /// Handles the OnReplySelected event of the replyControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        void replyControl_OnReplySelected(object sender)
        {
            foreach (var reply in panelReplies.Controls.OfType<FeedbackSequenceReplyControl>())
            {
                // The sender is matched by reference against each reply control, which makes the
                // clicked reply the only selected one.
                reply.IsSelected = (sender == reply);
            }
            if (ReplyDataTypeChanged != null)
            {
                ReplyDataTypeChanged(uiComboBoxDataType.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Handles the ReplyCommandChanged event of the replyControl control.
        /// </summary>
        /// <param name="commandHexString">The command hexadecimal string.</param>
        void replyControl_ReplyCommandChanged(string commandHexString)
        {
            string replyDataType = "";
            // A missing data-type selection is treated as an empty type, so the offset below is
            // left alone.
            if (uiComboBoxDataType.SelectedValue != null)
                replyDataType = uiComboBoxDataType.SelectedValue.ToString();
            else
                replyDataType = "";

            // Only NumberRange and Time read a value at an offset, and for them the offset is
            // pushed past the reply command. Two hex characters make one byte: "0A0B0C" gives 6 /
            // 2 = 3, and a 5-character string gives 2 by integer division.
            if (replyDataType == "NumberRange" || replyDataType == "Time")
            {
                int newOffset = commandHexString.Length / 2;
                // The minimum follows the command's byte length before the value is set. The value
                // is assigned only when it does not exceed Maximum, which the designer sets to
                // 1000. Setting Value raises ValueChanged, so control_changed stores the offset in
                // ReplyByteOffset unless a load is running.
                integerUpDownByteOffset.Minimum = newOffset;
                if (newOffset >= integerUpDownByteOffset.Minimum && !(newOffset > integerUpDownByteOffset.Maximum))
                {
                    integerUpDownByteOffset.Value = newOffset;
                }
            }
        }

        /// <summary>
        /// Sets the head line visible.
        /// </summary>
        /// <param name="visible">if set to <c>true</c> [visible].</param>
        void SetHeadLineVisible(bool visible)
        {
            // The three column headlines above the reply list are always shown or hidden together.
            labelHeadlineCommand.Visible = visible;
            labelHeadlineDescription.Visible = visible;
            labelHeadlineLinkToSeq.Visible = visible;
        }

        /// <summary>
        /// Updates the GUI.
        /// </summary>
        /// <param name="sender">The sender.</param>
        void UpdateGUI(object sender)
        {
            // Visibility works as a cascade: each field appears only after the field before it has
            // a value, so settings are filled in order. The method reads the displayed Text for
            // value type, value format, thousand separator and time format, but SelectedValue for
            // data type and byte order. The item texts must therefore equal the literals matched
            // here. The sender argument is not read.
            string replyDataType = "";

            replyDataType = uiComboBoxDataType.SelectedValue.ToString();
            switch (replyDataType)
            {
                #region case "String"
                case "String":
                    // For String, the headline text is reloaded from this control's resource file.
                    // This restores the designer text that the NumberRange and Time cases replace
                    // with their own description.
                    labelHeadline.Text = new System.Resources.ResourceManager(typeof(FeedbackSequenceRepliesControl)).GetString("labelHeadline.Text");
                    // The link headline depends on the reply panel having any child control; with
                    // zero replies it is hidden.
                    labelHeadlineLinkToSeq.Visible = (panelReplies.Controls.Count > 0);
                    // The String data type hides both detail panels, while the values in their
                    // fields stay as they were.
                    panelValueTypeSelection.Visible = false;
                    panelNumberRangeTimeDetails.Visible = false;
                    break;
                #endregion
                #region case "NumberRange"/"Time"
                case "NumberRange":
                case "Time":
                    panelNumberRangeTimeDetails.Visible = true;
                    labelHeadline.Text = Resources.FeedbackSequenceReplyNumberRangeTimeDescription;
                    // Only NumberRange shows the link-to-sequence headline; Time hides it.
                    labelHeadlineLinkToSeq.Visible = (replyDataType == "NumberRange");

                    panelValueTypeSelection.Visible = true;
                    #region switch (uiComboBoxValueType.Text)
                    // "String" and "Binary" each show their own flow panel. Any other text,
                    // including the empty text left when no value type is stored, hides both
                    // panels.
                    switch (uiComboBoxValueType.Text)
                    {
                        #region case "String"
                        case "String":
                            flowLayoutPanelString.Visible = true;
                            flowLayoutPanelBinary.Visible = false;

                            labelStringValueFormat.Visible = true;
                            uiComboBoxStringValueFormat.Visible = true;
                            switch (uiComboBoxStringValueFormat.Text)
                            {
                                #region case "Decimal"
                                case "Decimal":
                                    labelStringThousandSeparator.Visible = true;
                                    uiComboBoxStringThousandSeparator.Visible = true;
                                    // Decimal values need a thousand separator first. A text other
                                    // than None, Thousand or Comma hides every later String field.
                                    switch (uiComboBoxStringThousandSeparator.Text)
                                    {
                                        case "None":
                                        case "Thousand":
                                        case "Comma":
                                            switch (replyDataType)
                                            {
                                                case "NumberRange":
                                                    labelStringTimeFormat.Visible = false;
                                                    uiComboBoxStringTimeFormat.Visible = false;
                                                    // NumberRange path: the byte-count combo is shown,
                                                    // and the Min/Max editors appear only once a byte
                                                    // count is chosen. For example, an empty byte-count
                                                    // text keeps the range hidden.
                                                    labelStringMaxNumberOfBytes.Visible = true;
                                                    uiComboBoxStringMaxNumberOfBytes.Visible = true;
                                                    #region if (uiComboBoxStringMaxNumberOfBytes.Text != "")
                                                    if (uiComboBoxStringMaxNumberOfBytes.Text != "")
                                                    {
                                                        labelStringNumberRange.Visible = true;
                                                        integerUpDownStringNumberRangeMin.Visible = true;
                                                        labelToNumericRange.Visible = true;
                                                        integerUpDownStringNumberRangeMax.Visible = true;
                                                    }
                                                    else
                                                    {
                                                        labelStringNumberRange.Visible = false;
                                                        integerUpDownStringNumberRangeMin.Visible = false;
                                                        labelToNumericRange.Visible = false;
                                                        integerUpDownStringNumberRangeMax.Visible = false;
                                                    }
                                                    #endregion
                                                    break;
                                                case "Time":
                                                    // Time path: after a time unit of Hours, Minutes or
                                                    // Seconds, the byte-count combo appears. This path
                                                    // turns on only the time format and the byte count,
                                                    // never the number range.
                                                    labelStringTimeFormat.Visible = true;
                                                    uiComboBoxStringTimeFormat.Visible = true;
                                                    #region switch (uiComboBoxStringTimeFormat.Text)
                                                    switch (uiComboBoxStringTimeFormat.Text)
                                                    {
                                                        case "Hours":
                                                        case "Minutes":
                                                        case "Seconds":
                                                            labelStringMaxNumberOfBytes.Visible = true;
                                                            uiComboBoxStringMaxNumberOfBytes.Visible = true;
                                                            break;
                                                        default:
                                                            labelStringMaxNumberOfBytes.Visible = false;
                                                            uiComboBoxStringMaxNumberOfBytes.Visible = false;
                                                            labelStringNumberRange.Visible = false;
                                                            integerUpDownStringNumberRangeMin.Visible = false;
                                                            labelToNumericRange.Visible = false;
                                                            integerUpDownStringNumberRangeMax.Visible = false;
                                                            break;
                                                    }
                                                    #endregion
                                                    break;
                                            }
                                            break;
                                        // An unknown or empty separator text hides every String
                                        // field after the separator.
                                        default:
                                            labelStringTimeFormat.Visible = false;
                                            uiComboBoxStringTimeFormat.Visible = false;
                                            labelStringMaxNumberOfBytes.Visible = false;
                                            uiComboBoxStringMaxNumberOfBytes.Visible = false;
                                            labelStringNumberRange.Visible = false;
                                            integerUpDownStringNumberRangeMin.Visible = false;
                                            labelToNumericRange.Visible = false;
                                            integerUpDownStringNumberRangeMax.Visible = false;
                                            break;
                                    }
                                    break;
                                #endregion
                                #region case "Hexadecimal"
                                case "Hexadecimal":
                                    // Hexadecimal skips the thousand separator. For NumberRange it
                                    // goes straight to the byte count; for Time it goes to the
                                    // time format.
                                    labelStringThousandSeparator.Visible = false;
                                    uiComboBoxStringThousandSeparator.Visible = false;
                                    switch (replyDataType)
                                    {
                                        case "NumberRange":
                                            labelStringTimeFormat.Visible = false;
                                            uiComboBoxStringTimeFormat.Visible = false;
                                            labelStringMaxNumberOfBytes.Visible = true;
                                            uiComboBoxStringMaxNumberOfBytes.Visible = true;
                                            if (uiComboBoxStringMaxNumberOfBytes.Text != "")
                                            {
                                                labelStringNumberRange.Visible = true;
                                                integerUpDownStringNumberRangeMin.Visible = true;
                                                labelToNumericRange.Visible = true;
                                                integerUpDownStringNumberRangeMax.Visible = true;
                                            }
                                            else
                                            {
                                                labelStringNumberRange.Visible = false;
                                                integerUpDownStringNumberRangeMin.Visible = false;
                                                labelToNumericRange.Visible = false;
                                                integerUpDownStringNumberRangeMax.Visible = false;
                                            }
                                            break;
                                        case "Time":
                                            labelStringTimeFormat.Visible = true;
                                            uiComboBoxStringTimeFormat.Visible = true;
                                            // In the Hexadecimal Time path the number range is
                                            // always hidden, and the byte count follows a chosen
                                            // time unit.
                                            labelStringNumberRange.Visible = false;
                                            integerUpDownStringNumberRangeMin.Visible = false;
                                            labelToNumericRange.Visible = false;
                                            integerUpDownStringNumberRangeMax.Visible = false;
                                            #region switch (uiComboBoxStringTimeFormat.Text)
                                            switch (uiComboBoxStringTimeFormat.Text)
                                            {
                                                case "Hours":
                                                case "Minutes":
                                                case "Seconds":
                                                    labelStringMaxNumberOfBytes.Visible = true;
                                                    uiComboBoxStringMaxNumberOfBytes.Visible = true;
                                                    break;
                                                default:
                                                    labelStringMaxNumberOfBytes.Visible = false;
                                                    uiComboBoxStringMaxNumberOfBytes.Visible = false;
                                                    break;
                                            }
                                            #endregion
                                            break;
                                    }
                                    break;
                                #endregion
                                #region default
                                // With no recognised value format, only the value-format combo
                                // itself stays shown in the String panel.
                                default:
                                    labelStringThousandSeparator.Visible = false;
                                    uiComboBoxStringThousandSeparator.Visible = false;
                                    labelStringTimeFormat.Visible = false;
                                    uiComboBoxStringTimeFormat.Visible = false;
                                    labelStringMaxNumberOfBytes.Visible = false;
                                    uiComboBoxStringMaxNumberOfBytes.Visible = false;
                                    labelStringNumberRange.Visible = false;
                                    integerUpDownStringNumberRangeMin.Visible = false;
                                    labelToNumericRange.Visible = false;
                                    integerUpDownStringNumberRangeMax.Visible = false;
                                    break;
                                #endregion
                            }
                            break;
                        #endregion
                        #region case "Binary"
                        case "Binary":
                            // Binary fields run in this order: thousand separator, then the time
                            // format for Time, then byte count, then byte order. For NumberRange,
                            // the number range comes last.
                            flowLayoutPanelString.Visible = false;
                            flowLayoutPanelBinary.Visible = true;

                            labelBinaryThousandSeparator.Visible = true;
                            uiComboBoxBinaryThousandSeparator.Visible = true;
                            switch (uiComboBoxBinaryThousandSeparator.Text)
                            {
                                case "None":
                                case "Thousand":
                                case "Comma":
                                    switch (replyDataType)
                                    {
                                        case "NumberRange":
                                            labelBinaryTimeFormat.Visible = false;
                                            uiComboBoxBinaryTimeFormat.Visible = false;
                                            labelBinaryNumberOfBytes.Visible = true;
                                            uiComboBoxBinaryNumberOfBytes.Visible = true;
                                            #region if (uiComboBoxBinaryNumberOfBytes.Text != "")
                                            if (uiComboBoxBinaryNumberOfBytes.Text != "")
                                            {
                                                labelBinaryByteOrder.Visible = true;
                                                uiComboBoxBinaryByteOrder.Visible = true;
                                                // Byte order is read through SelectedValue. Only LSB
                                                // or MSB reveals the Min/Max editors; any other
                                                // value, or no selection, hides them.
                                                if (uiComboBoxBinaryByteOrder.SelectedValue != null)
                                                {
                                                    switch (uiComboBoxBinaryByteOrder.SelectedValue.ToString())
                                                    {
                                                        case "LSB":
                                                        case "MSB":
                                                            labelBinaryNumberRange.Visible = true;
                                                            integerUpDownBinaryNumberRangeMin.Visible = true;
                                                            labelToBinary.Visible = true;
                                                            integerUpDownBinaryNumberRangeMax.Visible = true;
                                                            break;
                                                        default:
                                                            labelBinaryNumberRange.Visible = false;
                                                            integerUpDownBinaryNumberRangeMin.Visible = false;
                                                            labelToBinary.Visible = false;
                                                            integerUpDownBinaryNumberRangeMax.Visible = false;
                                                            break;
                                                    }
                                                }
                                                else
                                                {
                                                    labelBinaryNumberRange.Visible = false;
                                                    integerUpDownBinaryNumberRangeMin.Visible = false;
                                                    labelToBinary.Visible = false;
                                                    integerUpDownBinaryNumberRangeMax.Visible = false;
                                                }
                                            }
                                            else
                                            {
                                                labelBinaryByteOrder.Visible = false;
                                                uiComboBoxBinaryByteOrder.Visible = false;
                                                labelBinaryNumberRange.Visible = false;
                                                integerUpDownBinaryNumberRangeMin.Visible = false;
                                                labelToBinary.Visible = false;
                                                integerUpDownBinaryNumberRangeMax.Visible = false;
                                            }
                                            #endregion
                                            break;
                                        case "Time":
                                            labelBinaryTimeFormat.Visible = true;
                                            uiComboBoxBinaryTimeFormat.Visible = true;
                                            #region switch (uiComboBoxBinaryTimeFormat.Text)
                                            switch (uiComboBoxBinaryTimeFormat.Text)
                                            {
                                                case "Hours":
                                                case "Minutes":
                                                case "Seconds":
                                                    labelBinaryNumberOfBytes.Visible = true;
                                                    uiComboBoxBinaryNumberOfBytes.Visible = true;
                                                    // The byte order appears only after a byte count is
                                                    // chosen. No branch of this Time path turns the
                                                    // range editors on.
                                                    if (uiComboBoxBinaryNumberOfBytes.Text != "")
                                                    {
                                                        labelBinaryByteOrder.Visible = true;
                                                        uiComboBoxBinaryByteOrder.Visible = true;
                                                        if (uiComboBoxBinaryByteOrder.SelectedValue != null)
                                                        {
                                                            switch (uiComboBoxBinaryByteOrder.SelectedValue.ToString())
                                                            {
                                                                case "LSB":
                                                                case "MSB":
                                                                    break;
                                                                default:
                                                                    labelBinaryNumberRange.Visible = false;
                                                                    integerUpDownBinaryNumberRangeMin.Visible = false;
                                                                    labelToBinary.Visible = false;
                                                                    integerUpDownBinaryNumberRangeMax.Visible = false;
                                                                    break;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            labelBinaryNumberRange.Visible = false;
                                                            integerUpDownBinaryNumberRangeMin.Visible = false;
                                                            labelToBinary.Visible = false;
                                                            integerUpDownBinaryNumberRangeMax.Visible = false;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        labelBinaryByteOrder.Visible = false;
                                                        uiComboBoxBinaryByteOrder.Visible = false;
                                                        labelBinaryNumberRange.Visible = false;
                                                        integerUpDownBinaryNumberRangeMin.Visible = false;
                                                        labelToBinary.Visible = false;
                                                        integerUpDownBinaryNumberRangeMax.Visible = false;
                                                    }
                                                    break;
                                                default:
                                                    labelBinaryNumberOfBytes.Visible = false;
                                                    uiComboBoxBinaryNumberOfBytes.Visible = false;
                                                    labelBinaryByteOrder.Visible = false;
                                                    uiComboBoxBinaryByteOrder.Visible = false;
                                                    labelBinaryNumberRange.Visible = false;
                                                    integerUpDownBinaryNumberRangeMin.Visible = false;
                                                    labelToBinary.Visible = false;
                                                    integerUpDownBinaryNumberRangeMax.Visible = false;
                                                    break;
                                            }
                                            #endregion
                                            break;
                                    }
                                    break;
                                // An unknown or empty separator text hides every Binary field
                                // after the separator.
                                default:
                                    labelBinaryTimeFormat.Visible = false;
                                    uiComboBoxBinaryTimeFormat.Visible = false;
                                    labelBinaryNumberOfBytes.Visible = false;
                                    uiComboBoxBinaryNumberOfBytes.Visible = false;
                                    labelBinaryByteOrder.Visible = false;
                                    uiComboBoxBinaryByteOrder.Visible = false;
                                    labelBinaryNumberRange.Visible = false;
                                    integerUpDownBinaryNumberRangeMin.Visible = false;
                                    labelToBinary.Visible = false;
                                    integerUpDownBinaryNumberRangeMax.Visible = false;
                                    break;
                            }
                            break;
                        #endregion
                        #region default
                        default:
                            flowLayoutPanelString.Visible = false;
                            flowLayoutPanelBinary.Visible = false;
                            break;
                        #endregion
                    }
                    #endregion
                    break;
                #endregion
                // Any other data type leaves every field's visibility as it was.
                default:
                    break;
            }
        }

        /// <summary>
        /// Updates to one reply.
        /// </summary>
        void UpdateToOneReply()
        {
            // Keeps the first reply control in the panel's Controls order and deletes the rest
            // from both the panel and the Replies element. BringToFront moves each new control to
            // index 0, so after SetReplies the kept control is the one for the last Reply node.
            bool first = false;

            // ToList snapshots the controls because the loop removes items from the same
            // collection.
            foreach (var node in panelReplies.Controls.OfType<FeedbackSequenceReplyControl>().ToList())
            {
                if (!first)
                {
                    first = true;
                }
                else
                {
                    feedbackSequenceNode.SelectSingleNode("Replies").RemoveChild(node.replyNode);
                    panelReplies.Controls.Remove(node);
                }
            }

            //add a reply if it's not already  present
            if (!panelReplies.Controls.OfType<FeedbackSequenceReplyControl>().Any())
            {
                // The template reply is parsed from a resource string into its own document.
                // ImportNode copies it into the sequence's document, because a node from another
                // XmlDocument cannot be appended directly.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(Properties.Resources.FeedbackSequenceReply);
                XmlNode newNode = doc.SelectSingleNode("Reply");
                XmlNode replyNode = feedbackSequenceNode.OwnerDocument.ImportNode(newNode, true);

                // The caption is built from the sequence caption, so "Power" becomes "Power
                // reply", and a fresh Guid is set. The template must carry Caption and Guid
                // attributes.
                replyNode.Attributes["Caption"].Value = $"{feedbackSequenceNode.Attributes["Caption"].Value} reply";
                replyNode.Attributes["Guid"].Value = Guid.NewGuid().ToString();
                feedbackSequenceNode.SelectSingleNode("Replies").AppendChild(replyNode);

                // The new control is wired like the ones in SetReplies. SetReplies is not called,
                // so the header fields are left untouched.
                FeedbackSequenceReplyControl control = new FeedbackSequenceReplyControl(replyNode, _device, _connectionType, _selectedInputFormat) { Dock = DockStyle.Top };
                control.OnReplySelected += replyControl_OnReplySelected;
                control.OnReplyCommandTextBoxEntered += replyControl_OnReplyCommandTextBoxEntered;
                panelReplies.Controls.Add(control);
                control.BringToFront();
                control.ReplyCommandChanged += replyControl_ReplyCommandChanged;
            }
        }
        #endregion

        #region Control Events
        /// <summary>
        /// Controls the control_changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void control_changed(object sender, EventArgs e)
        {
            // Every designer editor routes here. A clear made in code (isSettingValue) must not
            // reach the writes below, because each write calls ToString on a SelectedValue that
            // would then be null.
            if (isSettingValue)
                return;

            // A data-type change resets all dependent settings before anything else runs.
            if (sender == uiComboBoxDataType)
            {
                #region Needed for load handling
                // Only a user change resets fields. During SetReplies the stored settings must
                // survive, so this block is skipped.
                if (!isInitializingControls)
                {
                    isSettingValue = true;

                    uiComboBoxValueType.SelectedItem = null;

                    uiComboBoxStringValueFormat.SelectedItem = null;
                    uiComboBoxStringThousandSeparator.SelectedItem = null;
                    uiComboBoxStringTimeFormat.SelectedItem = null;
                    uiComboBoxStringMaxNumberOfBytes.SelectedItem = null;
                    integerUpDownStringNumberRangeMin.Value = 0;
                    integerUpDownStringNumberRangeMax.Value = 0;

                    uiComboBoxBinaryThousandSeparator.SelectedItem = null;
                    uiComboBoxBinaryTimeFormat.SelectedItem = null;
                    uiComboBoxBinaryNumberOfBytes.SelectedItem = null;
                    uiComboBoxBinaryByteOrder.SelectedItem = null;
                    integerUpDownBinaryNumberRangeMin.Value = 0;
                    integerUpDownBinaryNumberRangeMax.Value = 0;

                    isSettingValue = false;

                    // The XML reset mirrors the cleared editors: text attributes become "" and the
                    // range Min and Max become "0".
                    feedbackSequenceNode.SelectSingleNode("ReplyValueType").Attributes["Value"].Value = "";
                    feedbackSequenceNode.SelectSingleNode("ReplyValueFormat").Attributes["Value"].Value = "";
                    feedbackSequenceNode.SelectSingleNode("ReplyThousandSeperator").Attributes["Value"].Value = "";
                    feedbackSequenceNode.SelectSingleNode("ReplyTimeFormat").Attributes["Value"].Value = "";
                    feedbackSequenceNode.SelectSingleNode("ReplyMaxNumberOfBytesForValue").Attributes["Value"].Value = "";
                    feedbackSequenceNode.SelectSingleNode("ReplyByteOrder").Attributes["Value"].Value = "";
                    feedbackSequenceNode.SelectSingleNode("ReplyNumberRange").Attributes["Min"].Value = "0";
                    feedbackSequenceNode.SelectSingleNode("ReplyNumberRange").Attributes["Max"].Value = "0";

                    // Every data type except String keeps a single reply. For example, switching
                    // from String with three replies to Time leaves one reply.
                    if (uiComboBoxDataType.SelectedValue.ToString() != "String")
                    {
                        //remove all except one reply
                        UpdateToOneReply();
                    }
                }
                #endregion

                ReplyDataTypeChanged(uiComboBoxDataType.SelectedValue.ToString());

                if (OnDataValueChanged != null)
                {
                    // True only for String, the type that keeps several replies.
                    OnDataValueChanged(uiComboBoxDataType.SelectedValue.ToString() == "String");
                }

                //Sequence mapping is cleared and hidden only when the data type is Time
                foreach (var reply in panelReplies.Controls.OfType<FeedbackSequenceReplyControl>())
                {
                    // Each reply receives false when the type is Time and true for any other type.
                    reply.ClearAndHideMappedToSequence(uiComboBoxDataType.SelectedValue.ToString() != "Time");
                }
            }

            // A byte-offset change affects no field's visibility, so UpdateGUI is skipped for it.
            if (sender != integerUpDownByteOffset)
                UpdateGUI(sender);

            #region Needed for load handling
            // During a load, the code stops here so that filling the editors does not rewrite the
            // XML that was just read.
            if (isInitializingControls)
                return;
            #endregion

            // Each sender maps to one attribute. String and Binary editors of the same kind write
            // to the same attribute.
            if (sender == uiComboBoxDataType)
                feedbackSequenceNode["ReplyDataType"].Attributes["Value"].Value = uiComboBoxDataType.SelectedValue.ToString();
            else if (sender == integerUpDownByteOffset)
                feedbackSequenceNode["ReplyByteOffset"].Attributes["Value"].Value = integerUpDownByteOffset.Value.ToString();
            else if (sender == uiComboBoxValueType)
            {
                feedbackSequenceNode["ReplyValueType"].Attributes["Value"].Value = uiComboBoxValueType.SelectedValue.ToString();

                #region Clear fields
                // Switching the value type clears the other side's editors and their shared
                // attributes, with isSettingValue set so the clears do not recurse. For example,
                // choosing Binary empties ValueFormat, ThousandSeperator, TimeFormat and
                // MaxNumberOfBytesForValue, and resets Min and Max to "0".
                isSettingValue = true;

                switch (uiComboBoxValueType.SelectedValue.ToString())
                {
                    case "String":
                        uiComboBoxBinaryThousandSeparator.SelectedItem = null;
                        feedbackSequenceNode["ReplyThousandSeperator"].Attributes["Value"].Value = "";
                        uiComboBoxBinaryTimeFormat.SelectedItem = null;
                        feedbackSequenceNode["ReplyTimeFormat"].Attributes["Value"].Value = "";
                        uiComboBoxBinaryNumberOfBytes.SelectedItem = null;
                        feedbackSequenceNode["ReplyMaxNumberOfBytesForValue"].Attributes["Value"].Value = "";
                        uiComboBoxBinaryByteOrder.SelectedItem = null;
                        feedbackSequenceNode["ReplyByteOrder"].Attributes["Value"].Value = "";
                        integerUpDownBinaryNumberRangeMin.Value = 0;
                        feedbackSequenceNode["ReplyNumberRange"].Attributes["Min"].Value = "0";
                        integerUpDownBinaryNumberRangeMax.Value = 0;
                        feedbackSequenceNode["ReplyNumberRange"].Attributes["Max"].Value = "0";
                        break;
                    case "Binary":
                        uiComboBoxStringValueFormat.SelectedItem = null;
                        feedbackSequenceNode["ReplyValueFormat"].Attributes["Value"].Value = "";
                        uiComboBoxStringThousandSeparator.SelectedItem = null;
                        feedbackSequenceNode["ReplyThousandSeperator"].Attributes["Value"].Value = "";
                        uiComboBoxStringTimeFormat.SelectedItem = null;
                        feedbackSequenceNode["ReplyTimeFormat"].Attributes["Value"].Value = "";
                        uiComboBoxStringMaxNumberOfBytes.SelectedItem = null;
                        feedbackSequenceNode["ReplyMaxNumberOfBytesForValue"].Attributes["Value"].Value = "";
                        integerUpDownStringNumberRangeMin.Value = 0;
                        feedbackSequenceNode["ReplyNumberRange"].Attributes["Min"].Value = "0";
                        integerUpDownStringNumberRangeMax.Value = 0;
                        feedbackSequenceNode["ReplyNumberRange"].Attributes["Max"].Value = "0";
                        break;
                }

                isSettingValue = false;
                #endregion
            }
            else if (sender == uiComboBoxStringValueFormat)
                feedbackSequenceNode["ReplyValueFormat"].Attributes["Value"].Value = uiComboBoxStringValueFormat.SelectedValue.ToString();
            else if (sender == uiComboBoxStringThousandSeparator)
                feedbackSequenceNode["ReplyThousandSeperator"].Attributes["Value"].Value = uiComboBoxStringThousandSeparator.SelectedValue.ToString();
            else if (sender == uiComboBoxBinaryThousandSeparator)
                feedbackSequenceNode["ReplyThousandSeperator"].Attributes["Value"].Value = uiComboBoxBinaryThousandSeparator.SelectedValue.ToString();
            else if (sender == uiComboBoxStringTimeFormat)
                feedbackSequenceNode["ReplyTimeFormat"].Attributes["Value"].Value = uiComboBoxStringTimeFormat.SelectedValue.ToString();
            else if (sender == uiComboBoxBinaryTimeFormat)
                feedbackSequenceNode["ReplyTimeFormat"].Attributes["Value"].Value = uiComboBoxBinaryTimeFormat.SelectedValue.ToString();
            else if (sender == uiComboBoxBinaryByteOrder)
                feedbackSequenceNode["ReplyByteOrder"].Attributes["Value"].Value = uiComboBoxBinaryByteOrder.SelectedValue.ToString();
            else if (sender == uiComboBoxStringMaxNumberOfBytes)
                feedbackSequenceNode["ReplyMaxNumberOfBytesForValue"].Attributes["Value"].Value = uiComboBoxStringMaxNumberOfBytes.SelectedValue.ToString();
            else if (sender == uiComboBoxBinaryNumberOfBytes)
                feedbackSequenceNode["ReplyMaxNumberOfBytesForValue"].Attributes["Value"].Value = uiComboBoxBinaryNumberOfBytes.SelectedValue.ToString();
            else if (sender == integerUpDownStringNumberRangeMin)
                feedbackSequenceNode["ReplyNumberRange"].Attributes["Min"].Value = integerUpDownStringNumberRangeMin.Value.ToString();
            else if (sender == integerUpDownBinaryNumberRangeMin)
                feedbackSequenceNode["ReplyNumberRange"].Attributes["Min"].Value = integerUpDownBinaryNumberRangeMin.Value.ToString();
            else if (sender == integerUpDownStringNumberRangeMax)
                feedbackSequenceNode["ReplyNumberRange"].Attributes["Max"].Value = integerUpDownStringNumberRangeMax.Value.ToString();
            else if (sender == integerUpDownBinaryNumberRangeMax)
                feedbackSequenceNode["ReplyNumberRange"].Attributes["Max"].Value = integerUpDownBinaryNumberRangeMax.Value.ToString();

            //New feature: update possible sequence link list for all replies
            foreach (var replyControl in panelReplies.Controls.OfType<FeedbackSequenceReplyControl>())
            {
                // Runs after every change that gets past the load check, including byte-offset
                // changes, so each reply's list of sequences to link reflects the new settings.
                replyControl.BuildPossibleLinkToSequenceList();
            }
        }
        #endregion

        #region Popup Menu Methods
        /// <summary>
        /// Renames the reply.
        /// </summary>
        public void RenameReply()
        {
            // Acts on the selected reply only; with no selection it returns without showing a
            // dialog.
            var selectedControl = panelReplies.Controls.OfType<FeedbackSequenceReplyControl>().FirstOrDefault(control => control.IsSelected);
            if (selectedControl == null)
                return;

            FormAddSequence frm = new FormAddSequence(Resources.RenameFeedbackSequenceReply, Resources.FeedbackSequenceReplyName + ":");
            frm.SequenceName = selectedControl.replyNode.Attributes["Caption"].Value;

            // Collects the lowercased captions of every other reply. The reply's own caption is
            // left out so the reply can keep its name.
            var illegalNames = new System.Collections.Generic.List<string>();
            var replies = feedbackSequenceNode.SelectNodes("Replies/Reply");
            foreach (XmlNode reply in replies)
            {
                if ((object)reply == (object)selectedControl.replyNode)
                {
                    continue;
                }
                illegalNames.Add(reply.Attributes["Caption"].Value.ToLower());
            }

            frm.IllegalNames = illegalNames;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // An unchanged name returns without touching the XML or rebuilding the list.
                if (frm.SequenceName == selectedControl.replyNode.Attributes["Caption"].Value)
                    return;

                selectedControl.replyNode.Attributes["Caption"].Value = frm.SequenceName;
                // The rebuild keeps this reply selected because SetReplies matches the remembered
                // node by reference. Focus then goes to the new control built for that same node.
                SetReplies(feedbackSequenceNode, _device, _connectionType);
                SetFocusToLastTextBoxInReply(selectedControl.replyNode);
            }
        }

        /// <summary>
        /// Deletes the reply.
        /// </summary>
        public void DeleteReply()
        {
            var selectedControl = panelReplies.Controls.OfType<FeedbackSequenceReplyControl>().FirstOrDefault(control => control.IsSelected);
            if (selectedControl == null)
                return;

            // The reply node is removed before the rebuild. SetReplies therefore finds no matching
            // node and carries no selection over.
            feedbackSequenceNode.SelectSingleNode("Replies").RemoveChild(selectedControl.replyNode);

            SetReplies(feedbackSequenceNode, _device, _connectionType);

            // The control at index 0 of the panel's collection becomes selected and focused; with
            // no replies left, nothing is selected.
            var control = panelReplies.Controls.OfType<FeedbackSequenceReplyControl>().FirstOrDefault();
            if (control != null)
            {
                SetIsSelected(control.replyNode);
                SetFocusToLastTextBoxInReply(control.replyNode);
            }
        }

        /// <summary>
        /// Adds the reply.
        /// </summary>
        public void AddReply()
        {
            FormAddSequence frm = new FormAddSequence(Resources.FeedbackSequenceReplyAdd, Resources.FeedbackSequenceReplyName + ":");
            // Unlike RenameReply, this collects every existing caption in lowercase, none
            // excluded.
            var illegalNames = new System.Collections.Generic.List<string>();
            var names = feedbackSequenceNode.SelectNodes("Replies/Reply");
            foreach (XmlNode node in names)
            {
                illegalNames.Add(node.Attributes["Caption"].Value.ToLower());
            }
            frm.IllegalNames = illegalNames;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(Properties.Resources.FeedbackSequenceReply);
                XmlNode newNode = doc.SelectSingleNode("Reply");
                // Same template-and-import steps as UpdateToOneReply, but the caption comes from
                // the dialog instead of the sequence name.
                XmlNode replyNode = feedbackSequenceNode.OwnerDocument.ImportNode(newNode, true);

                replyNode.Attributes["Caption"].Value = frm.SequenceName;
                replyNode.Attributes["Guid"].Value = Guid.NewGuid().ToString();
                feedbackSequenceNode.SelectSingleNode("Replies").AppendChild(replyNode);

                // The rebuild creates a control for the new node, which is then selected and
                // focused by reference.
                SetReplies(feedbackSequenceNode, _device, _connectionType);

                SetIsSelected(replyNode);
                SetFocusToLastTextBoxInReply(replyNode);
            }
        }
        #endregion

        #region Designer
        private Label labelHeadline;
        private Label labelHeadlineCommand;
        private Label labelHeadlineLinkToSeq;
        private Label labelHeadlineDescription;
        private Label labelDataType;
        private Label labelByteOffset;
        private UIComboBox uiComboBoxDataType;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownByteOffset;
        /// <summary>
        /// Receives no child controls from the designer. Its child count therefore equals the
        /// number of reply controls that SetReplies or UpdateToOneReply added, which UpdateGUI
        /// relies on.
        /// </summary>
        private Panel panelReplies;
        private Panel panelHeader;
        private Panel panelRepliesHeadlines;
        private Panel panelBorder;
        /// <summary>
        /// Holds the value-type selection and both flow panels; UpdateGUI shows it only for
        /// NumberRange and Time.
        /// </summary>
        private Panel panelNumberRangeTimeDetails;
        private UIComboBox uiComboBoxStringThousandSeparator;
        private Label labelStringThousandSeparator;
        private UIComboBox uiComboBoxStringValueFormat;
        private Label labelStringValueFormat;
        private UIComboBox uiComboBoxValueType;
        private Label labelValueType;
        private UIComboBox uiComboBoxStringMaxNumberOfBytes;
        private Label labelStringMaxNumberOfBytes;
        private UIComboBox uiComboBoxStringTimeFormat;
        private Label labelStringTimeFormat;
        private UIComboBox uiComboBoxBinaryByteOrder;
        private Label labelBinaryByteOrder;
        /// <summary>
        /// SetFlowBreak after each combo, and after each Max editor, puts every label and editor
        /// pair on its own line within these flow panels.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanelString;
        private FlowLayoutPanel flowLayoutPanelBinary;
        private Panel panelValueTypeSelection;
        private Label labelBinaryThousandSeparator;
        private UIComboBox uiComboBoxBinaryThousandSeparator;
        private Label labelBinaryTimeFormat;
        private UIComboBox uiComboBoxBinaryTimeFormat;
        private Label labelBinaryNumberOfBytes;
        private UIComboBox uiComboBoxBinaryNumberOfBytes;
        private Label labelStringNumberRange;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownStringNumberRangeMin;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownStringNumberRangeMax;
        private Label labelBinaryNumberRange;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownBinaryNumberRangeMin;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownBinaryNumberRangeMax;
        private Label labelToNumericRange;
        private Label labelToBinary;

        /// <summary>
        /// Container for designer components; Dispose releases it together with the control.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not from a finalizer, as the
            // disposing flag requires.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and the combo items from this control's resource file. Every combo's
        /// SelectedIndexChanged and every integer editor's ValueChanged is wired to
        /// control_changed. The byte offset is capped at 1000, the range editors span -10,000,000
        /// to 10,000,000, and the control's minimum size is 818 by 140.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FeedbackSequenceRepliesControl));
            UIComboBoxItem uiComboBoxItem1 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem2 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem3 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem4 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem5 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem6 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem7 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem8 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem9 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem10 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem11 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem12 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem13 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem14 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem15 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem16 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem17 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem18 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem19 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem20 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem21 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem22 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem23 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem24 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem25 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem26 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem27 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem28 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem29 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem30 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem31 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem32 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem33 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem34 = new UIComboBoxItem();
            UIComboBoxItem uiComboBoxItem35 = new UIComboBoxItem();
            this.labelHeadline = new Label();
            this.labelHeadlineCommand = new Label();
            this.labelHeadlineLinkToSeq = new Label();
            this.labelHeadlineDescription = new Label();
            this.labelDataType = new Label();
            this.labelByteOffset = new Label();
            this.uiComboBoxDataType = new UIComboBox();
            this.integerUpDownByteOffset = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.panelReplies = new Panel();
            this.panelHeader = new Panel();
            this.panelRepliesHeadlines = new Panel();
            this.panelBorder = new Panel();
            this.panelNumberRangeTimeDetails = new Panel();
            this.flowLayoutPanelBinary = new FlowLayoutPanel();
            this.labelBinaryThousandSeparator = new Label();
            this.uiComboBoxBinaryThousandSeparator = new UIComboBox();
            this.labelBinaryTimeFormat = new Label();
            this.uiComboBoxBinaryTimeFormat = new UIComboBox();
            this.labelBinaryNumberOfBytes = new Label();
            this.uiComboBoxBinaryNumberOfBytes = new UIComboBox();
            this.labelBinaryByteOrder = new Label();
            this.uiComboBoxBinaryByteOrder = new UIComboBox();
            this.labelBinaryNumberRange = new Label();
            this.integerUpDownBinaryNumberRangeMin = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.labelToBinary = new Label();
            this.integerUpDownBinaryNumberRangeMax = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.flowLayoutPanelString = new FlowLayoutPanel();
            this.labelStringValueFormat = new Label();
            this.uiComboBoxStringValueFormat = new UIComboBox();
            this.labelStringThousandSeparator = new Label();
            this.uiComboBoxStringThousandSeparator = new UIComboBox();
            this.labelStringTimeFormat = new Label();
            this.uiComboBoxStringTimeFormat = new UIComboBox();
            this.labelStringMaxNumberOfBytes = new Label();
            this.uiComboBoxStringMaxNumberOfBytes = new UIComboBox();
            this.labelStringNumberRange = new Label();
            this.integerUpDownStringNumberRangeMin = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.labelToNumericRange = new Label();
            this.integerUpDownStringNumberRangeMax = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.panelValueTypeSelection = new Panel();
            this.labelValueType = new Label();
            this.uiComboBoxValueType = new UIComboBox();
            this.panelHeader.SuspendLayout();
            this.panelRepliesHeadlines.SuspendLayout();
            this.panelBorder.SuspendLayout();
            this.panelNumberRangeTimeDetails.SuspendLayout();
            this.flowLayoutPanelBinary.SuspendLayout();
            this.flowLayoutPanelString.SuspendLayout();
            this.panelValueTypeSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelHeadline
            // 
            resources.ApplyResources(this.labelHeadline, "labelHeadline");
            this.labelHeadline.Name = "labelHeadline";
            // 
            // labelHeadlineCommand
            // 
            resources.ApplyResources(this.labelHeadlineCommand, "labelHeadlineCommand");
            this.labelHeadlineCommand.Name = "labelHeadlineCommand";
            // 
            // labelHeadlineLinkToSeq
            // 
            resources.ApplyResources(this.labelHeadlineLinkToSeq, "labelHeadlineLinkToSeq");
            this.labelHeadlineLinkToSeq.Name = "labelHeadlineLinkToSeq";
            // 
            // labelHeadlineDescription
            // 
            resources.ApplyResources(this.labelHeadlineDescription, "labelHeadlineDescription");
            this.labelHeadlineDescription.Name = "labelHeadlineDescription";
            // 
            // labelDataType
            // 
            resources.ApplyResources(this.labelDataType, "labelDataType");
            this.labelDataType.Name = "labelDataType";
            // 
            // labelByteOffset
            // 
            resources.ApplyResources(this.labelByteOffset, "labelByteOffset");
            this.labelByteOffset.Name = "labelByteOffset";
            // 
            // uiComboBoxDataType
            // 
            this.uiComboBoxDataType.ComboStyle = ComboStyle.DropDownList;
            this.uiComboBoxDataType.HoverMode = HoverMode.Highlight;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem1, "uiComboBoxItem1");
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem2, "uiComboBoxItem2");
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem3, "uiComboBoxItem3");
            this.uiComboBoxDataType.Items.AddRange(new UIComboBoxItem[] { uiComboBoxItem1, uiComboBoxItem2, uiComboBoxItem3 });
            resources.ApplyResources(this.uiComboBoxDataType, "uiComboBoxDataType");
            this.uiComboBoxDataType.Name = "uiComboBoxDataType";
            this.uiComboBoxDataType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxDataType.SelectedIndexChanged += new EventHandler(this.control_changed);
            // 
            // integerUpDownByteOffset
            // 
            this.integerUpDownByteOffset.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.integerUpDownByteOffset, "integerUpDownByteOffset");
            this.integerUpDownByteOffset.Maximum = 1000;
            this.integerUpDownByteOffset.Name = "integerUpDownByteOffset";
            this.integerUpDownByteOffset.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.integerUpDownByteOffset.ValueChanged += new EventHandler(this.control_changed);
            // 
            // panelReplies
            // 
            resources.ApplyResources(this.panelReplies, "panelReplies");
            this.panelReplies.MinimumSize = new Size(0, 50);
            this.panelReplies.Name = "panelReplies";
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.labelHeadline);
            this.panelHeader.Controls.Add(this.labelDataType);
            this.panelHeader.Controls.Add(this.integerUpDownByteOffset);
            this.panelHeader.Controls.Add(this.labelByteOffset);
            this.panelHeader.Controls.Add(this.uiComboBoxDataType);
            resources.ApplyResources(this.panelHeader, "panelHeader");
            this.panelHeader.MinimumSize = new Size(0, 100);
            this.panelHeader.Name = "panelHeader";
            // 
            // panelRepliesHeadlines
            // 
            this.panelRepliesHeadlines.Controls.Add(this.labelHeadlineDescription);
            this.panelRepliesHeadlines.Controls.Add(this.labelHeadlineLinkToSeq);
            this.panelRepliesHeadlines.Controls.Add(this.labelHeadlineCommand);
            resources.ApplyResources(this.panelRepliesHeadlines, "panelRepliesHeadlines");
            this.panelRepliesHeadlines.Name = "panelRepliesHeadlines";
            // 
            // panelBorder
            // 
            resources.ApplyResources(this.panelBorder, "panelBorder");
            this.panelBorder.BorderStyle = BorderStyle.FixedSingle;
            this.panelBorder.Controls.Add(this.panelNumberRangeTimeDetails);
            this.panelBorder.Controls.Add(this.panelReplies);
            this.panelBorder.Controls.Add(this.panelRepliesHeadlines);
            this.panelBorder.Controls.Add(this.panelHeader);
            this.panelBorder.Name = "panelBorder";
            // 
            // panelNumberRangeTimeDetails
            // 
            resources.ApplyResources(this.panelNumberRangeTimeDetails, "panelNumberRangeTimeDetails");
            this.panelNumberRangeTimeDetails.Controls.Add(this.flowLayoutPanelBinary);
            this.panelNumberRangeTimeDetails.Controls.Add(this.flowLayoutPanelString);
            this.panelNumberRangeTimeDetails.Controls.Add(this.panelValueTypeSelection);
            this.panelNumberRangeTimeDetails.Name = "panelNumberRangeTimeDetails";
            // 
            // flowLayoutPanelBinary
            // 
            resources.ApplyResources(this.flowLayoutPanelBinary, "flowLayoutPanelBinary");
            this.flowLayoutPanelBinary.BackColor = Color.Transparent;
            this.flowLayoutPanelBinary.Controls.Add(this.labelBinaryThousandSeparator);
            this.flowLayoutPanelBinary.Controls.Add(this.uiComboBoxBinaryThousandSeparator);
            this.flowLayoutPanelBinary.Controls.Add(this.labelBinaryTimeFormat);
            this.flowLayoutPanelBinary.Controls.Add(this.uiComboBoxBinaryTimeFormat);
            this.flowLayoutPanelBinary.Controls.Add(this.labelBinaryNumberOfBytes);
            this.flowLayoutPanelBinary.Controls.Add(this.uiComboBoxBinaryNumberOfBytes);
            this.flowLayoutPanelBinary.Controls.Add(this.labelBinaryByteOrder);
            this.flowLayoutPanelBinary.Controls.Add(this.uiComboBoxBinaryByteOrder);
            this.flowLayoutPanelBinary.Controls.Add(this.labelBinaryNumberRange);
            this.flowLayoutPanelBinary.Controls.Add(this.integerUpDownBinaryNumberRangeMin);
            this.flowLayoutPanelBinary.Controls.Add(this.labelToBinary);
            this.flowLayoutPanelBinary.Controls.Add(this.integerUpDownBinaryNumberRangeMax);
            this.flowLayoutPanelBinary.Name = "flowLayoutPanelBinary";
            // 
            // labelBinaryThousandSeparator
            // 
            resources.ApplyResources(this.labelBinaryThousandSeparator, "labelBinaryThousandSeparator");
            this.labelBinaryThousandSeparator.Name = "labelBinaryThousandSeparator";
            // 
            // uiComboBoxBinaryThousandSeparator
            // 
            this.uiComboBoxBinaryThousandSeparator.ComboStyle = ComboStyle.DropDownList;
            this.flowLayoutPanelBinary.SetFlowBreak(this.uiComboBoxBinaryThousandSeparator, true);
            this.uiComboBoxBinaryThousandSeparator.HoverMode = HoverMode.Highlight;
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem4, "uiComboBoxItem4");
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem5, "uiComboBoxItem5");
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem6, "uiComboBoxItem6");
            this.uiComboBoxBinaryThousandSeparator.Items.AddRange(new UIComboBoxItem[] { uiComboBoxItem4, uiComboBoxItem5, uiComboBoxItem6 });
            resources.ApplyResources(this.uiComboBoxBinaryThousandSeparator, "uiComboBoxBinaryThousandSeparator");
            this.uiComboBoxBinaryThousandSeparator.Name = "uiComboBoxBinaryThousandSeparator";
            this.uiComboBoxBinaryThousandSeparator.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxBinaryThousandSeparator.SelectedIndexChanged += new EventHandler(this.control_changed);
            // 
            // labelBinaryTimeFormat
            // 
            resources.ApplyResources(this.labelBinaryTimeFormat, "labelBinaryTimeFormat");
            this.labelBinaryTimeFormat.Name = "labelBinaryTimeFormat";
            // 
            // uiComboBoxBinaryTimeFormat
            // 
            this.uiComboBoxBinaryTimeFormat.ComboStyle = ComboStyle.DropDownList;
            this.flowLayoutPanelBinary.SetFlowBreak(this.uiComboBoxBinaryTimeFormat, true);
            this.uiComboBoxBinaryTimeFormat.HoverMode = HoverMode.Highlight;
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem7, "uiComboBoxItem7");
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem8, "uiComboBoxItem8");
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem9, "uiComboBoxItem9");
            this.uiComboBoxBinaryTimeFormat.Items.AddRange(new UIComboBoxItem[] { uiComboBoxItem7, uiComboBoxItem8, uiComboBoxItem9 });
            resources.ApplyResources(this.uiComboBoxBinaryTimeFormat, "uiComboBoxBinaryTimeFormat");
            this.uiComboBoxBinaryTimeFormat.Name = "uiComboBoxBinaryTimeFormat";
            this.uiComboBoxBinaryTimeFormat.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxBinaryTimeFormat.SelectedIndexChanged += new EventHandler(this.control_changed);
            // 
            // labelBinaryNumberOfBytes
            // 
            this.labelBinaryNumberOfBytes.AutoEllipsis = true;
            resources.ApplyResources(this.labelBinaryNumberOfBytes, "labelBinaryNumberOfBytes");
            this.labelBinaryNumberOfBytes.Name = "labelBinaryNumberOfBytes";
            // 
            // uiComboBoxBinaryNumberOfBytes
            // 
            this.uiComboBoxBinaryNumberOfBytes.ComboStyle = ComboStyle.DropDownList;
            this.flowLayoutPanelBinary.SetFlowBreak(this.uiComboBoxBinaryNumberOfBytes, true);
            this.uiComboBoxBinaryNumberOfBytes.HoverMode = HoverMode.Highlight;
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem10, "uiComboBoxItem10");
            uiComboBoxItem11.FormatStyle.Alpha = 0;
            uiComboBoxItem11.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem11, "uiComboBoxItem11");
            uiComboBoxItem12.FormatStyle.Alpha = 0;
            uiComboBoxItem12.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem12, "uiComboBoxItem12");
            this.uiComboBoxBinaryNumberOfBytes.Items.AddRange(new UIComboBoxItem[] { uiComboBoxItem10, uiComboBoxItem11, uiComboBoxItem12 });
            resources.ApplyResources(this.uiComboBoxBinaryNumberOfBytes, "uiComboBoxBinaryNumberOfBytes");
            this.uiComboBoxBinaryNumberOfBytes.Name = "uiComboBoxBinaryNumberOfBytes";
            this.uiComboBoxBinaryNumberOfBytes.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxBinaryNumberOfBytes.SelectedIndexChanged += new EventHandler(this.control_changed);
            // 
            // labelBinaryByteOrder
            // 
            resources.ApplyResources(this.labelBinaryByteOrder, "labelBinaryByteOrder");
            this.labelBinaryByteOrder.Name = "labelBinaryByteOrder";
            // 
            // uiComboBoxBinaryByteOrder
            // 
            this.uiComboBoxBinaryByteOrder.ComboStyle = ComboStyle.DropDownList;
            this.flowLayoutPanelBinary.SetFlowBreak(this.uiComboBoxBinaryByteOrder, true);
            this.uiComboBoxBinaryByteOrder.HoverMode = HoverMode.Highlight;
            uiComboBoxItem13.FormatStyle.Alpha = 0;
            uiComboBoxItem13.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem13, "uiComboBoxItem13");
            uiComboBoxItem14.FormatStyle.Alpha = 0;
            uiComboBoxItem14.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem14, "uiComboBoxItem14");
            this.uiComboBoxBinaryByteOrder.Items.AddRange(new UIComboBoxItem[] { uiComboBoxItem13, uiComboBoxItem14 });
            resources.ApplyResources(this.uiComboBoxBinaryByteOrder, "uiComboBoxBinaryByteOrder");
            this.uiComboBoxBinaryByteOrder.Name = "uiComboBoxBinaryByteOrder";
            this.uiComboBoxBinaryByteOrder.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxBinaryByteOrder.SelectedIndexChanged += new EventHandler(this.control_changed);
            // 
            // labelBinaryNumberRange
            // 
            resources.ApplyResources(this.labelBinaryNumberRange, "labelBinaryNumberRange");
            this.labelBinaryNumberRange.Name = "labelBinaryNumberRange";
            // 
            // integerUpDownBinaryNumberRangeMin
            // 
            this.integerUpDownBinaryNumberRangeMin.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.integerUpDownBinaryNumberRangeMin, "integerUpDownBinaryNumberRangeMin");
            this.integerUpDownBinaryNumberRangeMin.Maximum = 10000000;
            this.integerUpDownBinaryNumberRangeMin.Minimum = -10000000;
            this.integerUpDownBinaryNumberRangeMin.Name = "integerUpDownBinaryNumberRangeMin";
            this.integerUpDownBinaryNumberRangeMin.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.integerUpDownBinaryNumberRangeMin.ValueChanged += new EventHandler(this.control_changed);
            // 
            // labelToBinary
            // 
            resources.ApplyResources(this.labelToBinary, "labelToBinary");
            this.labelToBinary.Name = "labelToBinary";
            // 
            // integerUpDownBinaryNumberRangeMax
            // 
            this.flowLayoutPanelBinary.SetFlowBreak(this.integerUpDownBinaryNumberRangeMax, true);
            this.integerUpDownBinaryNumberRangeMax.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.integerUpDownBinaryNumberRangeMax, "integerUpDownBinaryNumberRangeMax");
            this.integerUpDownBinaryNumberRangeMax.Maximum = 10000000;
            this.integerUpDownBinaryNumberRangeMax.Minimum = -10000000;
            this.integerUpDownBinaryNumberRangeMax.Name = "integerUpDownBinaryNumberRangeMax";
            this.integerUpDownBinaryNumberRangeMax.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.integerUpDownBinaryNumberRangeMax.ValueChanged += new EventHandler(this.control_changed);
            // 
            // flowLayoutPanelString
            // 
            resources.ApplyResources(this.flowLayoutPanelString, "flowLayoutPanelString");
            this.flowLayoutPanelString.BackColor = Color.Transparent;
            this.flowLayoutPanelString.Controls.Add(this.labelStringValueFormat);
            this.flowLayoutPanelString.Controls.Add(this.uiComboBoxStringValueFormat);
            this.flowLayoutPanelString.Controls.Add(this.labelStringThousandSeparator);
            this.flowLayoutPanelString.Controls.Add(this.uiComboBoxStringThousandSeparator);
            this.flowLayoutPanelString.Controls.Add(this.labelStringTimeFormat);
            this.flowLayoutPanelString.Controls.Add(this.uiComboBoxStringTimeFormat);
            this.flowLayoutPanelString.Controls.Add(this.labelStringMaxNumberOfBytes);
            this.flowLayoutPanelString.Controls.Add(this.uiComboBoxStringMaxNumberOfBytes);
            this.flowLayoutPanelString.Controls.Add(this.labelStringNumberRange);
            this.flowLayoutPanelString.Controls.Add(this.integerUpDownStringNumberRangeMin);
            this.flowLayoutPanelString.Controls.Add(this.labelToNumericRange);
            this.flowLayoutPanelString.Controls.Add(this.integerUpDownStringNumberRangeMax);
            this.flowLayoutPanelString.Name = "flowLayoutPanelString";
            // 
            // labelStringValueFormat
            // 
            resources.ApplyResources(this.labelStringValueFormat, "labelStringValueFormat");
            this.labelStringValueFormat.Name = "labelStringValueFormat";
            // 
            // uiComboBoxStringValueFormat
            // 
            this.uiComboBoxStringValueFormat.ComboStyle = ComboStyle.DropDownList;
            this.flowLayoutPanelString.SetFlowBreak(this.uiComboBoxStringValueFormat, true);
            this.uiComboBoxStringValueFormat.HoverMode = HoverMode.Highlight;
            uiComboBoxItem15.FormatStyle.Alpha = 0;
            uiComboBoxItem15.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem15, "uiComboBoxItem15");
            uiComboBoxItem16.FormatStyle.Alpha = 0;
            uiComboBoxItem16.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem16, "uiComboBoxItem16");
            this.uiComboBoxStringValueFormat.Items.AddRange(new UIComboBoxItem[] { uiComboBoxItem15, uiComboBoxItem16 });
            resources.ApplyResources(this.uiComboBoxStringValueFormat, "uiComboBoxStringValueFormat");
            this.uiComboBoxStringValueFormat.Name = "uiComboBoxStringValueFormat";
            this.uiComboBoxStringValueFormat.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxStringValueFormat.SelectedIndexChanged += new EventHandler(this.control_changed);
            // 
            // labelStringThousandSeparator
            // 
            resources.ApplyResources(this.labelStringThousandSeparator, "labelStringThousandSeparator");
            this.labelStringThousandSeparator.Name = "labelStringThousandSeparator";
            // 
            // uiComboBoxStringThousandSeparator
            // 
            this.uiComboBoxStringThousandSeparator.ComboStyle = ComboStyle.DropDownList;
            this.flowLayoutPanelString.SetFlowBreak(this.uiComboBoxStringThousandSeparator, true);
            this.uiComboBoxStringThousandSeparator.HoverMode = HoverMode.Highlight;
            uiComboBoxItem17.FormatStyle.Alpha = 0;
            uiComboBoxItem17.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem17, "uiComboBoxItem17");
            uiComboBoxItem18.FormatStyle.Alpha = 0;
            uiComboBoxItem18.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem18, "uiComboBoxItem18");
            uiComboBoxItem19.FormatStyle.Alpha = 0;
            uiComboBoxItem19.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem19, "uiComboBoxItem19");
            this.uiComboBoxStringThousandSeparator.Items.AddRange(new UIComboBoxItem[] { uiComboBoxItem17, uiComboBoxItem18, uiComboBoxItem19 });
            resources.ApplyResources(this.uiComboBoxStringThousandSeparator, "uiComboBoxStringThousandSeparator");
            this.uiComboBoxStringThousandSeparator.Name = "uiComboBoxStringThousandSeparator";
            this.uiComboBoxStringThousandSeparator.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxStringThousandSeparator.SelectedIndexChanged += new EventHandler(this.control_changed);
            // 
            // labelStringTimeFormat
            // 
            resources.ApplyResources(this.labelStringTimeFormat, "labelStringTimeFormat");
            this.labelStringTimeFormat.Name = "labelStringTimeFormat";
            // 
            // uiComboBoxStringTimeFormat
            // 
            this.uiComboBoxStringTimeFormat.ComboStyle = ComboStyle.DropDownList;
            this.flowLayoutPanelString.SetFlowBreak(this.uiComboBoxStringTimeFormat, true);
            this.uiComboBoxStringTimeFormat.HoverMode = HoverMode.Highlight;
            uiComboBoxItem20.FormatStyle.Alpha = 0;
            uiComboBoxItem20.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem20, "uiComboBoxItem20");
            uiComboBoxItem21.FormatStyle.Alpha = 0;
            uiComboBoxItem21.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem21, "uiComboBoxItem21");
            uiComboBoxItem22.FormatStyle.Alpha = 0;
            uiComboBoxItem22.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem22, "uiComboBoxItem22");
            this.uiComboBoxStringTimeFormat.Items.AddRange(new UIComboBoxItem[] { uiComboBoxItem20, uiComboBoxItem21, uiComboBoxItem22 });
            resources.ApplyResources(this.uiComboBoxStringTimeFormat, "uiComboBoxStringTimeFormat");
            this.uiComboBoxStringTimeFormat.Name = "uiComboBoxStringTimeFormat";
            this.uiComboBoxStringTimeFormat.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxStringTimeFormat.SelectedIndexChanged += new EventHandler(this.control_changed);
            // 
            // labelStringMaxNumberOfBytes
            // 
            this.labelStringMaxNumberOfBytes.AutoEllipsis = true;
            resources.ApplyResources(this.labelStringMaxNumberOfBytes, "labelStringMaxNumberOfBytes");
            this.labelStringMaxNumberOfBytes.Name = "labelStringMaxNumberOfBytes";
            // 
            // uiComboBoxStringMaxNumberOfBytes
            // 
            this.uiComboBoxStringMaxNumberOfBytes.ComboStyle = ComboStyle.DropDownList;
            this.flowLayoutPanelString.SetFlowBreak(this.uiComboBoxStringMaxNumberOfBytes, true);
            this.uiComboBoxStringMaxNumberOfBytes.HoverMode = HoverMode.Highlight;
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
            uiComboBoxItem28.FormatStyle.Alpha = 0;
            uiComboBoxItem28.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem28, "uiComboBoxItem28");
            uiComboBoxItem29.FormatStyle.Alpha = 0;
            uiComboBoxItem29.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem29, "uiComboBoxItem29");
            uiComboBoxItem30.FormatStyle.Alpha = 0;
            uiComboBoxItem30.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem30, "uiComboBoxItem30");
            uiComboBoxItem31.FormatStyle.Alpha = 0;
            uiComboBoxItem31.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem31, "uiComboBoxItem31");
            uiComboBoxItem32.FormatStyle.Alpha = 0;
            uiComboBoxItem32.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem32, "uiComboBoxItem32");
            uiComboBoxItem33.FormatStyle.Alpha = 0;
            uiComboBoxItem33.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem33, "uiComboBoxItem33");
            this.uiComboBoxStringMaxNumberOfBytes.Items.AddRange(new UIComboBoxItem[] { uiComboBoxItem23, uiComboBoxItem24, uiComboBoxItem25, uiComboBoxItem26, uiComboBoxItem27, uiComboBoxItem28, uiComboBoxItem29, uiComboBoxItem30, uiComboBoxItem31, uiComboBoxItem32, uiComboBoxItem33 });
            resources.ApplyResources(this.uiComboBoxStringMaxNumberOfBytes, "uiComboBoxStringMaxNumberOfBytes");
            this.uiComboBoxStringMaxNumberOfBytes.Name = "uiComboBoxStringMaxNumberOfBytes";
            this.uiComboBoxStringMaxNumberOfBytes.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxStringMaxNumberOfBytes.SelectedIndexChanged += new EventHandler(this.control_changed);
            // 
            // labelStringNumberRange
            // 
            resources.ApplyResources(this.labelStringNumberRange, "labelStringNumberRange");
            this.labelStringNumberRange.Name = "labelStringNumberRange";
            // 
            // integerUpDownStringNumberRangeMin
            // 
            this.integerUpDownStringNumberRangeMin.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.integerUpDownStringNumberRangeMin, "integerUpDownStringNumberRangeMin");
            this.integerUpDownStringNumberRangeMin.Maximum = 10000000;
            this.integerUpDownStringNumberRangeMin.Minimum = -10000000;
            this.integerUpDownStringNumberRangeMin.Name = "integerUpDownStringNumberRangeMin";
            this.integerUpDownStringNumberRangeMin.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.integerUpDownStringNumberRangeMin.ValueChanged += new EventHandler(this.control_changed);
            // 
            // labelToNumericRange
            // 
            resources.ApplyResources(this.labelToNumericRange, "labelToNumericRange");
            this.labelToNumericRange.Name = "labelToNumericRange";
            // 
            // integerUpDownStringNumberRangeMax
            // 
            this.flowLayoutPanelString.SetFlowBreak(this.integerUpDownStringNumberRangeMax, true);
            this.integerUpDownStringNumberRangeMax.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.integerUpDownStringNumberRangeMax, "integerUpDownStringNumberRangeMax");
            this.integerUpDownStringNumberRangeMax.Maximum = 10000000;
            this.integerUpDownStringNumberRangeMax.Minimum = -10000000;
            this.integerUpDownStringNumberRangeMax.Name = "integerUpDownStringNumberRangeMax";
            this.integerUpDownStringNumberRangeMax.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.integerUpDownStringNumberRangeMax.ValueChanged += new EventHandler(this.control_changed);
            // 
            // panelValueTypeSelection
            // 
            resources.ApplyResources(this.panelValueTypeSelection, "panelValueTypeSelection");
            this.panelValueTypeSelection.BackColor = Color.Transparent;
            this.panelValueTypeSelection.Controls.Add(this.labelValueType);
            this.panelValueTypeSelection.Controls.Add(this.uiComboBoxValueType);
            this.panelValueTypeSelection.Name = "panelValueTypeSelection";
            // 
            // labelValueType
            // 
            resources.ApplyResources(this.labelValueType, "labelValueType");
            this.labelValueType.Name = "labelValueType";
            // 
            // uiComboBoxValueType
            // 
            this.uiComboBoxValueType.ComboStyle = ComboStyle.DropDownList;
            this.uiComboBoxValueType.HoverMode = HoverMode.Highlight;
            uiComboBoxItem34.FormatStyle.Alpha = 0;
            uiComboBoxItem34.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem34, "uiComboBoxItem34");
            uiComboBoxItem35.FormatStyle.Alpha = 0;
            uiComboBoxItem35.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem35, "uiComboBoxItem35");
            this.uiComboBoxValueType.Items.AddRange(new UIComboBoxItem[] { uiComboBoxItem34, uiComboBoxItem35 });
            resources.ApplyResources(this.uiComboBoxValueType, "uiComboBoxValueType");
            this.uiComboBoxValueType.Name = "uiComboBoxValueType";
            this.uiComboBoxValueType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxValueType.SelectedIndexChanged += new EventHandler(this.control_changed);
            // 
            // FeedbackSequenceRepliesControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panelBorder);
            this.DoubleBuffered = true;
            this.MinimumSize = new Size(818, 140);
            this.Name = "FeedbackSequenceRepliesControl";
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelRepliesHeadlines.ResumeLayout(false);
            this.panelBorder.ResumeLayout(false);
            this.panelBorder.PerformLayout();
            this.panelNumberRangeTimeDetails.ResumeLayout(false);
            this.panelNumberRangeTimeDetails.PerformLayout();
            this.flowLayoutPanelBinary.ResumeLayout(false);
            this.flowLayoutPanelBinary.PerformLayout();
            this.flowLayoutPanelString.ResumeLayout(false);
            this.flowLayoutPanelString.PerformLayout();
            this.panelValueTypeSelection.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
