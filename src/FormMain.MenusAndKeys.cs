/*
 * Menu visibility, ribbon commands, keyboard shortcuts and clipboard state for the main form. On
 * right-click, the tree's mouse handler shows or hides the rename, delete, duplicate and feedback
 * context items, and stores the clicked node's tag on those items so their click handlers know
 * what to act on. Ribbon buttons open web pages, the updater executable, help, the about box and
 * the version history, or pass reply actions on to rs232Feedback. Ctrl+C/X/V are handled on
 * key-up, while Ctrl+D is caught earlier, in the form's message filter, and starts a duplicate.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using Janus.Windows.Common;
using Janus.Windows.ExplorerBar.ColorSchemes;
using Janus.Windows.ExplorerBar.ExplorerBarColorSchemes;
using Janus.Windows.GridEX;
using Janus.Windows.ExplorerBar;
using Janus.Windows.ExplorerBar.Office2010ColorSchemes;
using Janus.Windows.Ribbon;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.StatusBar;
using Janus.Windows.UI.Tab;
using Janus.Windows.UI.Tab.Office2010ColorSchemes;
using Janus.Windows.UI.Tab.VisualStudio2005ColorSchemes;
using Janus.Windows.UI.Tab.VisualStudio2008ColorSchemes;
using Janus.Windows.UI.TabbedMdi.Office2010ColorSchemes;
using Janus.Windows.UI.InteropServices;
using ZenveDor.VisualUserControls;
using ZenveDor.VisualUserControls.RS232;
using System.Diagnostics;
using ZenveDor.Classes;
using Janus.Windows.Ribbon.ColorSchemes;
using ZenveDor.Localization;
using System.Timers;
using System.Net.NetworkInformation;

namespace ZenveDor
{
    public partial class FormMain : Form, IMessageFilter
    {
        #region Control the rightClickMenu for the treeView
        private void treeView_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button prepares the context menu; other clicks leave the menu items
            // as they are.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                TreeView t = sender as TreeView;
                TreeNode n = t.GetNodeAt(e.Location);
                // DeviceVersion must parse as a System.Version string. The comparison is numeric
                // per part, so "2.3" is below "2.20" (minor 3 < 20) and hides the feedback item.
                Version available = new Version(device.DeviceVersion);
                Version compare = new Version("2.20");
                bool FeedbackVersion = available >= compare;
                if (FeedbackVersion)
                {
                    // Even on new enough devices, the tree named treeViewIR never offers the
                    // feedback item.
                    if (t.Name == "treeViewIR")
                    {
                        this.addfeedbackToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        this.addfeedbackToolStripMenuItem.Visible = true;
                    }
                }
                else                
                {
                    this.addfeedbackToolStripMenuItem.Visible = false;                
                }
                // A click on empty space, or on a node without a tag, hides the sequence items.
                if (n != null && n.Tag != null)
                {
                    // The checks are chained, so each later test runs only when the earlier ones
                    // are false. A node counts as undeletable unless its Deletable attribute is
                    // exactly "True". The Volume test therefore reads SequenceType and Caption
                    // only on deletable XmlNode tags.
                    bool isGroup = (n.Tag is XmlNode && ((XmlNode)n.Tag).Name == "Group");
                    bool isBridger = false;
                    bool isUndeletable = false;
                    bool isVolume = false;
                    if (!isGroup) isBridger = (n.Tag is string && n.Tag.ToString() == "DeviceControl");
                    if (!isBridger) isUndeletable = (n.Tag is XmlNode && (((XmlNode)n.Tag).Attributes["Deletable"] == null || ((XmlNode)n.Tag).Attributes["Deletable"].Value != "True"));
                    if (!isUndeletable) isVolume = (n.Tag is XmlNode && ((XmlNode)n.Tag).Attributes["SequenceType"].Value == "Volume" && ((XmlNode)n.Tag).Attributes["Caption"].Value == "Volume");

                    if (isGroup | isBridger | isUndeletable | isVolume)
                    {
                        renameSequenceToolStripMenuItem.Visible = false;
                        deleteSequenceToolStripMenuItem.Visible = false;
                        duplicateSequenceToolStripMenuItem.Visible = false;
                        // Returning here leaves the Tag values from the previous right-click on
                        // the hidden items.
                        return;
                    }

                    renameSequenceToolStripMenuItem.Visible = true;
                    deleteSequenceToolStripMenuItem.Visible = true;
                    duplicateSequenceToolStripMenuItem.Visible = true;
                    // The click handlers read these tags, for example the duplicate handler casts
                    // its item's Tag back to an XmlNode.
                    renameSequenceToolStripMenuItem.Tag = n.Tag;
                    deleteSequenceToolStripMenuItem.Tag = n.Tag;
                    duplicateSequenceToolStripMenuItem.Tag = n.Tag;
                }
                else
                {
                    renameSequenceToolStripMenuItem.Visible = false;
                    deleteSequenceToolStripMenuItem.Visible = false;
                    duplicateSequenceToolStripMenuItem.Visible = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Buttoncommands
        /// </summary>
        #region Buttoncommands

        private void buttonCommandRemoteSupport_Click(object sender, CommandEventArgs e)
        {
            //download
            try
            {
                // Process.Start with an address lets the shell open it in the default browser; any
                // failure is swallowed.
                Process.Start("http://www.vendor-support.example/support.exe");
            }
            catch (Exception ex)
            { }
        }

        private void buttonCommandFAQ_Click(object sender, CommandEventArgs e)
        {
            try
            {
                Process.Start("https://help.vendor-support.example/hc/en-us/categories/115000213873-Device-Editor");
            }
            catch (Exception ex)
            { }

        }

        private void dropDownCommandUpdateNow_Click(object sender, CommandEventArgs e)
        {
            try
            {
                // The updater's folder comes from the install-path lookup, with the executable
                // name appended.
                FileInfo file = new FileInfo(methods.GetInstalledPath("Welvitec product updater") + "\\DalroriaUpdater.exe");
                if (file.Exists)
                {
                    Process.Start(file.FullName);
                }
                else
                {
                    // When the updater executable is not there, this calls
                    // InstallUpdaterIfExisting instead of starting anything.
                    methods.InstallUpdaterIfExisting();
                }
            }
            catch (Exception ex)
            { }
        }

        private void dropDownCommandUpdateMailPassword_Click(object sender, CommandEventArgs e)
        {
            try
            {
                FileInfo file = new FileInfo(methods.GetInstalledPath("Welvitec product updater") + "\\DalroriaUpdater.exe");
                if (file.Exists)
                {
                    // Same launch as the update command, but the argument "Action=Password" is
                    // passed to the updater.
                    Process.Start(file.FullName, "Action=Password");
                }
                else
                {
                    methods.InstallUpdaterIfExisting();
                }
            }
            catch (Exception ex)
            { }
        }

        private void dropDownCommandUpdateLogout_Click(object sender, CommandEventArgs e)
        {
            try
            {
                FileInfo file = new FileInfo(methods.GetInstalledPath("Welvitec product updater") + "\\DalroriaUpdater.exe");
                if (file.Exists)
                {
                    // As above, with the argument "Action=Logout".
                    Process.Start(file.FullName, "Action=Logout");
                }
                else
                {
                    methods.InstallUpdaterIfExisting();
                }
            }
            catch (Exception ex)
            { }

        }

        private void buttonCommandHelp_Click(object sender, CommandEventArgs e)
        {
            try
            {
                // The topic is set before Show so the help window opens on the current context;
                // Activate brings it to the front if it was already open.
                help.HelpFileTopic = helpTopic;
                help.Show();
                help.Activate();
            }
            catch (Exception ex)
            { }
        }

        private void buttonCommandAbout_Click(object sender, CommandEventArgs e)
        {
            FormAbout formAbout = new FormAbout();
            // The about box is modal and blocks the main form until it is closed.
            formAbout.ShowDialog();
        }

        private void buttonCommandHelpVersionHistory_Click(object sender, CommandEventArgs e)
        {
            TextDialog td = new TextDialog();
            td.Headline = Resources.VersionHistory;
            // The history file is read from the InternalData folder under the application's
            // startup directory.
            string filepath = Application.StartupPath + @"\InternalData\VersionHistory.rtf";
            if (File.Exists(filepath))
            {
                td.LoadFile(filepath);
                td.ShowDialog();
            }
            else
            {
                // Without the file, an information message is shown and the dialog is never
                // displayed.
                MessageBox.Show(Resources.VersionHistoryFileMissing,Resources.MissingFile , MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
        }

        #endregion

        private void FormMain_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Key codes 67, 88 and 86 are C, X and V. Because this runs on key-up, Control
                // must still be held when the letter is released.
                switch ((int)e.KeyCode)
                {
                    case 67:
                        if (e.Control)
                        {
                            // Any exception from Copy, Cut or Paste is caught below, so a failed
                            // shortcut has no visible effect.
                            Copy();
                        }
                        break;
                    case 88:
                        if (e.Control)
                        {
                            Cut();
                        }
                        break;
                    case 86:
                        if (e.Control)
                        {
                            Paste();
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            { }
        }


        private void clipboardMonitor1_ClipboardChanged(object sender, ZenveDor.Classes.ClipboardChangedEventArgs e)
        {
            var formats = e.DataObject.GetFormats();
            // Paste is enabled only when the new clipboard content offers text.
            bool result = e.DataObject.GetDataPresent(DataFormats.Text);
            var test = e.DataObject.GetData(DataFormats.Text);
            // Text that is null or empty counts as no text, so an empty string on the clipboard
            // still disables Paste.
            if (test == null || test.ToString() == "") result = false;
            this.buttonCommandPaste.Enabled = result;
        }

        #region RS232
        private void buttonCommandAddReply_Click(object sender, CommandEventArgs e)
        {
            // The three reply commands have no logic of their own; they act on the RS232 feedback
            // control.
            rs232Feedback.AddReply();
        }

        private void buttonCommandRenameReply_Click(object sender, CommandEventArgs e)
        {
            rs232Feedback.RenameReply();
        }

        private void buttonCommandDeleteReply_Click(object sender, CommandEventArgs e)
        {
            rs232Feedback.DeleteReply();
        }

        #endregion

        private void dropDownCommand1_Click(object sender, CommandEventArgs e)
        {

        }

        #region IR
        private void duplicateSequenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the node stored when the tree was right-clicked; if the Tag is not an XmlNode,
            // the cast yields null, as the ribbon button passes.
            SequenceDuplicate(duplicateSequenceToolStripMenuItem.Tag as XmlNode);
        }

        private void buttonCommandDuplicateCommand_Click(object sender, CommandEventArgs e)
        {
            // Passes null rather than a tree node, like the Ctrl+D filter below.
            SequenceDuplicate(null);
        }
        #endregion


        public bool PreFilterMessage(ref Message m)
        {
            // 0x0100 is the Windows key-down message. The test requires the D key with Control as
            // the only modifier, so Ctrl+Shift+D does not match.
            if (m.Msg == 0x0100 && m.WParam.ToInt32() == (int)Keys.D && ModifierKeys == Keys.Control)
            {
                SequenceDuplicate(null);
                // Returning true consumes the message, so the focused control never receives
                // Ctrl+D.
                return true;
            }
            // All other messages are passed on unchanged.
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, not
            // during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
