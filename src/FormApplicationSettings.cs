/*
 * Edits application settings in a dialog, writing each change straight into the static Settings
 * groups as soon as a control changes. Load fills every control from Settings while isDrawing is
 * true, so the change handlers skip writing values back during that first fill. Changes to list
 * files, device folders and language set mustRestart and show panelRestart. Device folders live in
 * devicePaths, which UpdateDevicePaths shows in the grid and, once loading is over, assigns back
 * to Settings.Paths.DeviceDirectoryPath.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Globalization;
using System.IO;

namespace ZenveDor
{
    public partial class FormApplicationSettings : Form
    {
        /// <summary>
        /// Null until Load assigns it from Settings.Paths.DeviceDirectoryPath. The add, remove and
        /// edit handlers change it, and UpdateDevicePaths writes it back.
        /// </summary>
        private StringCollection devicePaths = null;
        /// <summary>
        /// True only while Load fills the controls. Setting Checked or Value from code raises the
        /// same change events as user input, and the handlers test this flag so they neither write
        /// to Settings nor flag a restart.
        /// </summary>
        private bool isDrawing = false;

        public FormApplicationSettings()
        {
            InitializeComponent();
        }

        private void FormApplicationSettings_Load(object sender, EventArgs e)
        {
            // Must be set before any control is touched so that every change event raised below is
            // ignored.
            isDrawing = true;
            List<CultureInfo> languages = GlobalHelperMethods.GetInstalledApplicationCultures();
            foreach (CultureInfo culture in languages)
            {
                // Each item shows the culture's display name and carries its two-letter ISO code
                // as its value, which the language handler saves.
                uiComboBoxLanguages.Items.Add(new Janus.Windows.EditControls.UIComboBoxItem(culture.DisplayName, culture.TwoLetterISOLanguageName));
            }
            uiComboBoxLanguages.SelectedValue = Settings.GeneralSettings.ApplicationLanguage;
            // Subscribed only after the initial selection is set, because the handler has no
            // isDrawing check and would otherwise flag a restart on every open.
            uiComboBoxLanguages.SelectedItemChanged += new EventHandler(uiComboBoxLanguages_SelectedItemChanged);

            uiCheckBoxShowPopup.Checked = Settings.GeneralSettings.MouseOverPopup;
            uiCheckBoxShowStartupWindow.Checked = Settings.GeneralSettings.ShowStartupWindow;
            
            integerUpDownDelayBetweenBytes.Value = Settings.GeneralSettings.DelayBetweenBytesRS232TestButton;

            uiCheckBoxAutostartLearning.Checked = Settings.IR.AutoStartIRLearning;
            uiCheckBoxAutoStartRelearning.Checked = Settings.IR.AutoStartIRRelearning;

            // The designer checks the once-a-week button by default, so a stored value matching no
            // case leaves that button checked.
            switch (Settings.GeneralSettings.UpdateCheckForUpdates)
            {
                case Settings.GeneralSettings.UpdateInterval.OnceAMonth: uiRadioButtonUpdateOnceMonth.Checked = true; break;
                case Settings.GeneralSettings.UpdateInterval.OnceEvery2Weeks: uiRadioButtonUpdateOnce2Weeks.Checked = true; break;
                case Settings.GeneralSettings.UpdateInterval.OnceAWeek: uiRadioButtonUpdateOnceWeek.Checked = true; break;
                case Settings.GeneralSettings.UpdateInterval.Never: uiRadioButtonUpdateNever.Checked = true; break;
            }
            
            this.editBoxManufacturerList.Text = Settings.Paths.ManufacturerListFile;
            this.editBoxTypeList.Text = Settings.Paths.TypeListFile;
            devicePaths = Settings.Paths.DeviceDirectoryPath;
            // Runs with isDrawing still true, so it only fills the grid and does not write back or
            // show the restart notice.
            UpdateDevicePaths();

            isDrawing = false;
        }
        
        /// <summary>
        /// Maps the item keys set in the designer to the matching page of the tabbed panel group.
        /// </summary>
        private void explorerBar1_ItemClick(object sender, Janus.Windows.ExplorerBar.ItemEventArgs e)
        {
            if (e.Item.Key == "generalSettings")
            {
                this.uiPanelGroupContent.SelectPanel(this.uiPanelGeneralSettings, true);
            }
            else if (e.Item.Key == "fileLocations")
            {
                this.uiPanelGroupContent.SelectPanel(this.uiPanelFileLocations, true);
            }
        }

        private void uiButtonFileLocationsDefault_Click(object sender, EventArgs e)
        {
            // Save our current list file locations
            String manufacturerListSaved = Settings.Paths.ManufacturerListFile;
            String typeListSaved = Settings.Paths.TypeListFile;

            // The old list file paths are read before this reset so the comparison below can tell
            // whether they changed.
            Settings.Paths.SetDefaultDirectories();
            
            // Set the edit boxes to the new default values
            this.devicePaths = Settings.Paths.DeviceDirectoryPath;
            this.editBoxManufacturerList.Text = Settings.Paths.ManufacturerListFile;
            this.editBoxTypeList.Text = Settings.Paths.TypeListFile;
            // Because isDrawing is false here, this also writes the default folders back and shows
            // the restart notice.
            UpdateDevicePaths();

            if (!mustRestart)
            {
                // A changed file location requires a restart
                if (manufacturerListSaved != this.editBoxManufacturerList.Text) mustRestart = true;
                if (typeListSaved != this.editBoxTypeList.Text) mustRestart = true;

                if (mustRestart) this.panelRestart.Visible = true;
            }
        }
        
        /// <summary>
        /// The dialog accepts only a file named ManufacturerList.xml and opens in the folder of the
        /// current path. Choosing the same path changes nothing; a different one is saved at once
        /// and flags a restart.
        /// </summary>
        private void editBoxManufacturerList_ButtonClick(object sender, EventArgs e)
        {
            this.openFileDialog1.Filter = "ManufacturerList|ManufacturerList.xml";
            this.openFileDialog1.FileName = "ManufacturerList.xml";
            String filePath = Settings.Paths.ManufacturerListFile;
            FileInfo file = new FileInfo(filePath);
            this.openFileDialog1.InitialDirectory = file.DirectoryName;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // This is an exact string comparison, so the same file chosen with different
                // letter case still counts as a change.
                if (openFileDialog1.FileName != filePath)
                {
                    this.editBoxManufacturerList.Text = openFileDialog1.FileName;
                    Settings.Paths.ManufacturerListFile = openFileDialog1.FileName;
                    mustRestart = true;
                    this.panelRestart.Visible = true;
                }
            }
        }

        /// <summary>
        /// Works the same way as the manufacturer list handler, but for TypeList.xml and
        /// Settings.Paths.TypeListFile.
        /// </summary>
        private void editBoxTypeList_ButtonClick(object sender, EventArgs e)
        {
            this.openFileDialog1.Filter = "TypeList|TypeList.xml";
            this.openFileDialog1.FileName = "TypeList.xml";
            String filePath = Settings.Paths.TypeListFile;
            FileInfo file = new FileInfo(filePath);
            this.openFileDialog1.InitialDirectory = file.DirectoryName;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName != filePath)
                {
                    this.editBoxTypeList.Text = openFileDialog1.FileName;
                    Settings.Paths.TypeListFile = openFileDialog1.FileName;
                    mustRestart = true;
                    this.panelRestart.Visible = true;
                }
            }
        }

        private void editBoxDevicesLocation_ButtonClick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Nothing checks for duplicates, so picking a folder that is already listed adds a second
        /// row with the same path.
        /// </summary>
        private void uiButtonDevicePathAdd_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                string addPath = this.folderBrowserDialog1.SelectedPath;
                devicePaths.Add(addPath);
                UpdateDevicePaths();
            }
        }

        private void uiButtonDevicePathRemove_Click(object sender, EventArgs e)
        {
            // Keeps at least one device folder. With one entry left, a warning is shown instead;
            // with several entries but no row selected, nothing happens.
            if (devicePaths.Count > 1)
            {
                if (this.gridEXDevicePaths.SelectedItems.Count > 0)
                {
                    // The first cell of a row holds the path string that UpdateDevicePaths put
                    // there. StringCollection.Remove deletes only the first matching entry.
                    string removeMe = gridEXDevicePaths.SelectedItems[0].GetRow().Cells[0].Value.ToString();
                    devicePaths.Remove(removeMe);
                    UpdateDevicePaths();
                }
            }
            else
            {
                MessageBox.Show(Localization.Resources.SpecifyAtleasOnePath, Localization.Resources.CannotDelete, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Replaces the double-clicked folder. The old entry is removed and the new one is
        /// appended, so the edited path moves to the end: editing A to D in [A, B, C] gives [B, C,
        /// D].
        /// </summary>
        private void gridEXDevicePaths_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            string currentSelectedPath = e.Row.Cells[0].Value.ToString();
            this.folderBrowserDialog1.SelectedPath = currentSelectedPath;
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                if (this.folderBrowserDialog1.SelectedPath != currentSelectedPath)
                {
                    devicePaths.Remove(currentSelectedPath);
                    currentSelectedPath = this.folderBrowserDialog1.SelectedPath;
                    devicePaths.Add(currentSelectedPath);
                    UpdateDevicePaths();
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch on each call. Outside Load it also stores the list and
        /// flags a restart, even when the list is unchanged.
        /// </summary>
        private void UpdateDevicePaths()
        {
            this.gridEXDevicePaths.ClearItems();
            foreach (string path in devicePaths)
            {
                this.gridEXDevicePaths.AddItem(new object[] { path });
            }

            if (!isDrawing)
            {
                Settings.Paths.DeviceDirectoryPath = devicePaths;
                mustRestart = true;
                this.panelRestart.Visible = true;
            }
        }

        #region "General Settings Page"

        /// <summary>
        /// The same isDrawing guard is used by every checkbox, radio and numeric handler below.
        /// </summary>
        private void uiCheckBoxShowPopup_CheckedChanged(object sender, EventArgs e)
        {
            if (!isDrawing)
            {
                if (this.uiCheckBoxShowPopup.Checked) Settings.GeneralSettings.MouseOverPopup = true;
                else Settings.GeneralSettings.MouseOverPopup = false;
            }
        }

        private void uiCheckBoxShowStartupWindow_CheckedChanged(object sender, EventArgs e)
        {
            if (!isDrawing)
            {
                if (this.uiCheckBoxShowStartupWindow.Checked) Settings.GeneralSettings.ShowStartupWindow = true;
                else Settings.GeneralSettings.ShowStartupWindow = false;
            }
        }

        #region "RS232 settings"

        /// <summary>
        /// The designer limits this value to 0 through 1000 in steps of 10; it is stored unchanged.
        /// </summary>
        private void integerUpDownDelayBetweenBytes_ValueChanged(object sender, EventArgs e)
        {
            if (!isDrawing)
            {
                Settings.GeneralSettings.DelayBetweenBytesRS232TestButton = this.integerUpDownDelayBetweenBytes.Value;
            }
        }

        #endregion

        /// <summary>
        /// All four radio buttons share this handler. It writes the interval for whichever button
        /// raised the event, without reading that button's Checked state.
        /// </summary>
        private void uiRadioButtonUpdate_CheckedChanged(object sender, EventArgs e)
        {
            if (!isDrawing)
            {
                if (sender == uiRadioButtonUpdateOnceMonth)
                {
                    Settings.GeneralSettings.UpdateCheckForUpdates = Settings.GeneralSettings.UpdateInterval.OnceAMonth;
                }
                else if (sender == uiRadioButtonUpdateOnce2Weeks)
                {
                    Settings.GeneralSettings.UpdateCheckForUpdates = Settings.GeneralSettings.UpdateInterval.OnceEvery2Weeks;
                }
                else if (sender == uiRadioButtonUpdateOnceWeek)
                {
                    Settings.GeneralSettings.UpdateCheckForUpdates = Settings.GeneralSettings.UpdateInterval.OnceAWeek;
                }
                else if (sender == uiRadioButtonUpdateNever)
                {
                    Settings.GeneralSettings.UpdateCheckForUpdates = Settings.GeneralSettings.UpdateInterval.Never;
                }
            }
        }

        #region "IR settings page"

        private void uiCheckBoxAutostartLearning_CheckedChanged(object sender, EventArgs e)
        {
            if (!isDrawing)
            {
                if (this.uiCheckBoxAutostartLearning.Checked) Settings.IR.AutoStartIRLearning = true;
                else Settings.IR.AutoStartIRLearning = false;
            }
        }

        private void uiCheckBoxAutoStartRelearning_CheckedChanged(object sender, EventArgs e)
        {
            if (!isDrawing)
            {
                if (this.uiCheckBoxAutoStartRelearning.Checked) Settings.IR.AutoStartIRRelearning = true;
                else Settings.IR.AutoStartIRRelearning = false;
            }
        }

        #endregion

        private void uiComboBoxLanguages_SelectedItemChanged(object sender, EventArgs e)
        {
            // SelectedValue is the two-letter ISO code attached to the item in Load.
            Settings.GeneralSettings.ApplicationLanguage = this.uiComboBoxLanguages.SelectedValue.ToString();

            // This is handled as a restart is required to reload the changed strings
            mustRestart = true;
            this.panelRestart.Visible = true;
        }

        #endregion
    }
}
