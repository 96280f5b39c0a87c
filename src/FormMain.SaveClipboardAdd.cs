/*
 * Saves the edited device document, routes clipboard commands to the active editor panel, and adds
 * new sequences to the device XML. SaveFile falls back to SaveFileAs when the device has no path
 * yet, and both Save As variants write a fresh GUID into Root/Device/@Name before writing the
 * file. Copy, Cut and Paste switch on the shared activeUserControl field and send a Ctrl keystroke
 * when no panel reports that it handled the command. Each add method reads the selected button-bar
 * group and asks for a name. It imports a resource XML template into the device document and
 * appends it under a Group element. It then rebuilds the matching tree view, selects the new node
 * and shows its editor.
 */
#region Using directives

using System.Windows.Forms;

#endregion

namespace ZenveDor
{
    #region FormMain

    public partial class FormMain : Form, IMessageFilter
    {
        #region Methods

        /// <summary>
        /// Enables or disables Save, Save As and Save As User Approved together, so the three
        /// buttons always share one state.
        /// </summary>
        private void IsAllowedToSave(bool enable)
        {
            buttonCommandSave.Enabled = enable;
            buttonCommandSaveas.Enabled = enable;
            buttonCommandSaveasuser.Enabled = enable;
        }

        private void SaveFile()
        {
            // Exception handlers are ordered from specific to general; C# rejects a more specific
            // catch placed after System.Exception, so new handlers must go above the last one.
            try
            {
                if (device != null)
                {
                    // An empty path means the device has never been written, so there is nowhere
                    // to save in place and the Save As dialog is used instead.
                    if (device.DeviceFilenamePath == string.Empty)
                    {
                        SaveFileAs();
                    }
                    else if (device.IsSaved == false)
                    {
                        // Reached only when a path exists and IsSaved is false; a device that is
                        // already saved falls through and nothing is written or reported.
                        device.DeviceLastChangeDate = System.DateTime.Now;

                        // Because the last-change date is stamped before this call, it is part of
                        // the written file even when the write reports failure.
                        bool saved = device.SaveFile();

                        if (saved)
                        {
                            // Assigns the same caption to both the ribbon document name and the
                            // form's Text. In this branch the path is known to be non-empty, so
                            // the file name is shown rather than the NewDevice text.
                            ribbonTop.DocumentName = Text = device.DeviceFilenamePath != string.Empty ? device.DeviceFilename : ZenveDor.Localization.Resources.NewDevice;

                            WriteStatusMessage(string.Format(ZenveDor.Localization.Resources.DeviceSaved, device.DeviceFilenamePath));
                        }
                        else
                        {
                            WriteStatusMessage(ZenveDor.Localization.Resources.DeviceCouldNotBeSaved);
                        }
                    }
                }
            }
            catch (DalroriaException ex)
            {
                // DalroriaException carries its own user-facing message, and its Type value is
                // used as the dialog caption.
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
            catch (System.UnauthorizedAccessException)
            {
                // Show message box and allow User to choose to save the file under another name
                DialogResult result = MessageBox.Show(ZenveDor.Localization.Resources.NotPossibleToSaveFileWriteProtected, ZenveDor.Localization.Resources.ErrorSavingDeviceFile, MessageBoxButtons.YesNo);

                // A write-protected target is not final: choosing Yes reopens the flow through
                // SaveFileAs so another path can be picked, and No leaves the device unsaved.
                if (result == DialogResult.Yes)
                {
                    SaveFileAs();
                }
            }
            catch (System.Exception)
            {
                // Any other failure is reduced to a generic error box, and the exception details
                // are not shown.
                MessageBox.Show(ZenveDor.Localization.Resources.ApplicationError, ZenveDor.Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the device to a path chosen in the save dialog, giving the saved copy a new
        /// Root/Device Name GUID; cancelling the dialog changes nothing in the device.
        /// </summary>
        private void SaveFileAs()
        {
            try
            {
                if (device != null)
                {
                    // Starts the dialog in the My Documents device folder, unlike
                    // SaveFileAsUserApproved, which starts in the first configured device
                    // directory.
                    saveFileDialog.InitialDirectory = Settings.Paths.DeviceDirectoryPathMyDocuments;

                    // A device that already has a file name proposes that name unchanged; only
                    // unnamed devices get a name built from manufacturer and caption.
                    if (device.DeviceFilename != string.Empty)
                        saveFileDialog.FileName = device.DeviceFilename;
                    else
                    {
                        // With manufacturer "Acme" and an empty caption the proposal is "Acme -
                        // Unknown". With caption "X200" it is "Acme - X200", passed through
                        // ReplaceInvalidFileNameChars. Only the caption branch is filtered this
                        // way.
                        if (device.DeviceCaption == string.Empty)
                            saveFileDialog.FileName = device.DeviceManufacturerName + " - Unknown";
                        else
                            saveFileDialog.FileName = XMLDataHolder.ReplaceInvalidFileNameChars(device.DeviceManufacturerName + " - " + device.DeviceCaption);
                    }

                    // All changes to the device happen only after OK, so a cancelled dialog leaves
                    // the date and the Name attribute as they were.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Update LastChangeDate
                        device.DeviceLastChangeDate = System.DateTime.Now;

                        // Set name (device guid) to new
                        device.SelectSingleNode("Root/Device").Attributes["Name"].Value = System.Guid.NewGuid().ToString();

                        // The date and the new GUID are set before this call so that both are part
                        // of the written file.
                        device.SaveFileAs(saveFileDialog.FileName);

                        // Updates the window caption from DeviceFilenamePath as it stands after
                        // SaveFileAs, then reports that path in the status bar.
                        ribbonTop.DocumentName = Text = device.DeviceFilenamePath != string.Empty ? device.DeviceFilename : ZenveDor.Localization.Resources.NewDevice;

                        WriteStatusMessage(string.Format(ZenveDor.Localization.Resources.DeviceSaved, device.DeviceFilenamePath));
                    }
                }
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
            catch (System.Exception)
            {
                MessageBox.Show(ZenveDor.Localization.Resources.ApplicationError3, ZenveDor.Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves a copy marked as user approved. It sets UserApproved to "True", blanks Certified
        /// when a certified date is present, and gives Root/Device a new Name GUID before writing
        /// to the chosen path.
        /// </summary>
        private void SaveFileAsUserApproved()
        {
            try
            {
                if (device != null)
                {
                    // Opens in the first entry of the configured device directory list rather than
                    // My Documents; an empty list makes this index throw, which the general
                    // handler reports.
                    saveFileDialog.InitialDirectory = Settings.Paths.DeviceDirectoryPath[0];

                    if (device.DeviceFilename != string.Empty)
                        saveFileDialog.FileName = device.DeviceFilename;
                    else
                    {
                        if (device.DeviceCaption == string.Empty)
                            saveFileDialog.FileName = device.DeviceManufacturerName + " - Unknown";
                        else
                            saveFileDialog.FileName = XMLDataHolder.ReplaceInvalidFileNameChars(device.DeviceManufacturerName + " - " + device.DeviceCaption);
                    }

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Make sure that the Device is set to User Approved
                        device.SelectSingleNode("Root/Device").Attributes["UserApproved"].InnerText = "True";

                        // When a certified date is set, the Certified attribute is created if
                        // missing and its value emptied, so the approved copy carries no
                        // certification value.
                        if (device.DeviceCertifiedDate != System.DateTime.MinValue)
                        {
                            GlobalHelperMethods.GetOrCreateXmlAttribute(device["Root"]["Device"], "Certified", "").Value = "";
                        }

                        // Set name (device guid) to new
                        device.SelectSingleNode("Root/Device").Attributes["Name"].Value = System.Guid.NewGuid().ToString();

                        // Update LastChangeDate
                        device.DeviceLastChangeDate = System.DateTime.Now;

                        // All three attribute edits and the date stamp precede this write, so they
                        // are all stored in the new file. They also stay in the in-memory
                        // document.
                        device.SaveFileAs(saveFileDialog.FileName);

                        ribbonTop.DocumentName = Text = device.DeviceFilenamePath != string.Empty ? device.DeviceFilename : "[New device]";

                        WriteStatusMessage(string.Format(ZenveDor.Localization.Resources.DeviceSaved, device.DeviceFilenamePath));
                    }
                }
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
            catch (System.Exception)
            {
                MessageBox.Show(ZenveDor.Localization.Resources.ApplicationError3, ZenveDor.Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Copy / Cut / Paste

        /// <summary>
        /// Offers Copy to the panel named by activeUserControl; a panel's Copy returns true when it
        /// handled the command itself.
        /// </summary>
        private void Copy()
        {
            try
            {
                bool returnValue = false;

                // The two settings cases and the default branch leave returnValue false, so for
                // those panels and for any other active control the keystroke fallback below is
                // used.
                switch (activeUserControl)
                {
                    case UserControlActive.rs232Control:
                        returnValue = rs232Control.Copy();
                        break;
                    case UserControlActive.rs232Mute:
                        returnValue = rs232Mute.Copy();
                        break;
                    case UserControlActive.rs232PowerOff:
                        returnValue = rs232PowerOff.Copy();
                        break;
                    case UserControlActive.rs232PowerOn:
                        returnValue = rs232PowerOn.Copy();
                        break;
                    case UserControlActive.rs232Refresh:
                        returnValue = rs232Refresh.Copy();
                        break;
                    case UserControlActive.rs232Reply:
                        returnValue = rs232Reply.Copy();
                        break;
                    case UserControlActive.rs232FilterLampReply:
                        returnValue = rs232FilterLampReply.Copy();
                        break;
                    case UserControlActive.rs232Request:
                        returnValue = rs232Request.Copy();
                        break;
                    case UserControlActive.rs232Settings:
                        break;
                    case UserControlActive.rs232Source:
                        returnValue = rs232Source.Copy();
                        break;
                    case UserControlActive.rs232Volume:
                        returnValue = rs232Volume.Copy();
                        break;
                    case UserControlActive.irControl:
                        returnValue = irControl.Copy();
                        break;
                    case UserControlActive.irMute:
                        returnValue = irMute.Copy();
                        break;
                    case UserControlActive.irPowerOff:
                        returnValue = irPowerOff.Copy();
                        break;
                    case UserControlActive.irPowerOn:
                        returnValue = irPowerOn.Copy();
                        break;
                    case UserControlActive.irRefresh:
                        returnValue = irRefresh.Copy();
                        break;
                    case UserControlActive.irSource:
                        returnValue = irSource.Copy();
                        break;
                    case UserControlActive.irVolume:
                        returnValue = irVolume.Copy();
                        break;
                    case UserControlActive.lanSettings:
                        break;
                    default:
                        break;
                }

                // A false result means no panel handled the copy, so Ctrl+C is sent to the focused
                // control and normal text copying applies.
                if (returnValue == false)
                {
                    // Fire default Copy command
                    SendKeys.Send("^c");
                }
            }
            catch (DalroriaException) { }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Same dispatch as Copy, with each panel's Cut; both handler blocks are empty, so any
        /// failure here is silent.
        /// </summary>
        private void Cut()
        {
            try
            {
                bool returnValue = false;

                // Cases mirror Copy exactly; a panel added to one of these switches must be added
                // to all three for its own handling to be used.
                switch (activeUserControl)
                {
                    case UserControlActive.rs232Control:
                        returnValue = rs232Control.Cut();
                        break;
                    case UserControlActive.rs232Mute:
                        returnValue = rs232Mute.Cut();
                        break;
                    case UserControlActive.rs232PowerOff:
                        returnValue = rs232PowerOff.Cut();
                        break;
                    case UserControlActive.rs232PowerOn:
                        returnValue = rs232PowerOn.Cut();
                        break;
                    case UserControlActive.rs232Refresh:
                        returnValue = rs232Refresh.Cut();
                        break;
                    case UserControlActive.rs232Reply:
                        returnValue = rs232Reply.Cut();
                        break;
                    case UserControlActive.rs232FilterLampReply:
                        returnValue = rs232FilterLampReply.Cut();
                        break;
                    case UserControlActive.rs232Request:
                        returnValue = rs232Request.Cut();
                        break;
                    case UserControlActive.rs232Settings:
                        break;
                    case UserControlActive.rs232Source:
                        returnValue = rs232Source.Cut();
                        break;
                    case UserControlActive.rs232Volume:
                        returnValue = rs232Volume.Cut();
                        break;
                    case UserControlActive.irControl:
                        returnValue = irControl.Cut();
                        break;
                    case UserControlActive.irMute:
                        returnValue = irMute.Cut();
                        break;
                    case UserControlActive.irPowerOff:
                        returnValue = irPowerOff.Cut();
                        break;
                    case UserControlActive.irPowerOn:
                        returnValue = irPowerOn.Cut();
                        break;
                    case UserControlActive.irRefresh:
                        returnValue = irRefresh.Cut();
                        break;
                    case UserControlActive.irSource:
                        returnValue = irSource.Cut();
                        break;
                    case UserControlActive.irVolume:
                        returnValue = irVolume.Cut();
                        break;
                    case UserControlActive.lanSettings:
                        break;
                    default:
                        break;
                }

                // When no panel handled the cut, Ctrl+X is sent to the focused control.
                if (returnValue == false)
                {
                    // Fire default Cut command
                    SendKeys.Send("^x");
                }
            }
            catch (DalroriaException) { }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Same dispatch as Copy and Cut. Here a DalroriaException is shown to the user, while
        /// other exceptions are still swallowed.
        /// </summary>
        private void Paste()
        {
            try
            {
                // An empty clipboard only produces a status message; execution continues and the
                // panel Paste or the Ctrl+V fallback still runs.
                if (!System.Windows.Forms.Clipboard.ContainsText()) WriteStatusMessage(ZenveDor.Localization.Resources.NothingToPaste);

                bool returnValue = false;

                switch (activeUserControl)
                {
                    case UserControlActive.rs232Control:
                        returnValue = rs232Control.Paste();
                        break;
                    case UserControlActive.rs232Mute:
                        returnValue = rs232Mute.Paste();
                        break;
                    case UserControlActive.rs232PowerOff:
                        returnValue = rs232PowerOff.Paste();
                        break;
                    case UserControlActive.rs232PowerOn:
                        returnValue = rs232PowerOn.Paste();
                        break;
                    case UserControlActive.rs232Refresh:
                        returnValue = rs232Refresh.Paste();
                        break;
                    case UserControlActive.rs232Reply:
                        returnValue = rs232Reply.Paste();
                        break;
                    case UserControlActive.rs232FilterLampReply:
                        returnValue = rs232FilterLampReply.Paste();
                        break;
                    case UserControlActive.rs232Request:
                        returnValue = rs232Request.Paste();
                        break;
                    case UserControlActive.rs232Settings:
                        break;
                    case UserControlActive.rs232Source:
                        returnValue = rs232Source.Paste();
                        break;
                    case UserControlActive.rs232Volume:
                        returnValue = rs232Volume.Paste();
                        break;
                    case UserControlActive.irControl:
                        returnValue = irControl.Paste();
                        break;
                    case UserControlActive.irMute:
                        returnValue = irMute.Paste();
                        break;
                    case UserControlActive.irPowerOff:
                        returnValue = irPowerOff.Paste();
                        break;
                    case UserControlActive.irPowerOn:
                        returnValue = irPowerOn.Paste();
                        break;
                    case UserControlActive.irRefresh:
                        returnValue = irRefresh.Paste();
                        break;
                    case UserControlActive.irSource:
                        returnValue = irSource.Paste();
                        break;
                    case UserControlActive.irVolume:
                        returnValue = irVolume.Paste();
                        break;
                    case UserControlActive.lanSettings:
                        break;
                    default:
                        break;
                }

                // When no panel handled the paste, Ctrl+V is sent to the focused control.
                if (returnValue == false)
                {
                    // Fire default Paste command
                    SendKeys.Send("^v");
                }
            }
            catch (DalroriaException ex)
            {
                // Paste is the only clipboard command that reports DalroriaException messages.
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
            catch (System.Exception) { }
        }

        #endregion

        /// <summary>
        /// Searches every root of the tree view and returns the first tree node whose Tag is the
        /// given XmlNode, or null if none matches.
        /// </summary>
        private System.Windows.Forms.TreeNode FindXmlNodeInTreeView(System.Windows.Forms.TreeView treeView, System.Xml.XmlNode xmlNode)
        {
            // Roots are searched in display order, and each root's whole subtree is searched
            // before moving on to the next root.
            foreach (System.Windows.Forms.TreeNode treeNode in treeView.Nodes)
            {
                System.Windows.Forms.TreeNode node = FindXmlNodeInTreeNode(treeNode, xmlNode);

                if (node != null)
                    return node;
            }

            return null;
        }

        /// <summary>
        /// Depth-first, pre-order search: the node itself is tested before its children, and the
        /// first match on the way down wins.
        /// </summary>
        private System.Windows.Forms.TreeNode FindXmlNodeInTreeNode(System.Windows.Forms.TreeNode treeNode, System.Xml.XmlNode xmlNode)
        {
            // The comparison is by reference, so only the exact XmlNode instance stored in Tag
            // matches. If xmlNode is null, the first node whose Tag is null or not an XmlNode
            // matches, because the as cast yields null.
            if ((treeNode.Tag as System.Xml.XmlNode) == xmlNode)
            {
                return treeNode;
            }
            else
            {
                // Children are searched recursively, and a hit in an earlier child stops the
                // search before later siblings are visited.
                foreach (System.Windows.Forms.TreeNode node in treeNode.Nodes)
                {
                    System.Windows.Forms.TreeNode foundTreeNode = FindXmlNodeInTreeNode(node, xmlNode);

                    if (foundTreeNode != null)
                        return foundTreeNode;
                }
                // Null tells the caller that this subtree holds no match, so the search continues
                // with the next sibling.
                return null;
            }
        }

        #region Add methods

        // Control
        private void SequenceAddSource()
        {
            // Adds a Source sequence to the RS232, LAN or IR connection, depending on the selected
            // button-bar group.
            try
            {
                // The group key decides the connection type for the rest of the method. A key
                // other than the three checked below leaves IllegalNames at its default, and no
                // node is appended later.
                string activeConnectionTypeGroup = buttonBarLeft.SelectedGroup.Key;
                FormAddSequence formAddSource = new FormAddSequence();

                // Existing sequence names of the chosen connection are passed to the dialog as
                // IllegalNames.
                if (activeConnectionTypeGroup == "GroupRS232")
                    formAddSource.IllegalNames = device.GetSequenceNames(XMLDataHolder.ConnectionType.RS232);
                else if (activeConnectionTypeGroup == "GroupLAN")
                    formAddSource.IllegalNames = device.GetSequenceNames(XMLDataHolder.ConnectionType.LAN);
                else if (activeConnectionTypeGroup == "GroupIR")
                    formAddSource.IllegalNames = device.GetSequenceNames(XMLDataHolder.ConnectionType.IR);

                // A cancelled dialog ends the method without touching the device.
                if (formAddSource.ShowDialog() == DialogResult.OK)
                {
                    string sequenceName = formAddSource.SequenceName;

                    // An OK result with an empty name is answered with an information box instead
                    // of adding a sequence.
                    if (sequenceName != string.Empty)
                    {
                        // Create xml data from string
                        System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                        // The template comes from a resource string and is parsed into a separate
                        // document. ImportNode then makes a deep copy owned by the device
                        // document, so the copy can be appended there. It stays detached until
                        // AppendChild.
                        xmlDocument.LoadXml(ZenveDor.Properties.Resources.StandardSequence);

                        // Get the xml node from document
                        System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("Sequence");

                        // Add the xml node to the document and create a new node
                        System.Xml.XmlNode node = device.SelectSingleNode("Root/Device").OwnerDocument.ImportNode(xmlNode, true);

                        // Set Caption attribut
                        node.Attributes["Caption"].InnerText = sequenceName;
                        // Each new sequence gets a fresh GUID as Name, and its Reply child gets
                        // another, so a sequence added twice from the same template never shares
                        // identifiers.
                        node.Attributes["Name"].InnerText = System.Guid.NewGuid().ToString();

                        // Set Reply id
                        node["Reply"].Attributes["Name"].InnerText = System.Guid.NewGuid().ToString();

                        // The RS232 and LAN branches differ only in path, tree view and
                        // ConnectionType; both keep the Reply child for Source sequences.
                        if (activeConnectionTypeGroup == "GroupRS232")
                        {
                            // CheckDeviceGroup is called on the Sequences element with caption
                            // "Source" before the lookup below. The lookup needs
                            // Group[@Caption='Source'] to exist afterwards, because a null result
                            // makes AppendChild throw into the general handler.
                            device.CheckDeviceGroup(device.SelectSingleNode("Root/Device/Connections/RS232/Sequences"), "Source");
                            System.Xml.XmlNode xmlNodeSource = device.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group[@Caption='Source']");
                            System.Xml.XmlNode appendedNode = xmlNodeSource.AppendChild(node);

                            // The tree is rebuilt after the append so that it contains a tree node
                            // tagged with appendedNode. The search below depends on this order.
                            device.FillTreeView(treeViewRS232, XMLDataHolder.ConnectionType.RS232);      // Re-read device to treeview data
                            rs232Source.ConnectionType = XMLDataHolder.ConnectionType.RS232;
                            rs232Source.InitializeUserControl(appendedNode, device);

                            // The new tree node is found by reference; if it is missing, the
                            // selection is left unchanged and the editor is still shown.
                            System.Windows.Forms.TreeNode addedTreeNode = FindXmlNodeInTreeView(treeViewRS232, appendedNode);

                            if (addedTreeNode != null) treeViewRS232.SelectedNode = addedTreeNode;

                            ShowUserControlInPanel(UserControlActive.rs232Source);

                            rs232Source.SetFocusToCommandField();
                        }
                        else if (activeConnectionTypeGroup == "GroupLAN")
                        {
                            // LAN sequences are stored under Connections/LAN but use the same
                            // rs232Source panel, switched to the LAN connection type below.
                            device.CheckDeviceGroup(device.SelectSingleNode("Root/Device/Connections/LAN/Sequences"), "Source");
                            System.Xml.XmlNode xmlNodeSource = device.SelectSingleNode("Root/Device/Connections/LAN/Sequences/Group[@Caption='Source']");
                            System.Xml.XmlNode appendedNode = xmlNodeSource.AppendChild(node);

                            device.FillTreeView(treeViewLAN, XMLDataHolder.ConnectionType.LAN);      // Re-read device to treeview data
                            // ConnectionType is set before InitializeUserControl so the shared
                            // panel is set up for LAN rather than RS232.
                            rs232Source.ConnectionType = XMLDataHolder.ConnectionType.LAN;
                            rs232Source.InitializeUserControl(appendedNode, device);

                            System.Windows.Forms.TreeNode addedTreeNode = FindXmlNodeInTreeView(treeViewLAN, appendedNode);

                            if (addedTreeNode != null) treeViewLAN.SelectedNode = addedTreeNode;

                            ShowUserControlInPanel(UserControlActive.rs232Source);

                            rs232Source.SetFocusToCommandField();
                        }
                        else if (activeConnectionTypeGroup == "GroupIR")
                        {
                            // For IR, the Reply child is removed from the imported node before it
                            // is appended, so the stored IR Source sequence has no Reply element.
                            device.CheckDeviceGroup(device.SelectSingleNode("Root/Device/Connections/IR/Sequences"), "Source");

                            // Remove the extra 'Reply' node - not needed for IrSource
                            node.RemoveChild(node.SelectSingleNode("Reply"));

                            System.Xml.XmlNode xmlNodeSource = device.SelectSingleNode("Root/Device/Connections/IR/Sequences/Group[@Caption='Source']");
                            System.Xml.XmlNode appendedNode = xmlNodeSource.AppendChild(node);

                            device.FillTreeView(treeViewIR, XMLDataHolder.ConnectionType.IR);      // Re-read device to treeview data
                            // irSource has no ConnectionType assignment, unlike the RS232 and LAN
                            // branches, and is initialized directly with the appended node.
                            irSource.InitializeUserControl(appendedNode, device);

                            System.Windows.Forms.TreeNode addedTreeNode = FindXmlNodeInTreeView(treeViewIR, appendedNode);

                            if (addedTreeNode != null) treeViewIR.SelectedNode = addedTreeNode;

                            ShowUserControlInPanel(UserControlActive.irSource);

                            irSource.SetFocusToCommandField();
                        }
                    }
                    else
                    {
                        MessageBox.Show(ZenveDor.Localization.Resources.SourceSequenceNoName, ZenveDor.Localization.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
            catch (System.Exception)
            {
                MessageBox.Show(ZenveDor.Localization.Resources.ApplicationError3, ZenveDor.Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Adds a Control sequence built from the same StandardSequence template as
        /// SequenceAddSource, stored under a Group captioned "Control" for the selected connection.
        /// </summary>
        private void SequenceAddControl()
        {
            try
            {
                string activeConnectionTypeGroup = buttonBarLeft.SelectedGroup.Key;
                FormAddSequence formAddSource = new FormAddSequence();

                // Name checking uses the same per-connection sequence name list as the Source and
                // Up/Down methods.
                if (activeConnectionTypeGroup == "GroupRS232")
                    formAddSource.IllegalNames = device.GetSequenceNames(XMLDataHolder.ConnectionType.RS232);
                else if (activeConnectionTypeGroup == "GroupLAN")
                    formAddSource.IllegalNames = device.GetSequenceNames(XMLDataHolder.ConnectionType.LAN);
                else if (activeConnectionTypeGroup == "GroupIR")
                    formAddSource.IllegalNames = device.GetSequenceNames(XMLDataHolder.ConnectionType.IR);

                if (formAddSource.ShowDialog() == DialogResult.OK)
                {
                    string sequenceName = formAddSource.SequenceName;

                    // An empty name shows ControlSequenceNoName and adds nothing.
                    if (sequenceName != string.Empty)
                    {
                        // Create xml data from string
                        System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                        xmlDocument.LoadXml(ZenveDor.Properties.Resources.StandardSequence);

                        // Get the xml node from document
                        System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("Sequence");

                        // Add the xml node to the document and create a new node
                        System.Xml.XmlNode node = device.SelectSingleNode("Root/Device").OwnerDocument.ImportNode(xmlNode, true);

                        // Set Caption attribut
                        node.Attributes["Caption"].InnerText = sequenceName;
                        node.Attributes["Name"].InnerText = System.Guid.NewGuid().ToString();

                        // Remove the extra 'Reply' node - not needed for Sequences
                        node.Attributes["SequenceType"].InnerText = "Control";
                        // After SequenceType is set to "Control", the Reply child is removed for
                        // every connection type, so Control sequences never keep a Reply element.
                        node.RemoveChild(node.SelectSingleNode("Reply"));

                        // Each branch appends to Group[@Caption='Control'], which CheckDeviceGroup
                        // is called for just before the lookup.
                        if (activeConnectionTypeGroup == "GroupRS232")
                        {
                            // The same Control group also receives the Up/Down sequences added by
                            // SequenceAddUpDown.
                            device.CheckDeviceGroup(device.SelectSingleNode("Root/Device/Connections/RS232/Sequences"), "Control");
                            System.Xml.XmlNode xmlNodeSequences = device.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group[@Caption='Control']");
                            System.Xml.XmlNode appendedNode = xmlNodeSequences.AppendChild(node);

                            device.FillTreeView(treeViewRS232, XMLDataHolder.ConnectionType.RS232);      // Re-read device to treeview data
                            rs232Control.ConnectionType = XMLDataHolder.ConnectionType.RS232;
                            rs232Control.InitializeUserControl(appendedNode, device);

                            System.Windows.Forms.TreeNode addedTreeNode = FindXmlNodeInTreeView(treeViewRS232, appendedNode);

                            if (addedTreeNode != null) treeViewRS232.SelectedNode = addedTreeNode;

                            ShowUserControlInPanel(UserControlActive.rs232Control);

                            rs232Control.SetFocusToCommandField();
                        }
                        else if (activeConnectionTypeGroup == "GroupLAN")
                        {
                            device.CheckDeviceGroup(device.SelectSingleNode("Root/Device/Connections/LAN/Sequences"), "Control");
                            System.Xml.XmlNode xmlNodeSequences = device.SelectSingleNode("Root/Device/Connections/LAN/Sequences/Group[@Caption='Control']");
                            System.Xml.XmlNode appendedNode = xmlNodeSequences.AppendChild(node);

                            device.FillTreeView(treeViewLAN, XMLDataHolder.ConnectionType.LAN);      // Re-read device to treeview data
                            // The LAN branch reuses the rs232Control panel with ConnectionType set
                            // to LAN before initialization.
                            rs232Control.ConnectionType = XMLDataHolder.ConnectionType.LAN;
                            rs232Control.InitializeUserControl(appendedNode, device);

                            System.Windows.Forms.TreeNode addedTreeNode = FindXmlNodeInTreeView(treeViewLAN, appendedNode);

                            if (addedTreeNode != null) treeViewLAN.SelectedNode = addedTreeNode;

                            ShowUserControlInPanel(UserControlActive.rs232Control);

                            rs232Control.SetFocusToCommandField();
                        }
                        else if (activeConnectionTypeGroup == "GroupIR")
                        {
                            device.CheckDeviceGroup(device.SelectSingleNode("Root/Device/Connections/IR/Sequences"), "Control");
                            System.Xml.XmlNode xmlNodeSequences = device.SelectSingleNode("Root/Device/Connections/IR/Sequences/Group[@Caption='Control']");
                            System.Xml.XmlNode appendedNode = xmlNodeSequences.AppendChild(node);

                            device.FillTreeView(treeViewIR, XMLDataHolder.ConnectionType.IR);      // Re-read device to treeview data
                            // IR Control sequences go to the irControl panel, which is initialized
                            // without a ConnectionType.
                            irControl.InitializeUserControl(appendedNode, device);

                            System.Windows.Forms.TreeNode addedTreeNode = FindXmlNodeInTreeView(treeViewIR, appendedNode);

                            if (addedTreeNode != null) treeViewIR.SelectedNode = addedTreeNode;

                            ShowUserControlInPanel(UserControlActive.irControl);

                            irControl.SetFocusToCommandField();
                        }
                    }
                    else
                    {
                        MessageBox.Show(ZenveDor.Localization.Resources.ControlSequenceNoName, ZenveDor.Localization.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
            catch (System.Exception)
            {
                MessageBox.Show(ZenveDor.Localization.Resources.ApplicationError3, ZenveDor.Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Up/Down Buttons

        private void SequenceAddUpDown()
        {
            // Adds an Up/Down sequence from the StandardSequenceVolume template. It is stored in
            // the Control group and edited in the volume panels.
            try
            {
                string activeConnectionTypeGroup = buttonBarLeft.SelectedGroup.Key;
                FormAddSequence formAddSource = new FormAddSequence();

                if (activeConnectionTypeGroup == "GroupRS232")
                    formAddSource.IllegalNames = device.GetSequenceNames(XMLDataHolder.ConnectionType.RS232);
                else if (activeConnectionTypeGroup == "GroupLAN")
                    formAddSource.IllegalNames = device.GetSequenceNames(XMLDataHolder.ConnectionType.LAN);
                else if (activeConnectionTypeGroup == "GroupIR")
                    formAddSource.IllegalNames = device.GetSequenceNames(XMLDataHolder.ConnectionType.IR);

                if (formAddSource.ShowDialog() == DialogResult.OK)
                {
                    string sequenceName = formAddSource.SequenceName;

                    if (sequenceName != string.Empty)
                    {
                        // Create xml data from string
                        System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                        // Uses the volume template, and unlike the other two sequence adders,
                        // neither the template's Reply child nor any other child is removed.
                        xmlDocument.LoadXml(ZenveDor.Properties.Resources.StandardSequenceVolume);

                        // Get the xml node from document
                        System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("Sequence");

                        // Add the xml node to the document and create a new node
                        System.Xml.XmlNode node = device.SelectSingleNode("Root/Device").OwnerDocument.ImportNode(xmlNode, true);

                        // Set Caption attribut
                        node.Attributes["Caption"].InnerText = sequenceName;
                        node.Attributes["Name"].InnerText = System.Guid.NewGuid().ToString();

                        // Up/Down sequences go into Group[@Caption='Control'], the same group as
                        // Control sequences, not a group of their own.
                        if (activeConnectionTypeGroup == "GroupRS232")
                        {
                            device.CheckDeviceGroup(device.SelectSingleNode("Root/Device/Connections/RS232/Sequences"), "Control");
                            System.Xml.XmlNode xmlNodeSequences = device.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group[@Caption='Control']");
                            System.Xml.XmlNode appendedNode = xmlNodeSequences.AppendChild(node);

                            device.FillTreeView(treeViewRS232, XMLDataHolder.ConnectionType.RS232);      // Re-read device to treeview data
                            rs232Volume.ConnectionType = XMLDataHolder.ConnectionType.RS232;
                            // Versions compare numerically part by part: "1.90" ≥ "1.90" shows the
                            // in/decrement fields, "1.85" hides them, and "1.100" shows them
                            // because 100 > 90. "1.9" hides them because 9 < 90. A DeviceVersion
                            // that does not parse throws after the node was already appended, and
                            // the general handler reports it.
                            rs232Volume.InDecrementVisible = new System.Version(device.DeviceVersion) >= new System.Version("1.90");
                            rs232Volume.InitializeUserControl(appendedNode, device);

                            System.Windows.Forms.TreeNode addedTreeNode = FindXmlNodeInTreeView(treeViewRS232, appendedNode);

                            if (addedTreeNode != null) treeViewRS232.SelectedNode = addedTreeNode;

                            ShowUserControlInPanel(UserControlActive.rs232Volume);

                            rs232Volume.SetFocusToCommandField();
                        }
                        else if (activeConnectionTypeGroup == "GroupLAN")
                        {
                            device.CheckDeviceGroup(device.SelectSingleNode("Root/Device/Connections/LAN/Sequences"), "Control");
                            System.Xml.XmlNode xmlNodeSequences = device.SelectSingleNode("Root/Device/Connections/LAN/Sequences/Group[@Caption='Control']");
                            System.Xml.XmlNode appendedNode = xmlNodeSequences.AppendChild(node);

                            device.FillTreeView(treeViewLAN, XMLDataHolder.ConnectionType.LAN);      // Re-read device to treeview data
                            rs232Volume.ConnectionType = XMLDataHolder.ConnectionType.LAN;
                            rs232Volume.InDecrementVisible = new System.Version(device.DeviceVersion) >= new System.Version("1.90");
                            rs232Volume.InitializeUserControl(appendedNode, device);

                            System.Windows.Forms.TreeNode addedTreeNode = FindXmlNodeInTreeView(treeViewLAN, appendedNode);

                            if (addedTreeNode != null) treeViewLAN.SelectedNode = addedTreeNode;

                            ShowUserControlInPanel(UserControlActive.rs232Volume);

                            rs232Volume.SetFocusToCommandField();
                        }
                        else if (activeConnectionTypeGroup == "GroupIR")
                        {
                            device.CheckDeviceGroup(device.SelectSingleNode("Root/Device/Connections/IR/Sequences"), "Control");
                            System.Xml.XmlNode xmlNodeSequences = device.SelectSingleNode("Root/Device/Connections/IR/Sequences/Group[@Caption='Control']");
                            System.Xml.XmlNode appendedNode = xmlNodeSequences.AppendChild(node);

                            device.FillTreeView(treeViewIR, XMLDataHolder.ConnectionType.IR);      // Re-read device to treeview data
                            // The IR branch sets no InDecrementVisible or ConnectionType on
                            // irVolume before initializing it.
                            irVolume.InitializeUserControl(appendedNode, device);

                            System.Windows.Forms.TreeNode addedTreeNode = FindXmlNodeInTreeView(treeViewIR, appendedNode);

                            if (addedTreeNode != null) treeViewIR.SelectedNode = addedTreeNode;

                            ShowUserControlInPanel(UserControlActive.irVolume);

                            irVolume.SetFocusToCommandField();
                        }
                    }
                    else
                    {
                        MessageBox.Show(ZenveDor.Localization.Resources.UpDownSequenceNoName, ZenveDor.Localization.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
            catch (System.Exception)
            {
                MessageBox.Show(ZenveDor.Localization.Resources.ApplicationError3, ZenveDor.Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Feedback
        private void SequenceAddFeedback()
        {
            // Unlike the other add methods, this key lookup is outside a try block, so an
            // exception here goes to the caller.
            string activeConnectionTypeGroup = buttonBarLeft.SelectedGroup.Key;

            // IR has no feedback sequences, so the IR group returns before any dialog is shown.
            if (activeConnectionTypeGroup == "GroupIR")
                return;

            // Only RS232 and LAN call the overload; any other group key does nothing.
            if (activeConnectionTypeGroup == "GroupRS232")
                SequenceAddFeedback(XMLDataHolder.ConnectionType.RS232);
            else if (activeConnectionTypeGroup == "GroupLAN")
                SequenceAddFeedback(XMLDataHolder.ConnectionType.LAN);

        }
        /// <summary>
        /// Creates a Feedback sequence with one Reply from two resource templates and appends it
        /// under the Feedback group. It then passes the new node to the rs232Feedback panel for
        /// RS232 or LAN.
        /// </summary>
        private void SequenceAddFeedback(XMLDataHolder.ConnectionType connectionType)
        {
            try
            {
                // The overload repeats the connection check, so a direct call with IR returns
                // before any dialog or document change.
                if (connectionType != XMLDataHolder.ConnectionType.RS232 && connectionType != XMLDataHolder.ConnectionType.LAN)
                    return;

                FormAddSequence formAddSource = new FormAddSequence();
                // Feedback names are checked against the feedback sequence list for this
                // connection, not against the general sequence names.
                formAddSource.IllegalNames = device.GetFeedbackSequenceNames(connectionType);

                if (formAddSource.ShowDialog() == DialogResult.OK)
                {
                    string sequenceName = formAddSource.SequenceName;

                    if (sequenceName != string.Empty)
                    {
                        #region  Xml snippets for Feedback Sequence and Reply
                        // Create xml data from string
                        System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                        // The root element of this template is FeedbackSequence, not Sequence, and
                        // the SelectSingleNode call below looks it up by that name.
                        xmlDocument.LoadXml(ZenveDor.Properties.Resources.FeedbackSequence);

                        // Get the xml node from document
                        System.Xml.XmlNode xmlNode = xmlDocument.SelectSingleNode("FeedbackSequence");

                        // Add the xml node to the document and create a new node
                        System.Xml.XmlNode node = device.SelectSingleNode("Root/Device").OwnerDocument.ImportNode(xmlNode, true);

                        // Set Caption attribut
                        node.Attributes["Caption"].InnerText = sequenceName;
                        // The feedback sequence gets its own fresh GUID as Name; its reply gets a
                        // separate GUID below.
                        node.Attributes["Name"].InnerText = System.Guid.NewGuid().ToString();

                        // Create xml data from string
                        System.Xml.XmlDocument xmlReplyDocument = new System.Xml.XmlDocument();
                        // LoadXml replaces the contents of xmlDocument with the reply template.
                        // The feedback node imported above is a separate copy owned by the device
                        // document, so it is not affected.
                        xmlDocument.LoadXml(ZenveDor.Properties.Resources.FeedbackSequenceReply);

                        // Get the xml node from document
                        System.Xml.XmlNode xmlReplyNode = xmlDocument.SelectSingleNode("Reply");

                        // Import the reply node into the device document
                        System.Xml.XmlNode replyNode = node.OwnerDocument.ImportNode(xmlReplyNode, true);
                        // The reply caption is derived from the sequence caption: a sequence named
                        // "Lamp" gets a reply captioned "Lamp reply". Its identifier goes in a
                        // Guid attribute rather than Name.
                        replyNode.Attributes["Caption"].Value = string.Format("{0} reply", node.Attributes["Caption"].Value);
                        replyNode.Attributes["Guid"].Value = System.Guid.NewGuid().ToString();

                        // Append child and the reply to feedback sequence
                        node.SelectSingleNode("Replies").AppendChild(replyNode);
                        #endregion

                        // The path is built from the enum name, so RS232 gives
                        // Root/Device/Connections/RS232/Sequences. This relies on the enum member
                        // names matching the element names in the device XML.
                        device.CheckDeviceGroup(device.SelectSingleNode("Root/Device/Connections/" + connectionType.ToString() + "/Sequences"), "Feedback");

                        System.Xml.XmlNode xmlNodeFeedback = device.SelectSingleNode("Root/Device/Connections/" + connectionType.ToString() + "/Sequences/Group[@Caption='Feedback']");
                        // The reply was attached to Replies before this append, so the sequence
                        // enters the device document already complete.
                        System.Xml.XmlNode appendedNode = xmlNodeFeedback.AppendChild(node);

                        // No tree view is rebuilt here. The rs232Feedback panel gets the
                        // connection type first and then receives the new node through
                        // AddFeedbackSequence.
                        rs232Feedback.ConnectionType = connectionType;
                        rs232Feedback.AddFeedbackSequence(appendedNode, device);

                        ShowUserControlInPanel(UserControlActive.rs232Feedback);

                        // Focus is placed using the appended node, which is passed to
                        // SetFocusToLastTextBox after the panel is shown.
                        rs232Feedback.SetFocusToLastTextBox(appendedNode);
                    }
                    else
                    {
                        // As in the other adders, an OK result with an empty name only shows an
                        // information message.
                        MessageBox.Show(ZenveDor.Localization.Resources.FeedbackSequenceNoName, ZenveDor.Localization.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
            }
            catch (System.Exception)
            {
                MessageBox.Show(ZenveDor.Localization.Resources.ApplicationError3, ZenveDor.Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion
    }

    #endregion
}
