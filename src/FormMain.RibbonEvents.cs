/*
 * Routes the main form's user actions to the editor's work: file and clipboard commands,
 * connection-diagram handling, volume and input-format settings, special-character insertion,
 * sequence add/rename/delete/copy, and the choice of which editing page fills the user control
 * panel. Selecting a node in the RS232, IR or LAN tree goes through treeView_BeforeSelect, which
 * blocks nodes that must not open a page, and then treeView_AfterSelect, which reads the node's
 * XML attributes to pick a page. That page is set to the right connection type, initialised with
 * the node and the device, and then shown through ShowUserControlInPanel. The field
 * activeUserControl is read here to decide which page receives a special character or a volume
 * type. Several features are gated on the device version, compared with System.Version. Most
 * handlers catch errors and show them in a message box instead of letting them reach the message
 * loop.
 */
using System;
using System.IO;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;

using Janus.Windows.Ribbon;

using ZenveDor.VisualUserControls.RS232;
using ZenveDor.VisualUserControls.LAN;
using ZenveDor.VisualUserControls.IR;



namespace ZenveDor
{
    /// <summary>
    /// The "Editor" application main form
    /// </summary>
    public partial class FormMain : Form, IMessageFilter
    {
        /// <summary>
        /// The type of user control that is active in the user control panel.
        /// </summary>
        // Note: If you add more active user controls and would like the live update of command len textboxes to work
        // then you need to add these to the select-case statements.
        enum UserControlActive
        {
            /// <summary>
            /// The state in which no page is shown in the user control panel, as the Commission
            /// group requests when it clears the panel.
            /// </summary>
            none,
            deviceSettings,
            rs232Control,
            irControl,
            rs232Reply,
            rs232Request,
            rs232PowerOff,
            irPowerOff,
            rs232PowerOn,
            irPowerOn,
            rs232Mute,
            irMute,
            rs232Refresh,
            irRefresh,
            rs232Settings,
            irSettings,
            rs232Source,
            irSource,
            rs232Volume,
            irVolume,
            rs232Response,
            rs232FilterLampReply,
            rs232Feedback,
            lanSettings,
        }

        #region +File ribbon events+

        #region dropDownCommandSettings_Click (v)
        private void dropDownCommandSettings_Click(object sender, CommandEventArgs e)
        {
            // Any exception from creating or showing the settings dialog is swallowed with no
            // message, so a failure simply leaves the dialog closed.
            try
            {
                FormApplicationSettings form = new FormApplicationSettings();
                form.ShowDialog();
            }
            catch (System.Exception) { }
        }
        #endregion
        #region dropDownCommandNew__Click (v)
        private void dropDownCommandNew__Click(object sender, CommandEventArgs e)
        {
            // The File menu and the global ribbon button both end in NewFile, so a change to how a
            // new file is made belongs in NewFile and not in either handler.
            NewFile();
        }
        #endregion
        #region newFromTemplate_Click (v)
        private void newFromTemplate_Click(object sender, CommandEventArgs e)
        {
            // The template command carries the template file name in its Tag and its identity in
            // its Key. A command whose Tag is null throws here, and nothing in this handler
            // catches it.
            string fileName = e.Command.Tag.ToString();
            string key = e.Command.Key;
            NewFileFromTemplate(key, fileName);
        }
        #endregion
        #region dropDownCommandOpen_Click (v)
        private void dropDownCommandOpen_Click(object sender, CommandEventArgs e)
        {
            OpenFile();
        }
        #endregion
        #region dropDownCommandSave__Click (v)
        private void dropDownCommandSave__Click(object sender, CommandEventArgs e)
        {
            SaveFile();
        }
        #endregion
        #region dropDownCommandSaveas_Click (v)
        private void dropDownCommandSaveas_Click(object sender, CommandEventArgs e)
        {
            SaveFileAs();
        }
        #endregion
        #region dropDownCommandSaveasuser_Click (v)
        private void dropDownCommandSaveasuser_Click(object sender, CommandEventArgs e)
        {
            // The same user-approved save is reached from the global ribbon and from the button
            // bar's save-as-user item when Ctrl is not held.
            SaveFileAsUserApproved();
        }
        #endregion
        #region dropDownCommandClose_Click (v)
        private void dropDownCommandClose_Click(object sender, CommandEventArgs e)
        {
            CloseFile();
        }
        #endregion

        #endregion

        #region +Global ribbon events+

        #region buttonCommandNew_Click (v)
        /// <summary>
        /// The global ribbon buttons in this region mirror the File menu commands and call the same
        /// shared methods.
        /// </summary>
        private void buttonCommandNew_Click(object sender, CommandEventArgs e)
        {
            NewFile();
        }
        #endregion
        #region buttonCommandOpen_Click (v)
        private void buttonCommandOpen_Click(object sender, CommandEventArgs e)
        {
            OpenFile();
        }
        #endregion
        #region buttonCommandSave_Click (v)
        private void buttonCommandSave_Click(object sender, CommandEventArgs e)
        {
            SaveFile();
        }
        #endregion
        #region buttonCommandSaveas_Click (v)
        private void buttonCommandSaveas_Click(object sender, CommandEventArgs e)
        {
            SaveFileAs();
        }
        #endregion
        #region buttonCommandSaveasuser_Click (v)
        private void buttonCommandSaveasuser_Click(object sender, CommandEventArgs e)
        {
            SaveFileAsUserApproved();
        }
        #endregion
        #region buttonCommandPaste_Click (v)
        private void buttonCommandPaste_Click(object sender, CommandEventArgs e)
        {
            Paste();
        }
        #endregion
        #region buttonCommandCopy_Click (v)
        private void buttonCommandCopy_Click(object sender, CommandEventArgs e)
        {
            Copy();
        }
        #endregion
        #region buttonCommandCut_Click (v)
        private void buttonCommandCut_Click(object sender, CommandEventArgs e)
        {
            Cut();
        }
        #endregion
        #region comboBoxCommandComports_ComboBox_SelectedIndexChanged (v)
        private void comboBoxCommandComports_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // If nothing is selected, reading SelectedItem.Text throws, the empty catch
                // swallows it, and the serial port name keeps its previous value.
                string selectedPort = comboBoxCommandComports.ComboBox.SelectedItem.Text;
                Settings.SerialPort.PortName = selectedPort;
            }
            catch (System.Exception) { }
        }
        #endregion

        #region AddConnectionDiagram (v)
        /// <summary>
        /// Lets the user pick an image file and stores it as the device's connection diagram. On
        /// cancel, or when loading fails, the diagram is left as it was, which is why the callers
        /// check it again afterwards. Errors are reported here and not passed to the caller.
        /// </summary>
        private void AddConnectionDiagram()
        {
            try
            {
                OpenFileDialog fDialog = new OpenFileDialog();
                // Limits the dialog to these four raster formats. Image.FromFile can still throw
                // for a file that has a matching extension but is not a valid image, and the
                // general catch below handles that.
                fDialog.Filter = "Image files|*.jpg;*.bmp;*.png;*.gif";
                if (fDialog.ShowDialog() == DialogResult.OK)
                {
                    string path = fDialog.FileName;
                    Image image = Image.FromFile(path);

                    // if the image is too big, scale it
                    if (image.Width > 500 && image.Height > 500)
                    {
                        // Scaling applies only when both sides exceed 500 pixels. For example,
                        // 800x300 is stored unchanged because its height fails the test, while
                        // 600x600 passes and is scaled toward a 400x400 size.
                        image = methods.ScaleImage(image, new Size(400, 400), true);
                    }

                    // Reached only after the dialog returns OK and the image has loaded, so
                    // cancelling never clears an existing diagram.
                    device.DeviceConnectionDiagram = image;
                }
            }
            catch (DalroriaException ne)
            {
                // Application-specific errors show their own message, with the error type as the
                // caption. Any other exception falls through to the generic localized error box
                // below.
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
            catch (System.Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region buttonCommandConDiagramShow_Click (v)
        private void buttonCommandConDiagramShow_Click(object sender, CommandEventArgs e)
        {
            try
            {
                // With no diagram stored, the user is offered to add one first instead of being
                // shown an empty viewer.
                if (device.DeviceConnectionDiagram == null)
                {
                    if (MessageBox.Show(Localization.Resources.NoConnectionDiagram, Localization.Resources.AddConnectionDiagram, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        AddConnectionDiagram();

                        // Checked again because AddConnectionDiagram may return without setting a
                        // diagram, for example when the user cancels the file dialog or the image
                        // fails to load.
                        if (device.DeviceConnectionDiagram != null)
                        {
                            FormConnectionDiagram form = new FormConnectionDiagram(device.DeviceConnectionDiagram);
                            form.ShowDialog();
                        }
                    }
                }
                else
                {
                    FormConnectionDiagram form = new FormConnectionDiagram(device.DeviceConnectionDiagram);
                    form.ShowDialog();
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region buttonCommandConDiagramAdd_Click (v)
        private void buttonCommandConDiagramAdd_Click(object sender, CommandEventArgs e)
        {
            try
            {
                // An existing diagram is replaced only after the user confirms. With none stored,
                // the file dialog opens directly.
                if (device.DeviceConnectionDiagram != null)
                {
                    if (MessageBox.Show(Localization.Resources.AddNewConnectionDiagram, Localization.Resources.AddConnectionDiagram, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        AddConnectionDiagram();
                    }
                }
                else
                {
                    AddConnectionDiagram();
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region buttonCommandConDiagramRemove_Click (v)
        private void buttonCommandConDiagramRemove_Click(object sender, CommandEventArgs e)
        {
            try
            {
                // Removing does nothing when there is no diagram, and otherwise only after a Yes
                // answer.
                if (device.DeviceConnectionDiagram != null)
                {
                    if (MessageBox.Show(Localization.Resources.RemoveConnectionDiagram2, Localization.Resources.RemoveConnectionDiagram, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        device.DeviceConnectionDiagram = null;
                    }
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion

        #region +Volume ribbon events+

        #region dropDownCommandDefineChecksum_Click (v)
        private void dropDownCommandDefineChecksum_Click(object sender, CommandEventArgs e)
        {
            // The checksum and count commands always act on the RS232 volume page. Their ribbon
            // items are shown only by the in/decrement volume handlers below, which also target
            // that page.
            rs232Volume.OpenChecksumWindow();
        }
        #endregion
        #region dropDownCommandRemoveChecksum_Click (v)
        private void dropDownCommandRemoveChecksum_Click(object sender, CommandEventArgs e)
        {
            rs232Volume.RemoveChecksum();
        }
        #endregion
        #region dropDownCommandCountAdd_Click (v)
        /// <summary>
        /// Add "Count" system data in the command to increment/decrement field.
        /// </summary>
        private void dropDownCommandCountAdd_Click(object sender, CommandEventArgs e)
        {
            // Inserts the Count system data into the increment/decrement field of the RS232 volume
            // page.
            rs232Volume.VolumeCount();
        }
        #endregion
        #region dropDownCommandSecondCountAdd_Click (v)
        /// <summary>
        /// Add "SecondCount" system data in the command to increment/decrement field.
        /// </summary>
        private void dropDownCommandSecondCountAdd_Click(object sender, CommandEventArgs e)
        {
            // The ribbon item for SecondCount is shown only for device versions of 2.30 or higher,
            // as set in the in/decrement handlers.
            rs232Volume.SecondVolumeCount();
        }
        #endregion
        #region dropDownCommandCountRemove_Click (v)
        /// <summary>
        /// Remove "Count" and "SecondCount" system data from the command to increment/decrement field.
        /// </summary>
        private void dropDownCommandCountRemove_Click(object sender, CommandEventArgs e)
        {
            // One command removes both Count and SecondCount from the field.
            rs232Volume.VolumeCountRemove();
        }
        #endregion
        #region buttonCommandVolumeContinuous_Click (v)
        private void buttonCommandVolumeContinuous_Click(object sender, CommandEventArgs e)
        {
            // The volume type goes to the IR page only when it is the active page. In every other
            // state, the RS232 volume page receives it.
            if (activeUserControl == UserControlActive.irVolume)
                irVolume.VolumeType = ZenveDor.VisualUserControls.IR.IRVolume.eSelectedType.Continuous;
            else
                rs232Volume.VolumeType = ZenveDor.VisualUserControls.RS232.RS232Volume.eSelectedType.Continuous;

            // Checksum, count and their separator apply only to in/decrement volume, so they are
            // hidden for the continuous type.
            dropDownCommandChecksum.Visible = false;
            dropDownCommandCount.Visible = false;
            separatorCommand3.Visible = false;
        }
        #endregion
        #region buttonCommandVolumeStartStop_Click (v)
        private void buttonCommandVolumeStartStop_Click(object sender, CommandEventArgs e)
        {
            if (activeUserControl == UserControlActive.irVolume)
                irVolume.VolumeType = ZenveDor.VisualUserControls.IR.IRVolume.eSelectedType.StartStop;
            else
                rs232Volume.VolumeType = ZenveDor.VisualUserControls.RS232.RS232Volume.eSelectedType.StartStop;

            // Same ribbon clean-up as for continuous volume, because start/stop volume also has no
            // checksum or count field.
            dropDownCommandChecksum.Visible = false;
            dropDownCommandCount.Visible = false;
            separatorCommand3.Visible = false;
        }
        #endregion
        #region buttonCommandVolumeInDecrement_Click (v)
        private void buttonCommandVolumeInDecrement_Click(object sender, CommandEventArgs e)
        {
            // In/decrement is set only on the RS232 volume page, whatever page is active.
            rs232Volume.VolumeType = ZenveDor.VisualUserControls.RS232.RS232Volume.eSelectedType.InDecrement;
            dropDownCommandChecksum.Visible = true;
            // System.Version compares each part as an integer, so "2.30" has minor 30. A device
            // version of "2.4" has minor 4, which is below 30, so SecondCount stays hidden. "2.31"
            // shows it. A version string that Version cannot parse throws here, and this handler
            // has no catch.
            dropDownCommandCount.Commands[secondCountKey].Visible = new Version(device.DeviceVersion) >= new Version("2.30");
            dropDownCommandCount.Visible = true;
            separatorCommand3.Visible = true;
        }
        #endregion

        #endregion


        #region +Input format ribbon events+

        #region buttonCommandChar_Click (v)
        // RIBBON DEVICE -> INPUT FORMAT -> CHARACTER
        private void buttonCommandChar_Click(object sender, CommandEventArgs e)
        {
            // While isDrawing is set, the click leaves SelectedInputFormat unchanged.
            if (!isDrawing)
            {
                SelectedInputFormat = CommandFieldControl.TextBoxInputFormat.Char;
            }
        }
        #endregion
        #region buttonCommandHex_Click (v)
        // RIBBON DEVICE -> INPUT FORMAT -> HEXADECIMAL
        private void buttonCommandHex_Click(object sender, CommandEventArgs e)
        {
            if (!isDrawing)
            {
                // Hexadecimal input format for the command fields, set through the same property
                // as the other two formats.
                SelectedInputFormat = CommandFieldControl.TextBoxInputFormat.Hex;
            }
        }
        #endregion
        #region buttonCommandDec_Click (v)
        // RIBBON DEVICE -> INPUT FORMAT -> DECIMAL
        private void buttonCommandDec_Click(object sender, CommandEventArgs e)
        {
            if (!isDrawing)
            {
                SelectedInputFormat = CommandFieldControl.TextBoxInputFormat.Decimal;
            }
        }
        #endregion


        #endregion

        #region +Special chars ribbon event+

        #region gallerySpecialChars_SelectedItemChanged (v)
        private void gallerySpecialChars_SelectedItemChanged(object sender, EventArgs e)
        {
            // scChange is raised only around the uncheck below. Any SelectedItemChanged raised by
            // that uncheck stops here, so the character is not inserted a second time.
            if (!scChange)
            {
                try
                {
                    string key = gallerySpecialChars.SelectedItem.Key;
                    // The gallery item's Tag must hold a boxed int. Any other Tag makes this cast
                    // throw, and the general catch shows the error box before anything is
                    // inserted.
                    int cursorAdvance = (int)gallerySpecialChars.SelectedItem.Tag;

                    // Only the pages listed here accept special characters. With the device
                    // settings page, an IR page, the filter-lamp reply page or no page active,
                    // nothing is inserted, but the gallery item is still unchecked.
                    switch (activeUserControl)
                    {
                        case UserControlActive.rs232Control:
                            rs232Control.InsertSpecialCharacter(key);
                            break;
                        case UserControlActive.rs232Mute:
                            rs232Mute.InsertSpecialCharacter(key);
                            break;
                        case UserControlActive.rs232PowerOff:
                            rs232PowerOff.InsertSpecialCharacter(key);
                            break;
                        case UserControlActive.rs232PowerOn:
                            rs232PowerOn.InsertSpecialCharacter(key);
                            break;
                        case UserControlActive.rs232Refresh:
                            rs232Refresh.InsertSpecialCharacter(key);
                            break;
                        case UserControlActive.rs232Reply:
                            rs232Reply.InsertSpecialCharacter(key);
                            break;
                        case UserControlActive.rs232Request:
                            rs232Request.InsertSpecialCharacter(key);
                            break;
                        case UserControlActive.rs232Settings:
                            rs232Settings.InsertSpecialCharacter(key);
                            break;
                        case UserControlActive.rs232Source:
                            rs232Source.InsertSpecialCharacter(key);
                            break;
                        case UserControlActive.rs232Volume:
                            rs232Volume.InsertSpecialCharacter(key);
                            break;
                        case UserControlActive.rs232Feedback:
                            rs232Feedback.InsertSpecialCharacter(key);
                            break;
                        case UserControlActive.lanSettings:
                            lanSettings.InsertSpecialCharacter(key);
                            break;
                    }
                    if (gallerySpecialChars.SelectedItem != null)
                    {
                        // Unchecking the item lets the same character be picked again, because the
                        // gallery would not raise a change for an item that is already selected.
                        scChange = true;
                        gallerySpecialChars.SelectedItem.Checked = false;
                        scChange = false;
                    }
                }
                catch (DalroriaException ne)
                {
                    MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
                }
                catch (System.Exception)
                {
                    MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #endregion

        #region +Group Design ribbon events+


        #region buttonSequenceAddSource_Click (v)
        private void buttonSequenceAddSource_Click(object sender, CommandEventArgs e)
        {
            SequenceAddSource();
        }
        #endregion
        #region buttonSequenceAddControl_Click (v)
        private void buttonSequenceAddControl_Click(object sender, CommandEventArgs e)
        {
            SequenceAddControl();
        }
        #endregion
        #region buttonSequenceAddUpDown_Click (v)
        private void buttonSequenceAddUpDown_Click(object sender, CommandEventArgs e)
        {
            SequenceAddUpDown();
        }
        #endregion
        #region buttonCommandAddFeedback_Click (v)
        private void buttonCommandAddFeedback_Click(object sender, CommandEventArgs e)
        {
            SequenceAddFeedback();
        }
        #endregion
        #region buttonSequenceDelete_Click (v)
        private void buttonSequenceDelete_Click(object sender, CommandEventArgs e)
        {
            // The ribbon buttons pass null, while the context-menu items pass the XmlNode held in
            // their Tag. The rename and delete operations therefore get either no node or the node
            // the menu was opened for.
            SequenceDelete(null);
        }
        #endregion
        #region buttonCommandEdit_Click (v)
        private void buttonCommandEdit_Click(object sender, CommandEventArgs e)
        {
            SequenceRename(null);
        }
        #endregion

        #region addsourceToolStripMenuItem_Click (v)
        private void addsourceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SequenceAddSource();
        }
        #endregion
        #region addcontrolToolStripMenuItem_Click (v)
        private void addcontrolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SequenceAddControl();
        }
        #endregion
        #region addupdownToolStripMenuItem_Click (v)
        private void addupdownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SequenceAddUpDown();
        }
        #endregion
        #region addfeedbackToolStripMenuItem_Click (v)
        private void addfeedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SequenceAddFeedback();
        }
        #endregion
        #region renameSequenceToolStripMenuItem_Click (v)
        private void renameSequenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Tag is read with "as", so a Tag that is not an XmlNode reaches SequenceRename as
            // null, the same as the ribbon path.
            SequenceRename(renameSequenceToolStripMenuItem.Tag as XmlNode);
        }
        #endregion
        #region deleteSequenceToolStripMenuItem_Click (v)
        private void deleteSequenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SequenceDelete(deleteSequenceToolStripMenuItem.Tag as XmlNode);
        }
        #endregion

        #region buttonCommandCopySequences_Click (v)
        private void buttonCommandCopySequences_Click(object sender, CommandEventArgs e)
        {
            // RIBBON GROUP STYLE -> COPY COMMANDS FROM RS232 TO LAN.
            if (buttonBarLeft.SelectedGroup.Key == "GroupRS232")
            {
                // The copy direction follows the selected button-bar group. With any group other
                // than RS232 or LAN selected, the button does nothing.
                SequenceCopyFromRS232ToLan();
            }
            // RIBBON GROUP STYLE -> COPY COMMANDS FROM LAN TO RS232.
            else if (buttonBarLeft.SelectedGroup.Key == "GroupLAN")
            {
                SequenceCopyFromLanToRS232();
            }
        }
        #endregion

        #endregion

        #region +Main buttonbar+


        #region buttonBarLeft_GroupClick (v)
        private void buttonBarLeft_GroupClick(object sender, Janus.Windows.ButtonBar.GroupEventArgs e)
        {
            if (e.Group.Key == "GroupDevice")
            {
                // Selecting the settings item and invoking its click makes the Device group open
                // on its settings page, handled the same way as a user click on that item.
                buttonBarLeft.SelectedItem = buttonBarLeft.Groups["GroupDevice"].Items["settings"];
                buttonBarLeft.Groups["GroupDevice"].Items["settings"].InvokeOnClick();
            }
            else if (e.Group.Key == "GroupRS232")
            {
                // The RS232 tree is rebuilt from the device, and the settings page is initialised
                // before it is shown in the panel.
                device.FillTreeView(treeViewRS232, XMLDataHolder.ConnectionType.RS232);
                rs232Settings.InitializeUserControl(device.SelectSingleNode("Root/Device/Connections/RS232/Settings"), device);
                ShowUserControlInPanel(UserControlActive.rs232Settings);
            }
            else if (e.Group.Key == "GroupIR")
            {
                device.FillTreeView(treeViewIR, XMLDataHolder.ConnectionType.IR);
                // The IR tree is rebuilt and its settings page shown. No initialise call is made
                // on the IR settings page here.
                ShowUserControlInPanel(UserControlActive.irSettings);
            }
            else if (e.Group.Key == "GroupLAN")
            {
                device.FillTreeView(treeViewLAN, XMLDataHolder.ConnectionType.LAN);
                // The page is put into the panel before it is initialised: under Mono a text box
                // whose panel is shown or hidden while the page is outside the window gets an X
                // window of its own, and it never shows.
                ShowUserControlInPanel(UserControlActive.lanSettings);
                lanSettings.InitializeUserControl(device.SelectSingleNode("Root/Device/Connections/LAN/Settings"));
            }
            else if (e.Group.Key == "GroupCommission")
            {
                // hide the design ribbon tab
                ribbonTabDesign.Visible = false;
                // select the first tab on the ribbon bar
                ribbonTop.SelectedTab = ribbonTop.Tabs["File"];

                // hide the active user control page
                ShowUserControlInPanel(UserControlActive.none);

                // Set help navigation to the Commission page
                helpTopic = Localization.Resources.Commission;
            }
        }
        #endregion
        #region buttonBarLeft_ItemClick (v)
        private void buttonBarLeft_ItemClick(object sender, Janus.Windows.ButtonBar.ItemEventArgs e)
        {
            try
            {
                // Items are matched by reference against the button bar's own items, looked up by
                // group and item key on each click.
                if (e.Item == buttonBarLeft.Groups["GroupDevice"].Items["settings"])
                {
                    deviceSettings.InitializeUserControl(device);
                    ShowUserControlInPanel(UserControlActive.deviceSettings);
                }
                else if (e.Item == buttonBarLeft.Groups["GroupCommission"].Items["save"])
                {
                    SaveFile();
                }
                else if (e.Item == buttonBarLeft.Groups["GroupCommission"].Items["saveas"])
                {
                    SaveFileAs();
                }
                else if (e.Item == buttonBarLeft.Groups["GroupCommission"].Items["saveasuser"])
                {
                    // we are holding down the CTRL key
                    if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                    {
                        // With Ctrl held, the save-as-user item runs device validation instead of
                        // saving. This is allowed only for a saved device, and only after the user
                        // confirms.
                        if (device.IsSaved)
                        {
                            if (MessageBox.Show(Localization.Resources.ConfirmValidateDevice, Localization.Resources.ValidateDevice, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                device.ValidateDeviceDalroria();
                            }
                        }
                        else
                        {
                            MessageBox.Show(Localization.Resources.SaveDeivceBeforeValidation, Localization.Resources.ValidateDevice, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // Without Ctrl, this item does the same user-approved save as the ribbon
                        // commands.
                        SaveFileAsUserApproved();
                    }
                }
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
            catch (System.Exception)
            {
                MessageBox.Show(Localization.Resources.ApplicationError3, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion


        #region +Treeview events+

        #region treeView_NodeMouseClick (v)
        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A right click selects the node under the mouse. Setting SelectedNode raises
            // BeforeSelect and AfterSelect, so the node's page opens and later context-menu or
            // keyboard actions apply to that node.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                ((System.Windows.Forms.TreeView)sender).SelectedNode = e.Node;
            }
        }
        #endregion
        #region treeView_BeforeSelect (v)
        private void treeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Nodes with no Tag, and nodes tagged with the string "DeviceControl", can never be
            // selected.
            if (e.Node.Tag == null || e.Node.Tag.ToString() == "DeviceControl")
            {
                e.Cancel = true;
            }
            else if (e.Node != null && e.Node.Tag != null)
            {
                // Any other tag is expected to be the node's XmlNode. A tag that is neither that
                // string nor an XmlNode gives null here, and the next line throws.
                XmlNode info = e.Node.Tag as XmlNode;
                // The Feedback group stays selectable.
                if (info.Name == "Group" && info.Attributes["Caption"] != null && info.Attributes["Caption"].Value == "Feedback")
                {
                    return;
                }
                // Group nodes other than the Feedback group are cancelled, so a selection always
                // lands on a sequence node or on Feedback.
                if (info.Name == "Group") e.Cancel = true;
            }
        }
        #endregion
        #region treeView_AfterSelect (v)
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Nodes without an XmlNode tag open no page. BeforeSelect already cancels most
                // such nodes.
                XmlNode nodeInfo = e.Node.Tag as XmlNode;
                if (nodeInfo == null)
                    return;

                // The connection is known only from which tree raised the event, by reference. A
                // tree that is neither LAN nor IR is treated as RS232.
                bool isLan = (sender == treeViewLAN);
                bool isIR = (sender == treeViewIR);

                // Device versions below 2.2 does not support these special commands.
                bool supportsFeedback = new Version(device.DeviceVersion) >= new Version("2.20");
                // Because Version compares parts as integers, "2.3" is below "2.20" (3 < 20), so a
                // device reporting "2.3" does not get the Feedback page. "2.20" and "2.21" do.
                if (supportsFeedback)
                {
                    #region FEEDBACK USER CONTROL
                    // Now clicking on the group (which has the subcommands) will show the feedback settings screen.
                    if (nodeInfo.Name == "Group" && nodeInfo.Attributes["Caption"] != null && nodeInfo.Attributes["Caption"].Value == "Feedback")
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // Any tree other than LAN, including the IR tree, sets the feedback page
                        // to RS232.
                        if (isLan)
                        {
                            rs232Feedback.ConnectionType = XMLDataHolder.ConnectionType.LAN;
                        }
                        else rs232Feedback.ConnectionType = XMLDataHolder.ConnectionType.RS232;

                        rs232Feedback.InitializeUserControl(nodeInfo, device);
                        ShowUserControlInPanel(UserControlActive.rs232Feedback);

                        Cursor.Current = Cursors.Arrow;

                        return;
                    }
                    #endregion
                }

                //check which user control should be shown
                string Type = nodeInfo.Attributes["Caption"].Value;
                // From here the node must carry both Caption and SequenceType attributes. A
                // missing attribute throws, and the general catch below shows the message and
                // stack trace.
                string SequenceType = nodeInfo.Attributes["SequenceType"].Value;
                string NodeName = nodeInfo.Name;
                // The parent's Caption is read even when the page chosen does not need it, so a
                // parent without that attribute also makes the handler fail before any page is
                // shown.
                string ParentNodeName = nodeInfo.ParentNode.Attributes["Caption"].Value;
                XmlNodeList childNodes = nodeInfo.ChildNodes;

                #region +showing the correct user control page+


                //if an reply sequence is selected show this... And so forth...
                if (SequenceType == "Reply")
                {
                    // A Reply directly under a Request node opens the filter-lamp reply page. Any
                    // other Reply opens the plain reply page.
                    if (nodeInfo.ParentNode.Attributes["SequenceType"].Value == "Request")
                    {
                        if (isLan) rs232FilterLampReply.ConnectionType = XMLDataHolder.ConnectionType.LAN;
                        else rs232FilterLampReply.ConnectionType = XMLDataHolder.ConnectionType.RS232;

                        rs232FilterLampReply.InitializeUserControl(nodeInfo, device);
                        ShowUserControlInPanel(UserControlActive.rs232FilterLampReply);
                        rs232FilterLampReply.SetFocusToCommandField();
                    }
                    else
                    {
                        if (isLan) rs232Reply.ConnectionType = XMLDataHolder.ConnectionType.LAN;
                        else rs232Reply.ConnectionType = XMLDataHolder.ConnectionType.RS232;

                        rs232Reply.InitializeUserControl(nodeInfo, device);
                        ShowUserControlInPanel(UserControlActive.rs232Reply);
                        rs232Reply.SetFocusToCommandField();
                    }
                }
                else if (SequenceType == "Request")
                {
                    // Request and Reply have no IR branch. They always use the RS232 pages,
                    // switched to LAN when the event came from the LAN tree.
                    if (isLan) rs232Request.ConnectionType = XMLDataHolder.ConnectionType.LAN;
                    else rs232Request.ConnectionType = XMLDataHolder.ConnectionType.RS232;

                    rs232Request.InitializeUserControl(nodeInfo, device);
                    ShowUserControlInPanel(UserControlActive.rs232Request);
                    rs232Request.SetFocusToCommandField();
                }
                else if (SequenceType == "PowerOff")
                {
                    // For each of the following sequence types, the IR tree gets its own IR page
                    // and the LAN and RS232 trees share one page whose ConnectionType is set
                    // first. The order is always: set the type, initialise with the node and
                    // device, show the page, then focus its command field.
                    if (isIR)
                    {
                        irPowerOff.InitializeUserControl(nodeInfo, device);
                        ShowUserControlInPanel(UserControlActive.irPowerOff);
                        irPowerOff.SetFocusToCommandField();
                    }
                    else
                    {
                        if (isLan) rs232PowerOff.ConnectionType = XMLDataHolder.ConnectionType.LAN;
                        else rs232PowerOff.ConnectionType = XMLDataHolder.ConnectionType.RS232;

                        rs232PowerOff.InitializeUserControl(nodeInfo, device);
                        ShowUserControlInPanel(UserControlActive.rs232PowerOff);
                        rs232PowerOff.SetFocusToCommandField();
                    }
                }
                else if (SequenceType == "PowerOn")
                {
                    if (isIR)
                    {
                        irPowerOn.InitializeUserControl(nodeInfo, device);
                        ShowUserControlInPanel(UserControlActive.irPowerOn);
                        irPowerOn.SetFocusToCommandField();
                    }
                    else
                    {
                        if (isLan) rs232PowerOn.ConnectionType = XMLDataHolder.ConnectionType.LAN;
                        else rs232PowerOn.ConnectionType = XMLDataHolder.ConnectionType.RS232;

                        rs232PowerOn.InitializeUserControl(nodeInfo, device);
                        ShowUserControlInPanel(UserControlActive.rs232PowerOn);
                        rs232PowerOn.SetFocusToCommandField();
                    }
                }
                else if (SequenceType == "Mute")
                {
                    if (isIR)
                    {
                        irMute.InitializeUserControl(nodeInfo, device);
                        ShowUserControlInPanel(UserControlActive.irMute);
                        irMute.SetFocusToCommandField();
                    }
                    else
                    {
                        if (isLan) rs232Mute.ConnectionType = XMLDataHolder.ConnectionType.LAN;
                        else rs232Mute.ConnectionType = XMLDataHolder.ConnectionType.RS232;

                        rs232Mute.InitializeUserControl(nodeInfo, device);
                        ShowUserControlInPanel(UserControlActive.rs232Mute);
                        rs232Mute.SetFocusToCommandField();
                    }
                }
                else if (SequenceType == "Refresh")
                {
                    if (isIR)
                    {
                        irRefresh.InitializeUserControl(nodeInfo, device);
                        ShowUserControlInPanel(UserControlActive.irRefresh);
                        irRefresh.SetFocusToCommandField();
                    }
                    else
                    {
                        if (isLan) rs232Refresh.ConnectionType = XMLDataHolder.ConnectionType.LAN;
                        else rs232Refresh.ConnectionType = XMLDataHolder.ConnectionType.RS232;

                        rs232Refresh.InitializeUserControl(nodeInfo, device);
                        ShowUserControlInPanel(UserControlActive.rs232Refresh);
                        rs232Refresh.SetFocusToCommandField();
                    }
                }
                else if (SequenceType == "Volume")
                {
                    // Seems to work for all connectiontypes.
                    if (new Version(device.DeviceVersion) >= new Version("1.90") || Type == "Volume")
                    {
                        // The full volume page is used when the device version is 1.90 or higher,
                        // or when the node's Caption is exactly "Volume". For example, version
                        // "1.80" with the Caption "Volume" still takes this branch. Version "1.80"
                        // with any other Caption takes the reduced branch below.
                        if (isIR)
                        {
                            irVolume.InitializeUserControl(nodeInfo, device);
                            ShowUserControlInPanel(UserControlActive.irVolume);
                            irVolume.SetFocusToCommandField();
                        }
                        else
                        {
                            if (isLan) rs232Volume.ConnectionType = XMLDataHolder.ConnectionType.LAN;
                            else rs232Volume.ConnectionType = XMLDataHolder.ConnectionType.RS232;

                            // InDecrementVisible is set before InitializeUserControl, so the page
                            // is built with the in/decrement option offered.
                            rs232Volume.InDecrementVisible = true;
                            rs232Volume.InitializeUserControl(nodeInfo, device);
                            ShowUserControlInPanel(UserControlActive.rs232Volume);

                            // Brings the checksum and count ribbon items into line with whichever
                            // volume-type button is already checked, using the same rules as the
                            // volume-type click handlers. This is needed because opening the page
                            // does not click those buttons.
                            if (buttonCommandVolumeContinuous.Checked || buttonCommandVolumeStartStop.Checked)
                            {
                                dropDownCommandChecksum.Visible = false;
                                dropDownCommandCount.Visible = false;
                                separatorCommand3.Visible = false;
                            }
                            else if (buttonCommandVolumeInDecrement.Checked)
                            {
                                dropDownCommandChecksum.Visible = true;
                                dropDownCommandCount.Commands[secondCountKey].Visible = new Version(device.DeviceVersion) >= new Version("2.30");
                                dropDownCommandCount.Visible = true;
                                separatorCommand3.Visible = true;
                            }
                            rs232Volume.SetFocusToCommandField();
                        }
                    }
                    else
                    {
                        // Older devices with a non-"Volume" caption get the page without
                        // in/decrement, and no focus is moved to a command field.
                        if (isIR)
                        {
                            irVolume.InitializeUserControl(nodeInfo, device);
                            ShowUserControlInPanel(UserControlActive.irVolume);
                        }
                        else
                        {
                            if (isLan) rs232Volume.ConnectionType = XMLDataHolder.ConnectionType.LAN;
                            else rs232Volume.ConnectionType = XMLDataHolder.ConnectionType.RS232;
                            rs232Volume.InDecrementVisible = false;
                            rs232Volume.InitializeUserControl(nodeInfo, device);
                            ShowUserControlInPanel(UserControlActive.rs232Volume);
                        }
                    }
                }
                else if (SequenceType == "Control")
                {
                    // Control and Source follow the same IR versus RS232/LAN split as the other
                    // sequence types.
                    if (isIR)
                    {
                        irControl.InitializeUserControl(nodeInfo, device);
                        ShowUserControlInPanel(UserControlActive.irControl);
                        irControl.SetFocusToCommandField();
                    }
                    else
                    {
                        if (isLan) rs232Control.ConnectionType = XMLDataHolder.ConnectionType.LAN;
                        else rs232Control.ConnectionType = XMLDataHolder.ConnectionType.RS232;

                        rs232Control.InitializeUserControl(nodeInfo, device);
                        ShowUserControlInPanel(UserControlActive.rs232Control);
                        rs232Control.SetFocusToCommandField();
                    }
                }
                else if (SequenceType == "Source")
                {
                    if (isIR)
                    {
                        irSource.InitializeUserControl(nodeInfo, device);
                        ShowUserControlInPanel(UserControlActive.irSource);
                        irSource.SetFocusToCommandField();
                    }
                    else
                    {
                        if (isLan) rs232Source.ConnectionType = XMLDataHolder.ConnectionType.LAN;
                        else rs232Source.ConnectionType = XMLDataHolder.ConnectionType.RS232;

                        rs232Source.InitializeUserControl(nodeInfo, device);
                        ShowUserControlInPanel(UserControlActive.rs232Source);
                        rs232Source.SetFocusToCommandField();
                    }
                }

                #endregion
            }
            catch (DalroriaException ne)
            {
                // For application-specific errors the message box adds the inner exception's
                // message and the stack trace to the error text.
                MessageBox.Show(ne.DalroriaMessage + "\r\n" + ne.InnerException.Message + "\r\n" + ne.StackTrace, ne.Type.ToString());
            }
            catch (System.Exception ee)
            {
                // Unlike most handlers here, the raw exception message and stack trace are shown
                // instead of the generic localized error text.
                MessageBox.Show(ee.Message + "\r\n" + ee.StackTrace, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region treeView_KeyDown (v)
        private void treeView_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must equal the key exactly, so F2 or Delete pressed together with Shift,
            // Ctrl or Alt does nothing. Both keys pass null, as the ribbon buttons do.
            if (e.KeyData == Keys.F2)
            {
                SequenceRename(null);
            }
            else if (e.KeyData == Keys.Delete)
            {
                SequenceDelete(null);
            }
        }
        #endregion
        #region treeView_Click (v)
        private void treeView_Click(object sender, EventArgs e)
        {
            TreeView treeView = (TreeView)sender;
            // Only nodes with a Tag are handled, and the cast assumes that Tag is an XmlNode.
            if (treeView.SelectedNode != null && treeView.SelectedNode.Tag != null)
            {
                XmlNode nodeInfo = (XmlNode)treeView.SelectedNode.Tag;

                // Group nodes
                if (nodeInfo.Name == "Group")
                {
                    return;
                }

                // Request nodes keep their Data1 directly under the node, so the tree text is
                // refreshed from that child.
                if (nodeInfo.Attributes["SequenceType"].Value == "Request")
                {
                    device.UpdateTreeNode(treeView, nodeInfo.SelectSingleNode("Data1"));
                }
                else if (nodeInfo.Attributes["SequenceType"].Value == "Reply")
                {
                    // Reply nodes keep Data1 under a Command child.
                    device.UpdateTreeNode(treeView, nodeInfo.SelectSingleNode("Command/Data1"));
                }
                else
                {
                    // Every other sequence type also reads Command/Data1.
                    device.UpdateTreeNode(treeView, nodeInfo.SelectSingleNode("Command/Data1"));
                }
            }
        }
        #endregion

        #endregion
    }
}
