/*
 * Shows the feedback sequences of one device connection as a vertical stack of sequence controls,
 * with one shared replies editor placed directly under whichever sequence is selected.
 * InitializeUserControl builds the list of sequence nodes from an XML group or sequence node, and
 * UpdateFeedbackSequencesList turns that list into controls. SelectItem then moves the replies
 * control and raises OnFeedbackSequenceSelected. Sequence and reply controls report focused
 * command fields back here, and the last one becomes the target of Copy, Cut, Paste and
 * InsertSpecialCharacter. Rename, duplicate and delete edit the XML nodes directly, so the page
 * and the device document share the same node objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZenveDor.VisualUserControls;
using System.Xml;
using ZenveDor.Localization;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI;
using Janus.Windows.EditControls;

namespace ZenveDor.VisualUserControls.RS232
{
    /// <summary>
    /// Only one instance exists, reached through Instance, because the constructor is private. The
    /// ConnectionType property must therefore be set before each initialization so that the page
    /// reflects the connection currently being edited.
    /// </summary>
    public class RS232Feedback : UserControl
    {
        #region - members -

        /// <summary>
        /// Adds a window style flag each time the window handle is created, so the setting applies
        /// for the whole life of the control.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;	// Turn on WS_EX_COMPOSITED
                // Clears bit 0x02000000 in the ordinary Style field. Style is a separate field
                // from ExStyle, so the same numeric value stands for a different flag here.
                cp.Style &= ~0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Created in the constructor after InitializeComponent. Nothing else in this class reads
        /// it.
        /// </summary>
        private GlobalHelperMethods methods = null;
        /// <summary>
        /// Command field that last received focus, from either a sequence control or the replies
        /// control. It stays set after focus moves elsewhere, so clipboard and special-character
        /// actions go to the most recently entered field.
        /// </summary>
        private CommandFieldControl activeCFC;
        /// <summary>
        /// One instance is shared by all sequences. SelectItem moves it within panelSequences and
        /// reloads it through SetReplies, rather than creating a replies control per sequence.
        /// </summary>
        private FeedbackSequenceRepliesControl repliesUC;

        private bool isDrawing = false;

        /// <summary>
        /// Sequence nodes currently shown, in document order. Control creation, rename name checks
        /// and headline visibility all read this list. It stays null until the first initialization
        /// with a non-null node.
        /// </summary>
        private List<XmlNode> allFeedbackSequences;

        private XMLDataHolder device;
        private XMLDataHolder.ConnectionType connectionType;

        /// <summary>
        /// Reads true only while the flag is set and the connection type has not changed since it
        /// was set. The setter stores the current connectionType, so changing ConnectionType alone
        /// is enough to force the next InitializeUserControl to rebuild the page.
        /// </summary>
        public bool IsInitialized
        {
            get
            {
                return _isInitialized && connectionType == _initializedConnectionType;
            }
            set
            {
                _isInitialized = value;
                _initializedConnectionType = connectionType;
            }
        }

        /// <summary>
        /// Points at the same XmlNode object that is stored in the selected control's Tag.
        /// Reference comparisons elsewhere in this class depend on that.
        /// </summary>
        private XmlNode selectedFeedbackSequence;
        public XmlNode SelectedFeedbackSequence
        {
            get
            {
                return selectedFeedbackSequence;
            }
        }

        public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
        /// <summary>
        /// Raised with the field number and its ascii, decimal and hex texts whenever a command
        /// field gains focus. These events start with an empty handler, so raising them with no
        /// subscribers does nothing.
        /// </summary>
        public event TextBoxEnterEventHandler OnTextBoxEnter = (pos, ascii, dec, hex) => { };

        public delegate void FeedbackSequenceSelectedEventHandler(XmlNode feedbackSequenceNode, bool showRename, bool showDelete, bool showAdd, bool showHeaderFooter);
        /// <summary>
        /// The four flags tell a subscriber which rename, delete, add and header/footer actions to
        /// offer for the given node. A null node means nothing is selected.
        /// </summary>
        public event FeedbackSequenceSelectedEventHandler OnFeedbackSequenceSelected = (feedbackSequenceNode, showRename, showDelete, showAdd, showHeaderFooter) => { };

        public delegate void AddFeedbackSequenceRequestedEventHandler(XMLDataHolder.ConnectionType connectionType);
        public event AddFeedbackSequenceRequestedEventHandler OnAddFeedbackSequenceRequested = (connectionType) => { };


        /// <summary>
        /// Built when the type is first used. Errors during construction show a message box and
        /// call Application.Exit instead of propagating.
        /// </summary>
        private static readonly RS232Feedback instance = new RS232Feedback();

        #endregion

        #region - designer members -

        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Tab.UITab uiTabHeadline;
        private System.Windows.Forms.Label labelHeadline2;
        private System.Windows.Forms.Label labelHeadline;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label labelHeadlineDescription;
        private System.Windows.Forms.Label labelHeadlineBehavior;
        private System.Windows.Forms.Label labelHeadlineCommand;
        private System.Windows.Forms.Label labelHeadlineInterval;
        private System.Windows.Forms.Panel panelSequences;
        private System.Windows.Forms.Panel panelHeader;
        private Janus.Windows.EditControls.UIButton uiButtonAddFeedbackSequence;
        private System.Windows.Forms.Panel panel1;

        #endregion

        #region - ctor / event methods / props -

        private XMLDataHolder.ConnectionType _initializedConnectionType;
        private bool _isInitialized;

        /// <summary>
        /// The replies control is created and wired before InitializeComponent, so it already
        /// exists when the designer layout is built. It is not added to any panel until a sequence
        /// is selected.
        /// </summary>
        private RS232Feedback()
        {
            try
            {
                CommandFieldControl.TextBoxInputFormat tbInputFormat = Settings.GeneralSettings.CommandFieldInputFormat;

                repliesUC = new FeedbackSequenceRepliesControl(tbInputFormat);
                repliesUC.Name = "Replies";
                repliesUC.Dock = DockStyle.Top;
                repliesUC.ReplyDataTypeChanged += new FeedbackSequenceRepliesControl.ReplyDataTypeChangedEventHandler(repliesUC_ReplyDataTypeChanged);
                repliesUC.OnReplyCommandTextBoxEntered += new FeedbackSequenceRepliesControl.ReplyCommandTextBoxEnteredEventHandler(repliesUC_OnReplyCommandTextBoxEntered);
                repliesUC.OnDataValueChanged += new FeedbackSequenceRepliesControl.DataValueChangedEventHandler(repliesUC_OnDataValueChanged);

                InitializeComponent();
                methods = new GlobalHelperMethods();
            }
            catch (DalroriaException ex)
            {
                // Any failure here ends the application, because a page without its controls
                // cannot be used.
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ApplicationError4, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        /// <summary>
        /// Is called by the replies user control, because a data value has been changed.
        /// Calls OnFeedbackSequenceSelected.
        /// </summary>
        /// <param name="showAddDeleteButton"></param>
        private void repliesUC_OnDataValueChanged(bool showAddDeleteButton)
        {
            // Rename is always offered. The delete and add flags both follow the value reported by
            // the replies control, and header/footer is always off.
            if (OnFeedbackSequenceSelected != null) OnFeedbackSequenceSelected(selectedFeedbackSequence, true, showAddDeleteButton, showAddDeleteButton, false);
        }

        /// <summary>
        /// Is called by the replies user control, because the DataType has been changed.
        /// Calls OnFeedbackSequenceSelected.
        /// </summary>
        /// <param name="dataType"></param>
        private void repliesUC_ReplyDataTypeChanged(string dataType)
        {
            // Rename and delete are offered. Add is offered only when the new data type is the
            // literal "String", for example "Integer" gives false.
            if (OnFeedbackSequenceSelected != null) OnFeedbackSequenceSelected(selectedFeedbackSequence, true, true, dataType == "String", false);
        }

        /// <summary>
        /// Is called by the replies user control, because
        /// on of it's command fields got focus.
        /// Calls OnTextBoxEnter.
        /// </summary>
        /// <param name="cfc"></param>
        /// <param name="tbNumber"></param>
        /// <param name="ascii"></param>
        /// <param name="dec"></param>
        /// <param name="hex"></param>
        private void repliesUC_OnReplyCommandTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex)
        {
            // The event is raised before activeCFC is updated, so a subscriber that calls Copy
            // during the event still reaches the previously focused field.
            OnTextBoxEnter(tbNumber, ascii, dec, hex);
            activeCFC = cfc;
        }

        /// <summary>
        /// Returns the singleton instance
        /// </summary>
        public static RS232Feedback Instance
        {
            get
            {
                return instance;
            }

        }

        /// <summary>
        /// Sets/Gets the actual connectiontype
        /// </summary>
        public XMLDataHolder.ConnectionType ConnectionType
        {
            // Changing this value also changes IsInitialized to false until the page is
            // initialized again.
            get
            {
                return connectionType;
            }
            set
            {
                connectionType = value;
            }
        }

        /// <summary>
        /// Initialized a combobox control
        /// </summary>
        /// <param name="cb"></param>
        /// <param name="xmlNode"></param>
        /// <param name="xPath"></param>
        private void InitControl(UIComboBox cb, XmlNode xmlNode, string xPath)
        {
            // Stores the node and XPath in the combo box Tag so that later handlers can find where
            // to write the chosen value.
            GlobalHelperMethods.ControlData controlData = new GlobalHelperMethods.ControlData();
            controlData.xmlNode = xmlNode;
            controlData.xPath = xPath;
            cb.Tag = controlData;
            // Requires xPath to select an element that has a Value attribute. An empty value
            // clears the displayed text instead of selecting an item.
            string xmlValue = xmlNode.SelectSingleNode(xPath).Attributes["Value"].Value;
            if (xmlValue != "")
                cb.SelectedValue = xmlValue;
            else
                cb.Text = "";
        }

        /// <summary>
        /// Sets the focus to the last command field of the FeedbackSequenceControl,
        /// specified by the xml node (use when field tb2 or tb3 was changed and the
        /// last available command field has to be focused)
        /// </summary>
        /// <param name="sequenceNode"></param>
        public void SetFocusToLastTextBox(XmlNode sequenceNode)
        {
            // Compares the Tag by reference. Only the first matching control is focused, and
            // nothing happens when no control holds sequenceNode.
            IEnumerable<FeedbackSequenceControl> sequenceControls = from c in panelSequences.Controls.OfType<FeedbackSequenceControl>() select c;
            foreach (FeedbackSequenceControl fsc in sequenceControls)
            {
                if (fsc.Tag as XmlNode == sequenceNode)
                {
                    fsc.SetFocusToLastTextBox();
                    break;
                }
            }
        }

        /// <summary>
        /// Adds a feedback sequence to rs232 feedback page.
        /// </summary>
        /// <param name="xml">Xml node of the feedback sequence to add.</param>
        /// <param name="device">Xml data holder class.</param>
        public void AddFeedbackSequence(XmlNode xml, XMLDataHolder device)
        {
            // Before the page is initialized, the node is used to initialize the whole page
            // instead. Because it is not a Feedback group, its parent's FeedbackSequence children
            // are listed and it becomes the selected sequence.
            if (!IsInitialized)
            {
                InitializeUserControl(xml, device);
            }
            else
            {
                // The flag passed to the sequence control is true only for RS232 connections.
                FeedbackSequenceControl feedbackSequence = new FeedbackSequenceControl(xml, (connectionType == XMLDataHolder.ConnectionType.RS232), device, connectionType, Settings.GeneralSettings.CommandFieldInputFormat);

                feedbackSequence.Tag = xml;
                feedbackSequence.Name = xml.Attributes["Caption"].Value;
                feedbackSequence.Dock = DockStyle.Top;
                feedbackSequence.FeedbackSequenceSelected += new FeedbackSequenceControl.FeedbackSequenceSelectedEventHandler(seqControl_FeedbackSequenceSelected);
                feedbackSequence.FeedbackSequenceRequestCommandTextBoxEntered += new FeedbackSequenceControl.FeedbackSequenceRequestCommandTextBoxEnteredEventHandler(seqControl_FeedbackSequenceRequestCommandTextBoxEntered);
                
                panelSequences.Controls.Add(feedbackSequence);
                allFeedbackSequences.Add(xml);
                // Controls docked to the top are laid out in reverse z-order. Bringing each new
                // control to the front places it below the controls already shown.
                feedbackSequence.BringToFront();

                // Selecting the new sequence attaches the replies editor to it and raises
                // OnFeedbackSequenceSelected.
                SelectItem(feedbackSequence);

                SetHeadLineVisibility(true);
            }
        }

        /// <summary>
        /// Initializes the user control based on a selected xml node and a
        /// device xml node
        /// If the selected node is a feedback group, all feedback sequences
        /// are used in an UI grid.
        /// If the selected node is a feedback sequence, only this sequence
        /// is used in the UI grid
        /// </summary>
        /// <param name="selectedXmlNode">The xml node from the xml tree</param>
        /// <param name="device">The XMLDATaHolder class instance</param>
        public void InitializeUserControl(XmlNode selectedXmlNode, XMLDataHolder device)
        {
            // Repeated calls with the same connection type do nothing until IsInitialized is
            // reset, as DuplicateSelectedSequence does before it calls this method.
            if (IsInitialized) return;
            try
            {
                isDrawing = true;

                if (selectedXmlNode != null)
                {
                    // A group node whose Caption is "Feedback" lists all of its FeedbackSequence
                    // children with nothing selected. Any other node is treated as a sequence: its
                    // siblings are listed and it becomes the selection.
                    if (selectedXmlNode.Name == "Group" && selectedXmlNode.Attributes["Caption"].Value == "Feedback")
                    {
                        allFeedbackSequences = new List<XmlNode>();
                        foreach (XmlNode seq in selectedXmlNode.SelectNodes("FeedbackSequence"))
                        {
                            allFeedbackSequences.Add(seq);
                        }
                        selectedFeedbackSequence = null;
                    }
                    else
                    {
                        allFeedbackSequences = new List<XmlNode>();
                        foreach (XmlNode seq in selectedXmlNode.ParentNode.SelectNodes("FeedbackSequence"))
                        {
                            allFeedbackSequences.Add(seq);
                        }
                        selectedFeedbackSequence = selectedXmlNode;
                    }
                }
                // With a null selectedXmlNode, the list and selection from the previous
                // initialization are kept and only the device is replaced.
                this.device = device;
                UpdateFeedbackSequencesList(connectionType);

                // The column headlines are shown only when at least one sequence exists.
                SetHeadLineVisibility(allFeedbackSequences.Any());

                isDrawing = false;
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ApplicationError4, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            // Set after the try block, so it also runs when an exception was caught. The setter
            // records the connection type used for this initialization.
            IsInitialized = true;
        }

        /// <summary>
        /// Sets the visibility of the headline labels.
        /// </summary>
        private void SetHeadLineVisibility(bool visible)
        {
            labelHeadlineBehavior.Visible = visible;
            labelHeadlineCommand.Visible = visible;
            labelHeadlineDescription.Visible = visible;
            labelHeadlineInterval.Visible = visible;
        }

        /// <summary>
        /// Copies the selected text of the active command field to clipboard.
        /// </summary>
        /// <returns>true if character could be copied, false otherwise.</returns>
        public bool Copy()
        {
            // Returns false when no command field has had focus since the control was created.
            if (activeCFC != null) return activeCFC.Copy();
            return false;
        }

        /// <summary>
        /// Cuts the selected text of the active command field and
        /// copies the text to clipboard.
        /// </summary>
        /// <returns>true if cutting characters was sucessful, false otherwise.</returns>
        public bool Cut()
        {
            if (activeCFC != null) return activeCFC.Cut();
            return false;
        }

        /// <summary>
        /// Pastes the clipboards text into the active command field.
        /// </summary>
        public bool Paste()
        {
            if (activeCFC != null) return activeCFC.Paste();
            return false;
        }

        /// <summary>
        /// Inserts a special character to cursor position of active command field
        /// 
        /// </summary>
        /// <param name="character"></param>
        public void InsertSpecialCharacter(String character)
        {
            // Only DalroriaException is shown here, and the application keeps running. Other
            // exceptions reach the caller.
            try
            {
                if (activeCFC != null)
                {
                    activeCFC.InsertSpecialCharacter(character);
                }
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
        }

        /// <summary>
        /// Sets the input format for the textboxes.
        /// </summary>
        /// <param name="format">Format to set; ascii, hex or decimal.</param>
        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
        {
            try
            {
                // Applies the format to each sequence control and then to the replies control, so
                // fields that are not currently shown also change format.
                panelSequences.Controls.OfType<FeedbackSequenceControl>().ToList().ForEach((seqControl) => seqControl.SetInputFormat(format));
                repliesUC.SetInputFormat(format);
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
        }

        /// <summary>
        /// Refreshes selected item.
        /// </summary>
        public void RefreshSelectedItem()
        {
            // Running SelectItem again on the same control reloads its replies and raises
            // OnFeedbackSequenceSelected again, for example after the underlying XML has changed.
            FeedbackSequenceControl selectedItem = panelSequences.Controls.OfType<FeedbackSequenceControl>().FirstOrDefault(c => c.IsSelected);
            if (selectedItem != null) SelectItem(selectedItem);
        }

        /// <summary>
        /// Renames the selected sequence.
        /// </summary>
        public void RenameSelectedSequence()
        {
            if (selectedFeedbackSequence == null)
            {
                MessageBox.Show(Resources.SelectSequenceToRename, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                FormAddSequence form = new FormAddSequence(Resources.RenameSequence, Resources.SequenceName + ":");
                form.SequenceName = selectedFeedbackSequence.Attributes["Caption"].Value;
                // Names are compared in lower case. The sequence being renamed is left out, so
                // keeping the current name or changing only its case is accepted.
                List<string> illegalNames = new List<string>();
                allFeedbackSequences.ForEach(seq =>
                    {
                        if (seq != selectedFeedbackSequence)
                        {
                            illegalNames.Add(seq.Attributes["Caption"].Value.ToLower());
                        }
                    }
                );
                form.IllegalNames = illegalNames;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The new name is written straight into the XML attribute. UpdateCaption then
                    // refreshes the selected control, which must exist whenever
                    // selectedFeedbackSequence is set.
                    selectedFeedbackSequence.Attributes["Caption"].Value = form.SequenceName;

                    FeedbackSequenceControl selfCtrl = panelSequences.Controls.OfType<FeedbackSequenceControl>().First(control => control.IsSelected);
                    selfCtrl.UpdateCaption();
                }
            }
        }

        /// <summary>
        /// Duplicates the selected sequence.
        /// </summary>
        public void DuplicateSelectedSequence(string groupName)
        {
            if (selectedFeedbackSequence == null)
            {
                MessageBox.Show(Resources.SelectSequenceToDuplicate, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // ImportNode makes a deep copy that belongs to the device document but has not
                // been inserted yet. It is appended to the same Feedback group further below.
                XmlNode newXmlItem = device.SelectSingleNode("Root/Device/Connections/" + groupName + "/Sequences/Group[@Caption='Feedback']").OwnerDocument.ImportNode(selectedFeedbackSequence, true);

                string newCaption;
                List<string> feedbackSequenceNames = device.GetSequenceNames(groupName);
                //Kopie -> Copy
                string copyText = "-Copy";
                string origName = newXmlItem.Attributes["Caption"].InnerText;
                // A name that already contains "-Copy" after its first character is cut just after
                // that marker and gets no second marker. For example, "Power-Copy (2)" becomes
                // "Power-Copy", while "Power" becomes "Power-Copy". A name that starts with
                // "-Copy" is not cut and becomes "-Copy-Copy".
                if (origName.IndexOf(copyText) > 0)
                {
                    origName = origName.Substring(0, origName.IndexOf(copyText) + 5);
                    copyText = "";
                }
                newCaption = String.Format("{0}{1}", origName, copyText);
                // Counts existing names that contain the candidate as a substring, ignoring case.
                // A count of zero means the candidate can be used unchanged.
                int anz = feedbackSequenceNames.ConvertAll(x => x.ToLower()).Count(filter => filter.Contains(newCaption.ToLower()));
                if (anz > 0)
                {
                    int nr = 0;
                    string caption = newCaption;
                    // Appends " (n)", starting at 1, until the name matches no existing name
                    // exactly. For example, with "Power" and "Power-Copy" present, "Power-Copy"
                    // becomes "Power-Copy (1)".
                    while (feedbackSequenceNames.ConvertAll(x => x.ToLower()).Contains(caption.ToLower()))
                    {
                        caption = string.Format("{0} ({1})", newCaption, ++nr);
                    }
                    newXmlItem.Attributes["Caption"].InnerText = caption;
                }
                else
                    newXmlItem.Attributes["Caption"].InnerText = newCaption;

                // The copy gets a new GUID as its Name. UpdateFeedbackSequencesList matches the
                // selection by this attribute, so the copy must not share it with the original.
                newXmlItem.Attributes["Name"].InnerText = Guid.NewGuid().ToString();
                XmlNodeList data = newXmlItem.SelectNodes("Replies/Reply");
                if (data != null)
                {
                    foreach (XmlNode item in data)
                    {
                        if (item != null)
                        {
                             // Each copied reply loses its mapping to another sequence and gets a
                             // new Guid, so the copy does not share reply identities with the
                             // original.
                             item.SelectSingleNode("MappedToSeq").Attributes["Value"].Value = "";
                             item.Attributes["Guid"].Value = Guid.NewGuid().ToString();
                        }
                    }
                }
                // Reset so that the following InitializeUserControl rebuilds the page. The new
                // node becomes the selection, and the list is built from all of its sibling
                // sequences.
                IsInitialized = false;
                XmlNode addedNode = device.SelectSingleNode("Root/Device/Connections/" + groupName + "/Sequences/Group[@Caption='Feedback']").AppendChild(newXmlItem);
                InitializeUserControl(addedNode, device);
            }
        }

        /// <summary>
        /// Adds a new reply to the current selected sequence.
        /// </summary>
        public void AddReply()
        {
            // Layout is suspended around the replies edit so that its rows are arranged once when
            // the edit is finished.
            repliesUC.SuspendLayout();
            repliesUC.AddReply();
            repliesUC.ResumeLayout();
        }

        /// <summary>
        /// Renames the selected reply for the current selected sequence.
        /// </summary>
        public void RenameReply()
        {
            repliesUC.SuspendLayout();
            repliesUC.RenameReply();
            repliesUC.ResumeLayout();
        }

        /// <summary>
        /// Deletes the selected reply for the current selected sequence.
        /// </summary>
        public void DeleteReply()
        {
            repliesUC.SuspendLayout();
            repliesUC.DeleteReply();
            repliesUC.ResumeLayout();
        }

        /// <summary>
        /// Deletes the selected sequence.
        /// </summary>
        public void DeleteSelectedSequence()
        {
            if (selectedFeedbackSequence == null)
            {
                MessageBox.Show(Resources.SelectSequenceToDelete, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                panelSequences.SuspendLayout();

                // The node is removed from the XML document first and then from the shown list, so
                // the headline check below sees the new count.
                selectedFeedbackSequence.ParentNode.RemoveChild(selectedFeedbackSequence);
                allFeedbackSequences.Remove(selectedFeedbackSequence);
                selectedFeedbackSequence = null;

                // Requires a selected control. The selection is cleared directly without
                // SelectItem, so OnFeedbackSequenceSelected is not raised here.
                FeedbackSequenceControl selfCtrl = panelSequences.Controls.OfType<FeedbackSequenceControl>().First(control => control.IsSelected);
                panelSequences.Controls.Remove(selfCtrl);
                selfCtrl.Dispose();
                // Removes the shared replies control from the panel without disposing it, so it
                // can be added back on the next selection.
                panelSequences.Controls.Remove(panelSequences.Controls.OfType<FeedbackSequenceRepliesControl>().First());

                panelSequences.ResumeLayout();

                SetHeadLineVisibility(allFeedbackSequences.Any());
            }
        }

        #endregion

        #region - feedback sequences stuff -

        /// <summary>
        /// Updates the feedback sequence UI grid.
        /// </summary>
        private void UpdateFeedbackSequencesList(XMLDataHolder.ConnectionType connectionType)
        {
            // The connectionType parameter hides the field of the same name. Every control built
            // here uses the value that was passed in.
            if (allFeedbackSequences == null) return;
            panelSequences.SuspendLayout();
            // Cleans up and disposes the old sequence controls before Clear drops them. Clear also
            // removes the replies control, which SelectItem adds back.
            CleanUp();
            foreach (FeedbackSequenceControl oldControl in panelSequences.Controls.OfType<FeedbackSequenceControl>().ToList()) oldControl.Dispose();
            panelSequences.Controls.Clear();
            CommandFieldControl.TextBoxInputFormat tbFormat = Settings.GeneralSettings.CommandFieldInputFormat;
            foreach (XmlNode xml in allFeedbackSequences)
            {
                // Each node gets a new control. The node is stored in Tag, and its Caption is used
                // as the control name.
                FeedbackSequenceControl feedbackSequence = new FeedbackSequenceControl(xml, (connectionType == XMLDataHolder.ConnectionType.RS232), device, connectionType, tbFormat);

                feedbackSequence.Tag = xml;
                feedbackSequence.Name = xml.Attributes["Caption"].Value;
                feedbackSequence.Dock = DockStyle.Top;
                feedbackSequence.FeedbackSequenceSelected += new FeedbackSequenceControl.FeedbackSequenceSelectedEventHandler(seqControl_FeedbackSequenceSelected);
                feedbackSequence.FeedbackSequenceRequestCommandTextBoxEntered += new FeedbackSequenceControl.FeedbackSequenceRequestCommandTextBoxEnteredEventHandler(seqControl_FeedbackSequenceRequestCommandTextBoxEntered);
                panelSequences.Controls.Add(feedbackSequence);
                // Bringing each control to the front keeps the top-to-bottom order the same as the
                // list order.
                feedbackSequence.BringToFront();
            }

            // The selection is matched by the Name attribute rather than by reference, so a
            // sequence with the same Name is selected again after a rebuild. Without a match the
            // replies control stays out of the panel.
            if (selectedFeedbackSequence != null)
            {
                foreach (FeedbackSequenceControl feedbackSequence in panelSequences.Controls.OfType<FeedbackSequenceControl>())
                {
                    XmlNode node = feedbackSequence.Tag as XmlNode;
                    if (node != null && node.Attributes["Name"].Value == selectedFeedbackSequence.Attributes["Name"].Value)
                    {
                        SelectItem(feedbackSequence);
                        break;
                    }
                }
            }

            panelSequences.ResumeLayout();
        }

        /// <summary>
        /// Is called by a feedback sequence control, because
        /// on of it's command fields got focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="tbNumber"></param>
        /// <param name="ascii"></param>
        /// <param name="dec"></param>
        /// <param name="hex"></param>
        private void seqControl_FeedbackSequenceRequestCommandTextBoxEntered(CommandFieldControl sender, int tbNumber, string ascii, string dec, string hex)
        {
            OnTextBoxEnter(tbNumber, ascii, dec, hex);
            // As with replies fields, subscribers are notified before this field becomes the
            // clipboard target.
            activeCFC = sender;
        }


        /// <summary>
        /// Is called by a feedback sequence control, because
        /// it got selected with a mouse click.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seqControl_FeedbackSequenceSelected(object sender, EventArgs e)
        {
            if (sender is FeedbackSequenceControl)
            {
                FeedbackSequenceControl selectedSeqCtrl = sender as FeedbackSequenceControl;
                // A click on the sequence that is already selected does nothing, so its replies
                // are not reloaded.
                if (selectedSeqCtrl.Tag as XmlNode == selectedFeedbackSequence)
                    return;
                SelectItem(sender as FeedbackSequenceControl);
            }
        }

        /// <summary>
        /// Selects the given feedback sequence control
        /// </summary>
        /// <param name="item"></param>
        private void SelectItem(FeedbackSequenceControl item)
        {
            //unselect the old item
            FeedbackSequenceControl oldItem = panelSequences.Controls.OfType<FeedbackSequenceControl>().FirstOrDefault(c => c.IsSelected);
            // At most one control is expected to be marked selected, so only the first one found
            // is cleared.
            if (oldItem != null)
                oldItem.IsSelected = false;

            // A null item clears the selection: the replies editor is removed and subscribers
            // receive a null node with every action flag false.
            if (item == null)
            {
                //remove the reply stuff from the gui parent control
                if (panelSequences.Controls.Contains(repliesUC)) panelSequences.Controls.Remove(repliesUC);
                selectedFeedbackSequence = null;
                
                //unselect the item
                if (OnFeedbackSequenceSelected != null)
                {
                    OnFeedbackSequenceSelected(null, false, false, false, false);
                }
                panelSequences.Visible = true;
            }
            else
            {
                // Adds the replies control back if it was removed. Setting its child index next
                // moves it into place in either case.
                panelSequences.Controls.Add(repliesUC);
                item.IsSelected = true;
                selectedFeedbackSequence = item.Tag as XmlNode;


                int selectedChildIndex = panelSequences.Controls.GetChildIndex(item);
                if (selectedChildIndex != -1)
                {
                    //show the reply stuff at the bottom of the selected control
                    repliesUC.SetReplies(selectedFeedbackSequence, device, connectionType);

                    // Placing the replies control at the selected control's index pushes that
                    // control one step back, so it is laid out directly below the sequence. If the
                    // replies control sat in front, moving it shifts later indices down by one.
                    // For example, with the replies control at 1 and the item at 3, the target
                    // becomes 2.
                    if (selectedChildIndex > panelSequences.Controls.GetChildIndex(repliesUC)) selectedChildIndex--;
                    panelSequences.Controls.SetChildIndex(repliesUC, selectedChildIndex);
                    ScrollControlIntoView(repliesUC);
                }
                if (OnFeedbackSequenceSelected != null)
                {
                    // Header/footer is offered only when the sequence's ReplyDataType value is the
                    // literal "String". Rename, delete and the fifth flag are always false here.
                    bool showHeaderFooter = selectedFeedbackSequence.SelectSingleNode("ReplyDataType").Attributes["Value"].Value == "String";
                    OnFeedbackSequenceSelected(selectedFeedbackSequence, false, false, showHeaderFooter, false);
                }
            }
        }

        #endregion - feedback sequences stuff -

        #region - events -

        /// <summary>
        /// A click on empty space of the page or of the sequence panel clears the selection.
        /// </summary>
        private void RS232Feedback_MouseClick(object sender, MouseEventArgs e)
        {
            SelectItem(null);
        }

        private void panelSequences_MouseClick(object sender, MouseEventArgs e)
        {
            SelectItem(null);
        }

        private void uiButtonAddFeedbackSequence_Click(object sender, EventArgs e)
        {
            // Raised with the connection type currently set on the page.
            OnAddFeedbackSequenceRequested(connectionType);
        }

        #endregion - events -

        private void RS232Feedback_Load(object sender, EventArgs e)
        {

        }

        #region CleanUp

        /// <summary>
        /// Calls CleanUp method of all CommandFieldControls of the page.
        /// </summary>
        private void CleanUp()
        {
            // Only command fields that are direct children of each sequence control are found. The
            // first field receives CleanUp before the loop, and the loop then reaches every field.
            foreach (FeedbackSequenceControl item in panelSequences.Controls.OfType<FeedbackSequenceControl>())
            {
                CommandFieldControl firstCommandField = item.Controls.OfType<CommandFieldControl>().FirstOrDefault();
                if (firstCommandField != null)
                    firstCommandField.CleanUp();

                // commands
                foreach (CommandFieldControl commandField in item.Controls.OfType<CommandFieldControl>())
                {
                    commandField.CleanUp();
                }
            }
        }
        #endregion CleanUp

        #region Member dispose
        /// <summary>
        /// Implementation of IDisposable pattern to free member objects.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here. Child controls are left to the base
            // implementation.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the header, the sequence panel and the add-button panel from the localized
        /// resources. The three panels are added to the page in the order that sets their docking
        /// positions.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RS232Feedback));
            this.uiTabHeadline = new Janus.Windows.UI.Tab.UITab();
            this.labelHeadline2 = new System.Windows.Forms.Label();
            this.labelHeadline = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.labelHeadlineDescription = new System.Windows.Forms.Label();
            this.labelHeadlineBehavior = new System.Windows.Forms.Label();
            this.labelHeadlineCommand = new System.Windows.Forms.Label();
            this.labelHeadlineInterval = new System.Windows.Forms.Label();
            this.panelSequences = new System.Windows.Forms.Panel();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.uiButtonAddFeedbackSequence = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).BeginInit();
            this.panelHeader.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            // labelHeadlineDescription
            // 
            resources.ApplyResources(this.labelHeadlineDescription, "labelHeadlineDescription");
            this.labelHeadlineDescription.Name = "labelHeadlineDescription";
            // 
            // labelHeadlineBehavior
            // 
            resources.ApplyResources(this.labelHeadlineBehavior, "labelHeadlineBehavior");
            this.labelHeadlineBehavior.Name = "labelHeadlineBehavior";
            // 
            // labelHeadlineCommand
            // 
            resources.ApplyResources(this.labelHeadlineCommand, "labelHeadlineCommand");
            this.labelHeadlineCommand.Name = "labelHeadlineCommand";
            // 
            // labelHeadlineInterval
            // 
            resources.ApplyResources(this.labelHeadlineInterval, "labelHeadlineInterval");
            this.labelHeadlineInterval.Name = "labelHeadlineInterval";
            // 
            // panelSequences
            // 
            resources.ApplyResources(this.panelSequences, "panelSequences");
            this.panelSequences.BackColor = System.Drawing.Color.Transparent;
            this.panelSequences.MinimumSize = new System.Drawing.Size(400, 0);
            this.panelSequences.Name = "panelSequences";
            this.panelSequences.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelSequences_MouseClick);
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.Transparent;
            this.panelHeader.Controls.Add(this.labelHeadline);
            this.panelHeader.Controls.Add(this.labelHeadlineInterval);
            this.panelHeader.Controls.Add(this.uiTabHeadline);
            this.panelHeader.Controls.Add(this.labelHeadlineCommand);
            this.panelHeader.Controls.Add(this.labelHeadline2);
            this.panelHeader.Controls.Add(this.labelHeadlineBehavior);
            this.panelHeader.Controls.Add(this.labelHeadlineDescription);
            resources.ApplyResources(this.panelHeader, "panelHeader");
            this.panelHeader.Name = "panelHeader";
            // 
            // uiButtonAddFeedbackSequence
            // 
            resources.ApplyResources(this.uiButtonAddFeedbackSequence, "uiButtonAddFeedbackSequence");
            this.uiButtonAddFeedbackSequence.Name = "uiButtonAddFeedbackSequence";
            this.uiButtonAddFeedbackSequence.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButtonAddFeedbackSequence.Click += new System.EventHandler(this.uiButtonAddFeedbackSequence_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.uiButtonAddFeedbackSequence);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // RS232Feedback
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelSequences);
            this.Controls.Add(this.panelHeader);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(856, 145);
            this.Name = "RS232Feedback";
            this.Load += new System.EventHandler(this.RS232Feedback_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RS232Feedback_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
