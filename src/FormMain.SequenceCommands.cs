/*
 * Runs the sequence tab's commands on the main form: delete, rename and duplicate a sequence, copy
 * all sequences between RS232 and LAN, and exit. Each command reads the left button bar's selected
 * group to choose the IR, RS232 or LAN tree. It takes the XML node either from its argument or
 * from the selected tree node's Tag, and checks its attributes (Deletable, SequenceType and
 * Caption, the Feedback group) before changing the device XML. The tree is then rebuilt with
 * device.FillTreeView, and the affected node is reselected or the editor panel is updated. When
 * the feedback editor is active on device format 2.20 or later, the work is handed to
 * RS232Feedback; each command catches its own exceptions and shows them in a message box.
 */
namespace ZenveDor
{
    #region Using Statements

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;
    using Janus.Windows.Common;
    using Janus.Windows.Ribbon;
    using ZenveDor.Localization;
    using ZenveDor.VisualUserControls;
    using ZenveDor.VisualUserControls.IR;
    using ZenveDor.VisualUserControls.RS232;

    #endregion

    /// <summary>
    /// Main form that contains all UI
    /// </summary>
    public partial class FormMain : Form, IMessageFilter
    {
        #region Sequence Tab Functionality

        /// <summary>
        /// Delete sequence from RS232, IR or LAN panel depending on which button group is active
        /// </summary>
        private void SequenceDelete(XmlNode sequenceNode)
        {
            // Every failure inside this block ends in one of the two message boxes in the catch
            // clauses below, including a DeviceVersion that System.Version cannot parse.
            try
            {
                // The selected group's key drives all later choices. groupTreeView is the LAN tree
                // for "GroupLAN" and the RS232 tree for any other key, including IR; it is only
                // read by the Feedback-group test, which also checks the key.
                string selectedButtonGroup = buttonBarLeft.SelectedGroup.Key;
                TreeView groupTreeView = selectedButtonGroup == "GroupLAN" ? treeViewLAN : treeViewRS232;

                // Version compares component by component, so "2.20.1" passes but "2.3" does not,
                // because its minor part 3 is less than 20.
                bool versionGreaterThan230 = new Version(device.DeviceVersion) >= new Version("2.20");

                // With the feedback editor showing, that editor deletes its own selected entry,
                // and the trees are not touched here.
                if(versionGreaterThan230 && activeUserControl == UserControlActive.rs232Feedback)
                {
                    ((RS232Feedback)rs232Feedback).DeleteSelectedSequence();
                    // Returning here keeps the tree-based branches below from also acting on the
                    // tree selection.
                    return;
                }

                // This test reads the tree of the selected group. A Group with Caption "Feedback"
                // ends the call here without any message.
                if(versionGreaterThan230 && (selectedButtonGroup == "GroupRS232" || selectedButtonGroup == "GroupLAN") && groupTreeView.SelectedNode != null && groupTreeView.SelectedNode.Tag is XmlNode && (groupTreeView.SelectedNode.Tag as XmlNode).Name == "Group" && (groupTreeView.SelectedNode.Tag as XmlNode).Attributes["Caption"] != null && (groupTreeView.SelectedNode.Tag as XmlNode).Attributes["Caption"].Value == "Feedback")
                {
                    //RS232 Group Feedback can not be deleted
                    return;
                }

                // The selected group object is compared with the group looked up in Groups by the
                // key "groupRS232", not with the string key read above.
                if (buttonBarLeft.SelectedGroup == buttonBarLeft.Groups["groupRS232"])
                {
                    // Delete from RS232 tab
                    if (sequenceNode != null || treeViewRS232.SelectedNode != null)
                    {
                        // A node passed in by the caller takes precedence over whatever is
                        // selected in the tree.
                        XmlNode node = null;

                        if (sequenceNode == null)
                        {
                            // A selected tree node without a Tag ends the call silently, with no
                            // message.
                            if (treeViewRS232.SelectedNode == null || treeViewRS232.SelectedNode.Tag == null)
                                return;

                            // A Tag that is not an XmlNode makes this cast throw, and the generic
                            // catch reports it.
                            node = (XmlNode)treeViewRS232.SelectedNode.Tag;
                        }
                        else
                            node = sequenceNode;

                        // Structural node kinds (Group, Reply, Request) are rejected first, each
                        // with its own message, before any attribute is read.
                        if (node.Name == "Group")
                        {
                            MessageBox.Show(Resources.CannotDeleteGroup, Resources.CannotDelete, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (node.Name == "Reply")
                        {
                            MessageBox.Show(Resources.CannotDeleteReply, Resources.CannotDelete, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (node.Name == "Request")
                        {
                            MessageBox.Show(Resources.CannotDeleteRequest, Resources.CannotDelete, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (node.Attributes["Deletable"] == null || node.Attributes["Deletable"].Value != "True")
                        {
                            // This branch is reached when Deletable is missing or is not exactly
                            // "True". The comparison is case-sensitive, so a value of "true" is
                            // refused.
                            MessageBox.Show(Resources.CannotDeleteSequence, Resources.CannotDelete, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (node.Attributes["SequenceType"].Value == "Volume" && node.Attributes["Caption"].Value == "Volume")
                        {
                            // This blocks only the sequence whose SequenceType and Caption are
                            // both "Volume"; other Volume-type sequences pass. A node without a
                            // SequenceType or Caption attribute throws here and gets the generic
                            // error.
                            MessageBox.Show(Resources.CannotDeleteVolumeSequence, Resources.CannotDelete, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        else
                        {
                            // Answering No leaves the XML, the tree and the panel unchanged.
                            if (MessageBox.Show(Resources.ConfirmDeleteSequence, Resources.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The node is detached from its parent in the device XML document,
                                // and its own attributes stay readable for the next step.
                                node.ParentNode.RemoveChild(node);
                                // The detached node's Name is used to blank RS232 feedback replies
                                // that were mapped to it.
                                ClearFeedbackLinks(XMLDataHolder.ConnectionType.RS232, node);

                                // The tree is rebuilt from the XML after the removal, so the
                                // deleted sequence no longer appears.
                                device.FillTreeView(treeViewRS232, XMLDataHolder.ConnectionType.RS232);
                                // The editor panel is cleared, so no sequence editor remains shown
                                // after the delete.
                                ShowUserControlInPanel(UserControlActive.none);
                            }
                        }
                    }
                    else
                    {
                        // This message is shown when neither an argument nor a tree selection
                        // names a sequence.
                        MessageBox.Show(Resources.SelectSequenceToDelete, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // The LAN branch repeats the RS232 rules in the same order and clears links in
                    // the LAN feedback group.
                    if (buttonBarLeft.SelectedGroup == buttonBarLeft.Groups["groupLAN"])
                    {
                        // Delete from LAN tab
                        if (sequenceNode != null || treeViewLAN.SelectedNode != null)
                        {
                            XmlNode node = null;

                            if (sequenceNode == null)
                            {
                                if (treeViewLAN.SelectedNode == null || treeViewLAN.SelectedNode.Tag == null)
                                    return;

                                node = (XmlNode)treeViewLAN.SelectedNode.Tag;
                            }
                            else
                                node = sequenceNode;

                            if (node.Name == "Group")
                            {
                                MessageBox.Show(Resources.CannotDeleteGroup, Resources.CannotDelete, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else if (node.Name == "Reply")
                            {
                                MessageBox.Show(Resources.CannotDeleteReply, Resources.CannotDelete, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else if (node.Name == "Request")
                            {
                                MessageBox.Show(Resources.CannotDeleteRequest, Resources.CannotDelete, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else if (node.Attributes["Deletable"] == null || node.Attributes["Deletable"].Value != "True")
                            {
                                MessageBox.Show(Resources.CannotDeleteSequence, Resources.CannotDelete, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else if (node.Attributes["SequenceType"].Value == "Volume" && node.Attributes["Caption"].Value == "Volume")
                            {
                                MessageBox.Show(Resources.CannotDeleteVolumeSequence, Resources.CannotDelete, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                // Confirming with Yes runs the same removal sequence as in the
                                // RS232 branch.
                                if (MessageBox.Show(Resources.ConfirmDeleteSequence, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    node.ParentNode.RemoveChild(node);
                                    // Only LAN feedback replies are cleared here; RS232 feedback
                                    // entries that use the same Name are left alone.
                                    ClearFeedbackLinks(XMLDataHolder.ConnectionType.LAN, node);
                                    device.FillTreeView(treeViewLAN, XMLDataHolder.ConnectionType.LAN);
                                    ShowUserControlInPanel(UserControlActive.none);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(Resources.SelectSequenceToDelete, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else if (buttonBarLeft.SelectedGroup == buttonBarLeft.Groups["groupIR"])
                    {
                        // Delete from IR tab
                        if (sequenceNode != null || treeViewIR.SelectedNode != null)
                        {
                            // The IR branch resolves the node the same way but uses the IR tree.
                            XmlNode node = null;

                            if (sequenceNode == null)
                            {
                                if (treeViewIR.SelectedNode == null || treeViewIR.SelectedNode.Tag == null)
                                    return;

                                node = (XmlNode)treeViewIR.SelectedNode.Tag;
                            }
                            else
                                node = sequenceNode;

                            // For IR, only Group nodes and the Deletable flag are checked; the
                            // Reply, Request and Volume rules are not applied.
                            if (node.Name == "Group")
                            {
                                MessageBox.Show(Resources.CannotDeleteGroup, Resources.CannotDelete, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else if (node.Attributes["Deletable"] == null || node.Attributes["Deletable"].Value != "True")
                            {
                                MessageBox.Show(Resources.CannotDeleteSequence, Resources.CannotDelete, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                if (MessageBox.Show(Resources.ConfirmDeleteSequence, Resources.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // IR deletes do not call ClearFeedbackLinks; the node is
                                    // removed and the IR tree is rebuilt.
                                    node.ParentNode.RemoveChild(node);
                                    device.FillTreeView(treeViewIR, XMLDataHolder.ConnectionType.IR);
                                    ShowUserControlInPanel(UserControlActive.none);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(Resources.SelectSequenceToDelete, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (DalroriaException nex)
            {
                // DalroriaException carries its own text, and its Type is shown as the box
                // caption.
                MessageBox.Show(nex.DalroriaMessage, nex.Type.ToString());
            }
            catch (Exception)
            {
                // Any other exception, such as a cast, a null attribute or a version parse
                // failure, gets this single generic message.
                MessageBox.Show(Resources.ApplicationError3, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rename sequence in RS232, IR or LAN panel depending on which button group is active
        /// </summary>
        private void SequenceRename(XmlNode sequenceNode)
        {
            try
            {
                // As in SequenceDelete, the string key decides the branch, and the Feedback test
                // only looks at the LAN or RS232 tree.
                string selectedButtonGroup = buttonBarLeft.SelectedGroup.Key;
                TreeView groupTreeView = selectedButtonGroup == "GroupLAN" ? treeViewLAN : treeViewRS232;

                bool versionGreaterThan230 = new Version(device.DeviceVersion) >= new Version("2.20");

                // The feedback editor renames its own selected entry instead of the tree's node.
                if (versionGreaterThan230 && activeUserControl == UserControlActive.rs232Feedback)
                {
                    ((RS232Feedback)rs232Feedback).RenameSelectedSequence();
                    return;
                }

                // A Feedback group in the selected group's tree ends the rename without any message.
                if (versionGreaterThan230 && (selectedButtonGroup == "GroupRS232" || selectedButtonGroup == "GroupLAN") && groupTreeView.SelectedNode != null && groupTreeView.SelectedNode.Tag is XmlNode && (groupTreeView.SelectedNode.Tag as XmlNode).Name == "Group" && (groupTreeView.SelectedNode.Tag as XmlNode).Attributes["Caption"] != null && (groupTreeView.SelectedNode.Tag as XmlNode).Attributes["Caption"].Value == "Feedback")
                {
                    //RS232 Group Feedback can not be renamed
                    return;
                }

                // This list is filled per connection and passed to the dialog as the names the new
                // caption may not take.
                List<string> illegalNames = null;

                // The rename branches compare key strings directly, unlike SequenceDelete, which
                // compares group objects.
                if (selectedButtonGroup == "GroupRS232")
                {
                    // Rename in RS232 tab
                    if (sequenceNode != null || treeViewRS232.SelectedNode != null)
                    {
                        XmlNode node = null;

                        if (sequenceNode == null)
                        {
                            // With no usable selection the rename ends without a message.
                            if (treeViewRS232.SelectedNode == null || treeViewRS232.SelectedNode.Tag == null)
                                return;

                            node = (XmlNode)treeViewRS232.SelectedNode.Tag;
                        }
                        else
                            node = sequenceNode;
                        // The Deletable flag also governs renaming: a sequence that cannot be
                        // deleted cannot be renamed either.
                        if(node.Attributes["Deletable"] == null || node.Attributes["Deletable"].Value != "True")
                        {
                            MessageBox.Show(Resources.SequenceCannotBeRenamed, Resources.CannotRename, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (node.Attributes["SequenceType"].Value == "Volume" && node.Attributes["Caption"].Value == "Volume")
                        {
                            // This shows the same Volume/Volume rule as delete, with its
                            // rename-specific message.
                            MessageBox.Show(Resources.VolumeSequenceCannotBeRenamed, Resources.CannotRename, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // The current caption is kept to prefill the dialog and to tell
                            // whether the name really changed.
                            string oldCaption = node.Attributes["Caption"].Value;
                            // The dialog receives the old caption both through its constructor and
                            // as its SequenceName before it is shown.
                            FormAddSequence form = new FormAddSequence(oldCaption);
                            form.SequenceName = oldCaption;

                            illegalNames = device.GetSequenceNames(XMLDataHolder.ConnectionType.RS232);
                            // The old caption, lowercased, is taken out of the list so that the
                            // sequence's own name is not offered as taken.
                            illegalNames.Remove(oldCaption.ToLower());
                            form.IllegalNames = illegalNames;

                            // Cancelling the dialog leaves the node unchanged and shows no
                            // message.
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                // The comparison is case-sensitive: changing "tv" to "TV" counts
                                // as a rename, while an empty result or the same text shows
                                // SequenceNotRenamed.
                                if (form.SequenceName != "" && form.SequenceName != oldCaption)
                                {
                                    // The Caption attribute is updated in place on the same node,
                                    // so the node keeps its Name and its other attributes.
                                    node.Attributes["Caption"].Value = form.SequenceName;
                                    // The tree is rebuilt so that it shows the new caption; this
                                    // discards the old tree nodes.
                                    device.FillTreeView(treeViewRS232, XMLDataHolder.ConnectionType.RS232);

                                    /*Select treeview node after rename; this reloads the page of the sequence's type*/
                                    TreeNode foundNode = FindXmlNodeInTreeView(treeViewRS232, node);
                                    // The rebuilt tree's node for this XmlNode is selected again
                                    // if it is found.
                                    if (foundNode != null)
                                        treeViewRS232.SelectedNode = foundNode;


                                    // The editor page is then chosen from the sequence's type; see
                                    // ShowPanelBySequenceType.
                                    string sequenceType = node.Attributes["SequenceType"].Value;
                                    ShowPanelBySequenceType(sequenceType);                        
                                }
                                else
                                {
                                    MessageBox.Show(Resources.SequenceNotRenamed, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                    }
                }
                else if (selectedButtonGroup == "GroupLAN")
                {
                    // Rename in LAN tab
                    if (sequenceNode != null || treeViewLAN.SelectedNode != null)
                    {
                        XmlNode node = null;

                        if (sequenceNode == null)
                        {
                            // This mirrors the RS232 branch but uses the LAN tree and LAN sequence
                            // names.
                            if (treeViewLAN.SelectedNode == null || treeViewLAN.SelectedNode.Tag == null)
                                return;

                            node = (XmlNode)treeViewLAN.SelectedNode.Tag;
                        }
                        else
                            node = sequenceNode;

                        if (node.Attributes["Deletable"] == null || node.Attributes["Deletable"].Value != "True")
                        {
                            MessageBox.Show(Resources.SequenceCannotBeRenamed, Resources.CannotRename, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else if (node.Attributes["SequenceType"].Value == "Volume" && node.Attributes["Caption"].Value == "Volume")
                        {
                            MessageBox.Show(Resources.VolumeSequenceCannotBeRenamed, Resources.CannotRename, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            string oldCaption = node.Attributes["Caption"].Value;
                            FormAddSequence form = new FormAddSequence(oldCaption);
                            form.SequenceName = oldCaption;

                            // Only LAN names are checked, so a LAN caption may equal an RS232
                            // caption.
                            illegalNames = device.GetSequenceNames(XMLDataHolder.ConnectionType.LAN);
                            illegalNames.Remove(oldCaption.ToLower());
                            form.IllegalNames = illegalNames;

                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                if (form.SequenceName != "" && form.SequenceName != oldCaption)
                                {
                                    node.Attributes["Caption"].Value = form.SequenceName;
                                    device.FillTreeView(treeViewLAN, XMLDataHolder.ConnectionType.LAN);

                                    /*Select treeview node after rename; this reloads the page of the sequence's type*/
                                    TreeNode foundNode = FindXmlNodeInTreeView(treeViewLAN, node);
                                    if (foundNode != null)
                                        treeViewLAN.SelectedNode = foundNode;

                                    string sequenceType = node.Attributes["SequenceType"].Value;
                                    ShowPanelBySequenceType(sequenceType);
                                }
                                else
                                {
                                    MessageBox.Show(Resources.SequenceNotRenamed, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                    }
                }
                else if (selectedButtonGroup == "GroupIR")
                {
                    // Rename in IR tab
                    if (sequenceNode != null || treeViewIR.SelectedNode != null)
                    {
                        XmlNode node = null;

                        if (sequenceNode == null)
                        {
                            // The IR branch uses the same resolution and checks, without the
                            // Volume rule.
                            if (treeViewIR.SelectedNode == null || treeViewIR.SelectedNode.Tag == null)
                                return;

                            node = (XmlNode)treeViewIR.SelectedNode.Tag;
                        }
                        else
                            node = sequenceNode;

                        if (node.Attributes["Deletable"] == null || node.Attributes["Deletable"].Value != "True")
                        {
                            MessageBox.Show(Resources.SequenceCannotBeRenamed, Resources.CannotRename, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            string oldCaption = node.Attributes["Caption"].Value;
                            FormAddSequence form = new FormAddSequence(oldCaption);
                            form.SequenceName = oldCaption;

                            // The IR dialog receives only IR sequence names as illegal.
                            illegalNames = device.GetSequenceNames(XMLDataHolder.ConnectionType.IR);
                            illegalNames.Remove(oldCaption.ToLower());
                            form.IllegalNames = illegalNames;

                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                if (form.SequenceName != "" && form.SequenceName != oldCaption)
                                {
                                    // After the IR caption changes, only reselection follows; no
                                    // editor page is chosen explicitly here.
                                    node.Attributes["Caption"].Value = form.SequenceName;
                                    device.FillTreeView(treeViewIR, XMLDataHolder.ConnectionType.IR);

                                    /*Select treeview node after rename; this shows its own IR page*/
                                    TreeNode foundNode = FindXmlNodeInTreeView(treeViewIR, node);
                                    if (foundNode != null)
                                        treeViewIR.SelectedNode = foundNode;
                                }
                                else
                                {
                                    MessageBox.Show(Resources.SequenceNotRenamed, Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                    }
                }
            }
            catch (DalroriaException nex)
            {
                MessageBox.Show(nex.DalroriaMessage, nex.Type.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ApplicationError3, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Any SequenceType other than "Source" or "Volume" opens the control editor. Only
        /// RS232-style editors are used here.
        /// </summary>
        private void ShowPanelBySequenceType(string sequenceType)
        {
            // A null or unknown type falls through to the control editor.
            if (sequenceType == "Source")
            {
                ShowUserControlInPanel(UserControlActive.rs232Source);
                rs232Source.SetFocusToCommandField();
            }
            else if (sequenceType == "Volume")
            {
                ShowUserControlInPanel(UserControlActive.rs232Volume);
                rs232Volume.SetFocusToCommandField();
            }
            else
            {
                // This branch also covers every type besides "Source" and "Volume".
                ShowUserControlInPanel(UserControlActive.rs232Control);
                rs232Control.SetFocusToCommandField();
            }
        }

        /// <summary>
        /// Copies the selected or given sequence into the same parent group with a fresh Name and a
        /// "-Copy" caption, then selects it and opens its editor. It needs device format 2.30 or
        /// later.
        /// </summary>
        private void SequenceDuplicate(XmlNode sequenceNode)
        {
            try
            {
                string selectedButtonGroup = buttonBarLeft.SelectedGroup.Key;
                TreeView groupTreeView = selectedButtonGroup == "GroupLAN" ? treeViewLAN : treeViewRS232;
                // Keys other than these four end the call silently. A "Feedback" key only proceeds
                // through the feedback-editor path; otherwise it reaches the switch default below.
                if (selectedButtonGroup != "GroupRS232" && selectedButtonGroup != "GroupLAN" && selectedButtonGroup != "GroupIR" && selectedButtonGroup != "Feedback")
                    return;

                // Duplication needs format 2.30, so older devices get DeviceNotSupported before
                // any other check.
                if (new Version(device.DeviceVersion) < new Version("2.30"))
                {
                    MessageBox.Show(Resources.DeviceNotSupported, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Any version reaching here is already 2.30 or later, so the active feedback
                // editor alone decides this path.
                if (new Version(device.DeviceVersion) >= new Version("2.20") && activeUserControl == UserControlActive.rs232Feedback)
                {
                    // The IR group asks the feedback editor for an RS232 duplicate, and LAN asks
                    // for LAN; any other key does nothing and returns.
                    if(selectedButtonGroup == "GroupRS232" || selectedButtonGroup == "GroupIR")
                        ((RS232Feedback)rs232Feedback).DuplicateSelectedSequence("RS232");
                    else if(selectedButtonGroup == "GroupLAN")
                        ((RS232Feedback)rs232Feedback).DuplicateSelectedSequence("LAN");
                    return;
                }

                // A selected Feedback group in the RS232 or LAN tree ends the call without a
                // message.
                if ((selectedButtonGroup == "GroupRS232" || selectedButtonGroup == "GroupLAN") && groupTreeView.SelectedNode != null && groupTreeView.SelectedNode.Tag is XmlNode && (groupTreeView.SelectedNode.Tag as XmlNode).Name == "Group" && (groupTreeView.SelectedNode.Tag as XmlNode).Attributes["Caption"] != null && (groupTreeView.SelectedNode.Tag as XmlNode).Attributes["Caption"].Value == "Feedback")
                {
                    //RS232 and LAN Group Feedback can not be duplicated
                    return;
                }

                TreeView selectedTreeView;
                XMLDataHolder.ConnectionType sourceType;
                // The switch fixes both the tree to read and the connection whose names are
                // checked.
                switch (selectedButtonGroup)
                {
                    case "GroupRS232":
                        selectedTreeView = treeViewRS232;
                        sourceType = XMLDataHolder.ConnectionType.RS232;
                        break;
                    case "GroupLAN":
                        selectedTreeView = treeViewLAN;
                        sourceType = XMLDataHolder.ConnectionType.LAN;
                        break;
                    case "GroupIR":
                        selectedTreeView = treeViewIR;
                        sourceType = XMLDataHolder.ConnectionType.IR;
                        break;
                    default:
                        // A key reaching the default throws NotSupportedException, which the
                        // generic catch turns into the application error message.
                        throw new NotSupportedException(selectedButtonGroup + " not supported");
                }

                XmlNode node = null;

                if (sequenceNode == null)
                {
                    if (selectedTreeView.SelectedNode == null || selectedTreeView.SelectedNode.Tag == null)
                        return;

                    node = (XmlNode)selectedTreeView.SelectedNode.Tag;
                }
                else
                    node = sequenceNode;

                // This check is skipped when the node has no attribute collection.
                if (node.Attributes != null && (node.Attributes["Deletable"] == null || node.Attributes["Deletable"].Value != "True"))
                {
                    MessageBox.Show(Resources.SequenceCannotBeDuplicated, Resources.CannotDuplicate, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The Volume/Volume sequence is refused with the generic duplicate message, not a
                // Volume-specific one.
                if (node.Attributes != null && (node.Attributes["SequenceType"].Value == "Volume" && node.Attributes["Caption"].Value == "Volume"))
                {
                    MessageBox.Show(Resources.SequenceCannotBeDuplicated, Resources.CannotDuplicate, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // ImportNode with deep set to true creates a detached copy owned by the device
                // document; nothing is attached until AppendChild below.
                XmlNode destinationNode = device.SelectSingleNode("Root/Device").OwnerDocument.ImportNode(node, true);
                // A new GUID Name keeps the copy from sharing the original's Name, which feedback
                // MappedToSeq values refer to.
                destinationNode.Attributes["Name"].InnerText = Guid.NewGuid().ToString();

                // The names taken on the source connection are used to pick a caption that is not
                // in use.
                List<string> illegalNames = device.GetSequenceNames(sourceType);

                string sequenceCaptionPostfix = "-Copy";
                string originalSequenceCaption = destinationNode.Attributes["Caption"].InnerText;
                // A caption that already contains "-Copy" after its first character is cut back to
                // end at "-Copy" and gets no extra postfix. For example, "TV On-Copy (2)" becomes
                // "TV On-Copy", and "TV On" becomes "TV On-Copy".
                if (originalSequenceCaption.IndexOf(sequenceCaptionPostfix) > 0)
                {
                    // Adding 5 keeps the five characters of "-Copy". A caption starting with
                    // "-Copy" has index 0 and fails the test, so it becomes "-Copy-Copy".
                    originalSequenceCaption = originalSequenceCaption.Substring(0, originalSequenceCaption.IndexOf(sequenceCaptionPostfix) + 5);
                    sequenceCaptionPostfix = "";
                }
                string newCaption = string.Format("{0}{1}", originalSequenceCaption, sequenceCaptionPostfix);
                // This counts names that contain the candidate as a substring, ignoring case; a
                // count of zero means the candidate is used as is.
                int counter = illegalNames.ConvertAll(x => x.ToLower()).Count(filter => filter.Contains(newCaption.ToLower()));
                if (counter > 0)
                {
                    int i = 0;
                    string newSequenceCaption = newCaption;
                    // Only an exact, case-insensitive match forces a number. For example, with "tv
                    // on-copy" and "tv on-copy (1)" taken, the loop yields "TV On-Copy (2)".
                    while (illegalNames.ConvertAll(x => x.ToLower()).Contains(newSequenceCaption.ToLower()))
                    {
                        // Numbering starts at 1 and is always added to the base candidate, never
                        // to a name that already has a number.
                        newSequenceCaption = string.Format("{0} ({1})", newCaption, ++i);
                    }
                    destinationNode.Attributes["Caption"].InnerText = newSequenceCaption;
                }
                else
                    destinationNode.Attributes["Caption"].InnerText = newCaption;


                // The type is read from the copy before it is appended and is used to pick the
                // editor afterwards.
                string dupSequenceType = destinationNode.Attributes["SequenceType"].Value;

                string dupParentNodeCaption = "";
                // The copy goes into the group whose Caption matches the original's parent. A
                // parent without a Caption attribute throws here.
                if (node.ParentNode?.Attributes != null)
                {
                    dupParentNodeCaption = node.ParentNode.Attributes["Caption"].Value;
                }

                // An empty parent caption ends the call silently, leaving the unattached copy
                // unused and the document unchanged.
                if (string.IsNullOrEmpty(dupParentNodeCaption))
                    return;

                // The copy's Reply child also gets a new GUID Name, if it has a Name attribute.
                if (destinationNode["Reply"] != null && destinationNode["Reply"].HasAttribute("Name"))
                    destinationNode["Reply"].Attributes["Name"].InnerText = Guid.NewGuid().ToString();

                if (selectedButtonGroup == "GroupRS232")
                {

                    device.CheckDeviceGroup(device.SelectSingleNode("Root/Device/Connections/RS232/Sequences"), dupParentNodeCaption);

                    // The group is found by caption, quoted with ToXPathLiteral. AppendChild adds
                    // the copy as the group's last child and returns it, so xmlNode is the copy
                    // itself.
                    XmlNode xmlNode = device
                        .SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group[@Caption=" +
                                          ToXPathLiteral(dupParentNodeCaption) + "]")
                        .AppendChild(destinationNode);

                    // The tree is rebuilt before the search, so the copy's tree node exists when
                    // FindXmlNodeInTreeView looks for it.
                    device.FillTreeView(selectedTreeView, sourceType);

                    /*Select treeview node after paste and show the usercontrol*/
                    TreeNode foundNode = FindXmlNodeInTreeView(selectedTreeView, xmlNode);
                    if (foundNode != null)
                        selectedTreeView.SelectedNode = foundNode;
                    
                    if (dupSequenceType == "Source")
                    {
                        // The connection type is set before InitializeUserControl so that the
                        // editor opens with the right connection for this copy.
                        rs232Source.ConnectionType = sourceType;
                        rs232Source.InitializeUserControl(xmlNode, device);
                        ShowUserControlInPanel(UserControlActive.rs232Source);
                        rs232Source.SetFocusToCommandField();
                    }
                    else if (dupSequenceType == "Volume")
                    {
                        rs232Volume.ConnectionType = sourceType;
                        rs232Volume.InitializeUserControl(xmlNode, device);
                        ShowUserControlInPanel(UserControlActive.rs232Volume);
                        rs232Volume.SetFocusToCommandField();
                    }
                    else
                    {
                        rs232Control.ConnectionType = sourceType;
                        rs232Control.InitializeUserControl(xmlNode, device);
                        ShowUserControlInPanel(UserControlActive.rs232Control);
                        rs232Control.SetFocusToCommandField();
                    }
                }
                else if (selectedButtonGroup == "GroupLAN")
                {

                    // The LAN path follows the same steps as RS232, against the LAN sequences
                    // node.
                    device.CheckDeviceGroup(device.SelectSingleNode("Root/Device/Connections/LAN/Sequences"), dupParentNodeCaption);

                    XmlNode xmlNode = device
                        .SelectSingleNode("Root/Device/Connections/LAN/Sequences/Group[@Caption=" + ToXPathLiteral(dupParentNodeCaption) + "]")
                        .AppendChild(destinationNode);

                    device.FillTreeView(selectedTreeView, sourceType);

                    /*Select treeview node after paste and show the usercontrol*/
                    TreeNode foundNode = FindXmlNodeInTreeView(selectedTreeView, xmlNode);
                    if (foundNode != null)
                        selectedTreeView.SelectedNode = foundNode;

                    if (dupSequenceType == "Source")
                    {
                        rs232Source.ConnectionType = sourceType;
                        rs232Source.InitializeUserControl(xmlNode, device);
                        ShowUserControlInPanel(UserControlActive.rs232Source);
                        rs232Source.SetFocusToCommandField();
                    }
                    else if (dupSequenceType == "Volume")
                    {
                        rs232Volume.ConnectionType = sourceType;
                        rs232Volume.InitializeUserControl(xmlNode, device);
                        ShowUserControlInPanel(UserControlActive.rs232Volume);
                        rs232Volume.SetFocusToCommandField();
                    }
                    else
                    {
                        rs232Control.ConnectionType = sourceType;
                        rs232Control.InitializeUserControl(xmlNode, device);
                        ShowUserControlInPanel(UserControlActive.rs232Control);
                        rs232Control.SetFocusToCommandField();
                    }
                }
                else if (selectedButtonGroup == "GroupIR")
                {

                    device.CheckDeviceGroup(device.SelectSingleNode("Root/Device/Connections/IR/Sequences"), dupParentNodeCaption);

                    // The IR path uses the IR sequences, in the same group-by-caption way.
                    XmlNode xmlNode = device.SelectSingleNode("Root/Device/Connections/IR/Sequences/Group[@Caption=" + ToXPathLiteral(dupParentNodeCaption) + "]").AppendChild(destinationNode);

                    device.FillTreeView(selectedTreeView, sourceType);
                    // irSource is initialized with the copy whatever its type; the Volume and
                    // Control branches below only show and focus their editors.
                    irSource.InitializeUserControl(xmlNode, device);

                    /*Select treeview node after paste and show the usercontrol*/
                    TreeNode foundNode = FindXmlNodeInTreeView(treeViewIR, xmlNode);
                    if (foundNode != null)
                        treeViewIR.SelectedNode = foundNode;

                    if (dupSequenceType == "Source")
                    {
                        ShowUserControlInPanel(UserControlActive.irSource);
                        irSource.SetFocusToCommandField();
                    }
                    else if (dupSequenceType == "Volume")
                    {
                        ShowUserControlInPanel(UserControlActive.irVolume);
                        irVolume.SetFocusToCommandField();
                    }
                    else
                    {
                        ShowUserControlInPanel(UserControlActive.irControl);
                        irControl.SetFocusToCommandField();
                    }                      
                }
            }
            catch (DalroriaException nex)
            {
                MessageBox.Show(nex.DalroriaMessage, nex.Type.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ApplicationError3, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }           
        }

        /// <summary>
        /// Removes any reference to a deleted sequence from the feedback replies of its connection
        /// (feedback comes with format 2.20).
        /// </summary>
        private void ClearFeedbackLinks(XMLDataHolder.ConnectionType connectionType, XmlNode deletedSequence)
        {
            // Feedback links exist only from format 2.20, so older devices have nothing to clear.
            if (new Version(device.DeviceVersion) < new Version("2.20"))
                return;

            // The deleted sequence's Name attribute is what MappedToSeq values store; a node
            // without Name throws here.
            string XMLDeletedSeqAttributeName = deletedSequence.Attributes["Name"].Value;

            // The connection enum's name is placed into the path (for example RS232 or LAN). Only
            // MappedToSeq entries in that connection's Feedback group whose Value equals the Name
            // are selected.
            XmlNodeList xmlNodeList =
                device.SelectNodes(
                    "Root/Device/Connections/" + connectionType + "/Sequences/Group[@Caption='Feedback']/FeedbackSequence/Replies/Reply/MappedToSeq[@Value=" +
                    ToXPathLiteral(XMLDeletedSeqAttributeName) + "]");

            foreach (XmlNode xmlNode in xmlNodeList)
            {
                // Each matching link is blanked rather than removed, so the reply entry itself
                // stays in the feedback sequence.
                xmlNode.Attributes["Value"].Value = "";
            }
        }

        /// <summary>
        /// Quotes a value as an XPath string literal
        /// </summary>
        private static string ToXPathLiteral(string value)
        {
            // A null value becomes the empty literal.
            if (value == null)
                return "''";
            // With no apostrophe the value is wrapped in single quotes.
            if (!value.Contains("'"))
                return "'" + value + "'";
            // With an apostrophe but no double quote, it is wrapped in double quotes.
            if (!value.Contains("\""))
                return "\"" + value + "\"";
            // XPath 1.0 literals cannot escape quotes, so each apostrophe is split out with
            // concat. For example, It's "x" becomes concat('It',"'",'s "x"').
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        /// <summary>
        /// Asks for confirmation and then has the device copy all RS232 sequences to LAN.
        /// </summary>
        private void SequenceCopyFromRS232ToLan()
        {
            try
            {
                // Answering No changes nothing.
                if (MessageBox.Show(Resources.ConfirmCopyAllRS232Sequences, Resources.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    device.SequenceCopyFromRS232ToLan();
                    // The feedback page reloads the replaced feedback sequences when it is opened again.
                    rs232Feedback.IsInitialized = false;
                }
            }
            catch (DalroriaException nex)
            {
                MessageBox.Show(nex.DalroriaMessage, nex.Type.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ApplicationError3, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does the reverse copy, LAN to RS232, with the same confirmation and feedback reset.
        /// </summary>
        private void SequenceCopyFromLanToRS232()
        {
            try
            {
                if (MessageBox.Show(Resources.ConfirmCopyAllLANSequences, Resources.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    device.SequenceCopyFromLanToRS232();
                    // The feedback page reloads the replaced feedback sequences when it is opened again.
                    rs232Feedback.IsInitialized = false;
                }
            }
            catch (DalroriaException nex)
            {
                MessageBox.Show(nex.DalroriaMessage, nex.Type.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ApplicationError3, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Exit was clicked
        /// </summary>
        private void dropDownCommandExit_Click(object sender, CommandEventArgs e)
        {
            try
            {
                // Closing the form runs its normal closing handlers; any exception from them is
                // swallowed, with no message.
                this.Close();
            }
            catch (Exception)
            { }
        }
    }
} 
