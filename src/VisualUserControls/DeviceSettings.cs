/*
 * A single shared panel for editing a device's name, type, manufacturer, format version, revision,
 * model numbers and description, all held in an XMLDataHolder. InitializeUserControl copies the
 * holder's values into the editors with isDrawing raised, so the change events this causes do not
 * write anything back. After that, control_Changed receives every editor's change event, finds
 * which editor sent it, and writes that one value into the holder. Picking the add entry in the
 * type or manufacturer list opens a dialog and rebuilds the list through GlobalHelperMethods. Any
 * unexpected exception in loading or editing shows a message and exits the application.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Janus.Windows.Common;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using ZenveDor.Localization;

namespace ZenveDor.VisualUserControls
{
    public class DeviceSettings : UserControl
    {
        /// <summary>
        /// Built once and shared through Instance, so every caller edits the same editors and the
        /// same current device.
        /// </summary>
        private static readonly DeviceSettings instance = new DeviceSettings();
        /// <summary>
        /// Stays null until InitializeUserControl supplies a holder. The change handlers write to
        /// it directly, so an edit made while it is null ends in the general catch, which exits the
        /// application.
        /// </summary>
        private XMLDataHolder device = null;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.Label labelManufacturer;
        private System.Windows.Forms.Label labelDeviceVersion;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelDescription;
        private EditBox editBoxName;
        private UIComboBox uiComboBoxType;
        private UIComboBox uiComboBoxManufacturer;
        private EditBox editBoxDescription;
        private IntegerUpDown integerUpDownVersion;
        private PictureBox pictureBox1;
        private JanusSuperTip janusSuperTip1;
        private Panel panel1;
        private Panel topPanel;
        private Panel midPanel;
        private EditBox editBoxModelNumbers;
        private System.Windows.Forms.Label label1;
        private Panel bottomPanel;
        private UIComboBox uiComboBoxDeviceVersion;
        private GlobalHelperMethods methods = null;
        /// <summary>
        /// Raised while InitializeUserControl fills the editors, so control_Changed ignores change
        /// events that code caused rather than the user.
        /// </summary>
        private bool isDrawing = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// An explicit static constructor, even an empty one, keeps the runtime from marking the
        /// type beforefieldinit, so instance is created when the type is first used rather than at
        /// an earlier point the runtime picks.
        /// </summary>
        static DeviceSettings()
        {
        }

        /// <summary>
        /// Private, so the shared instance is the only way to get this control.
        /// </summary>
        private DeviceSettings()
        {
            InitializeComponent();
            methods = new GlobalHelperMethods();
        }

        public static DeviceSettings Instance
        {
            get { return instance; }
        }

        public XmlNode Device
        {
            get { return device; }
        }

        public void InitializeUserControl(XMLDataHolder device)
        {
            try
            {
                isDrawing = true;
                this.device = device;
                if (device != null)
                {
                    // Reads the Caption attribute of Root/Device. If that node or attribute is
                    // missing, this throws, and the general catch exits the application.
                    editBoxName.Text = device.SelectSingleNode("Root/Device").Attributes["Caption"].Value;
                    // "Undefined" works as a placeholder and is drawn in grey text.
                    if (editBoxName.Text == "Undefined")
                        editBoxName.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.GrayText);
                    else
                        editBoxName.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.WindowText);
                    //uiComboBoxType
                    uiComboBoxType.Items.Clear();
                    // The list is rebuilt on every load, so types added elsewhere appear. A type
                    // name not in the list falls back to the "Undefined" value.
                    uiComboBoxType.Items.AddRange(methods.GetTypeList());
                    if (uiComboBoxType.Items.Contains(device.DeviceTypeName))
                        uiComboBoxType.SelectedItem = uiComboBoxType.Items[device.DeviceTypeName];
                    else 
                        uiComboBoxType.SelectedValue = "Undefined";
                    //uiComboBoxManufacturer
                    uiComboBoxManufacturer.Items.Clear();
                    // A manufacturer name not found in the rebuilt list leaves no selection.
                    uiComboBoxManufacturer.Items.AddRange(methods.GetManufacturerList());
                    if (uiComboBoxManufacturer.Items.Contains(device.DeviceManufacturerName))
                        uiComboBoxManufacturer.SelectedItem = uiComboBoxManufacturer.Items[device.DeviceManufacturerName];
                    else
                        uiComboBoxManufacturer.SelectedItem = null;
                    // Each version string is added as both the text and the value, so selecting by
                    // SelectedValue at the next step matches on the string itself.
                    uiComboBoxDeviceVersion.Items.Clear();
                    foreach (string ver in device.AvailableVersions)
                    {
                        uiComboBoxDeviceVersion.Items.Add(ver,ver);
                    }
                    uiComboBoxDeviceVersion.SelectedValue = device.DeviceVersion;

                    // int.Parse throws on an empty or non-numeric revision, which lands in the
                    // general catch.
                    integerUpDownVersion.Value = int.Parse(device.DeviceVersionRevision);
                    editBoxDescription.Text = device.DeviceDescription;
                    editBoxModelNumbers.Text = device.ModelNumbers;
                    pictureBox1.BackgroundImage = device.DeviceConnectionDiagram;
                    // Version compares each part as a number, so "2.5" (minor 5) and "2.4" (minor
                    // 4) are below "2.40" (minor 40) and hide the model-number panel, while "3.0"
                    // shows it. A value with no dot, or a null selection, throws.
                    midPanel.Visible = new Version(uiComboBoxDeviceVersion.SelectedValue.ToString()) >= new Version("2.40");

                }
                else
                {
                    // With no device, every editor is reset to its default, but midPanel keeps the
                    // visibility it had before.
                    editBoxName.Text = "Undefined";
                    uiComboBoxType.SelectedValue = "";
                    // Selects the "Undefined" manufacturer entry if the list has one, otherwise
                    // clears the selection.
                    uiComboBoxManufacturer.SelectedItem = (uiComboBoxManufacturer.Items["Undefined"] != null) ? uiComboBoxManufacturer.Items["Undefined"] : null;
                    uiComboBoxDeviceVersion.SelectedValue = "";
                    integerUpDownVersion.Value = 1;
                    editBoxModelNumbers.Text = "";
                    editBoxDescription.Text = "";
                    pictureBox1.BackgroundImage = null;
                }
                // This is reached only when loading succeeds. Both catch paths exit the
                // application instead.
                isDrawing = false;
            }
            catch (DalroriaException ex)
            {
                // Shows the exception's own message, with its Type as the caption, before exiting.
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
                Application.Exit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.ErrorInDevice + ex.Message, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        /// <summary>
        /// Shared handler for the TextChanged, ValueChanged and SelectedIndexChanged events that
        /// InitializeComponent wires up. Each branch writes exactly one property of the device.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            try
            {
                if (!isDrawing)
                {
                    if (sender == editBoxName)
                    {
                        // Writes to the same Root/Device Caption attribute that
                        // InitializeUserControl reads at load.
                        device["Root"]["Device"].Attributes["Caption"].Value = editBoxName.Text;
                        if (editBoxName.Text == "Undefined")
                            editBoxName.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.GrayText);
                        else
                            editBoxName.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.WindowText);
                    }
                    else if (sender == uiComboBoxType)
                    {
                        // This fixed GUID value marks the add-new entry. The device is written
                        // only from the else branch, after the selection lands on a real entry. If
                        // the dialog is cancelled, the device stays unchanged.
                        if (uiComboBoxType.SelectedValue.ToString() == "00000000-0000-0000-0000-000000000000")
                        {
                            FormAddDeviceType addDeviceTypeForm = new FormAddDeviceType();
                            DialogResult result = addDeviceTypeForm.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                string typeName = addDeviceTypeForm.TypeName;
                                // AddToTypeList returns the new entry's ID. The list is then
                                // rebuilt so that ID can be selected by value.
                                string selectTypeID = methods.AddToTypeList(typeName);
                                uiComboBoxType.Items.Clear();
                                uiComboBoxType.Items.AddRange(methods.GetTypeList());
                                uiComboBoxType.SelectedValue = selectTypeID;
                            }
                        }
                        else
                        {
                            string selectedName = uiComboBoxType.SelectedItem.Text;
                            // An empty type name is stored as "Undefined", the same placeholder
                            // used at load.
                            device.DeviceTypeName = (string.IsNullOrEmpty(selectedName)) ? "Undefined" : selectedName;
                            device.DeviceTypeGUID = uiComboBoxType.SelectedValue.ToString();
                        }
                    }
                    else if (sender == uiComboBoxManufacturer)
                    {
                        if (uiComboBoxManufacturer.SelectedValue.ToString() == "00000000-0000-0000-0000-000000000000")
                        {
                            FormAddDeviceManufacturer addDeviceManufacturerForm = new FormAddDeviceManufacturer();
                            DialogResult result = addDeviceManufacturerForm.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                string manName = addDeviceManufacturerForm.ManufacturerName;
                                bool findExistingManufacturer = false;
                                // The comparison ignores case through ToLower, so entering "Foo"
                                // when "FOO" is already listed selects the existing entry instead
                                // of adding a second one.
                                foreach (UIComboBoxItem item in uiComboBoxManufacturer.Items)
                                {
                                    if (item.Text.ToLower() == manName.ToLower())
                                    {
                                        findExistingManufacturer = true;
                                        MessageBox.Show(string.Format(Resources.ManufacturerExists,manName)+" "+Resources.ManufacturerNowSelected, Resources.Information, MessageBoxButtons.OK);
                                        uiComboBoxManufacturer.SelectedItem = item;
                                        break;
                                    }
                                }
                                if (!findExistingManufacturer)
                                {
                                    // The new manufacturer is added only when no entry with the
                                    // same name, ignoring case, already exists.
                                    string selectManufacturerID = methods.AddToManufacturerList(manName);
                                    uiComboBoxManufacturer.Items.Clear();
                                    uiComboBoxManufacturer.Items.AddRange(methods.GetManufacturerList());
                                    uiComboBoxManufacturer.SelectedValue = selectManufacturerID;
                                }
                            }
                        }
                        else
                        {
                            // Unlike the type branch, the name is stored as shown, with no
                            // "Undefined" fallback for an empty name.
                            device.DeviceManufacturerName = uiComboBoxManufacturer.SelectedItem.Text;
                            device.DeviceManufacturerGUID = uiComboBoxManufacturer.SelectedValue.ToString();
                        }
                    }
                    else if (sender == uiComboBoxDeviceVersion)
                    {
                        // Uses the same 2.40 threshold as the load step, so the model-number panel
                        // follows the version choice while editing.
                        midPanel.Visible = new Version(uiComboBoxDeviceVersion.SelectedValue.ToString()) >= new Version("2.40");
                        device.SetDeviceVersion(uiComboBoxDeviceVersion.SelectedValue.ToString(),false);
                        
                        // Passing false means the user sees a message only when the version change
                        // leaves warnings in the holder's list.
                        ShowWarnings(false);
                    }
                    else if (sender == integerUpDownVersion)
                        device.DeviceVersionRevision = integerUpDownVersion.Value.ToString();
                    else if (sender == editBoxModelNumbers)
                            device.ModelNumbers = editBoxModelNumbers.Text;
                    else if (sender == editBoxDescription)
                        device.DeviceDescription = editBoxDescription.Text;
                }
            }
            catch (DalroriaException ex)
            {
                // Any other exception replaces the detail with a generic error message before the
                // application exits.
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ApplicationError, Localization.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        /// <summary>
        /// Clears the grey placeholder on the first click, so the user types into an empty box.
        /// </summary>
        private void editBoxName_Click(object sender, EventArgs e)
        {
            try
            {
                if (editBoxName.Text == "Undefined")
                {
                    editBoxName.Text = "";
                    editBoxName.ForeColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.WindowText);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A blank or whitespace-only name goes back to the placeholder. Setting Text raises
        /// TextChanged, so control_Changed also stores "Undefined" as the Caption.
        /// </summary>
        private void editBoxName_Leave(object sender, EventArgs e)
        {
            if (editBoxName.Text.Trim() == "")
            {
                editBoxName.Text = "Undefined";
                editBoxName.ForeColor = System.Drawing.Color.FromKnownColor(KnownColor.GrayText);
            }
        }

        /// <summary>
        /// A middle-button or XButton1 click asks for confirmation and then runs validation, but
        /// only after the device has been saved. The same handler is also attached to
        /// editBoxDescription's MouseClick. Exceptions are swallowed with no message.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Middle || e.Button == MouseButtons.XButton1)
                {
                    // An unsaved device gets an explanatory message instead of validation.
                    if (device.IsSaved)
                    {
                        DialogResult res;
                        res = MessageBox.Show(Resources.ConfirmValidateDevice,Resources.ValidateDevice, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (res == DialogResult.Yes)
                        {
                            device.ValidateDeviceDalroria();
                        }
                    }
                    else
                    {
                        MessageBox.Show(Resources.SaveDeivceBeforeValidation, Resources.ValidateDevice, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception)
            { 
            }
        }

        /// <summary>
        /// Joins the holder's warnings into one box, one per line. For example, two warnings A and
        /// B become "- A\r\n- B\r\n". With no warnings, a message appears only when
        /// showIfNoWarnings is true.
        /// </summary>
        private void ShowWarnings(bool showIfNoWarnings)
        {
            string msg = "";
            foreach (string msgLine in device.WarningList)
            {
                msg +="- "+ msgLine + "\r\n";
            }
            if (msg == "")
            {
                if (showIfNoWarnings)
                    MessageBox.Show(Resources.NoConvertingWarnings, Resources.NoWarnings, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                MessageBox.Show(msg, Localization.Resources.WarningList, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Disposes the components container, which owns janusSuperTip1, before the base control
        /// frees the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the editors and arranges them in three stacked panels inside panel1, with layout
        /// taken from the resource file. It attaches the help tooltips and routes each editor's
        /// change event to control_Changed. Model numbers sit alone in midPanel, so hiding that
        /// panel hides only that field.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSettings));
            SuperTipSettings superTipDescription = new SuperTipSettings();
            SuperTipSettings superTipName = new SuperTipSettings();
            SuperTipSettings superTipType = new SuperTipSettings();
            SuperTipSettings superTipManufacturer = new SuperTipSettings();
            SuperTipSettings superTipRevision = new SuperTipSettings();
            SuperTipSettings superTipModelNumbers = new SuperTipSettings();
            SuperTipSettings superTipDeviceVersion = new SuperTipSettings();
            this.editBoxDescription = new EditBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.editBoxName = new EditBox();
            this.labelName = new System.Windows.Forms.Label();
            this.labelType = new System.Windows.Forms.Label();
            this.labelManufacturer = new System.Windows.Forms.Label();
            this.labelDeviceVersion = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.uiComboBoxType = new UIComboBox();
            this.uiComboBoxManufacturer = new UIComboBox();
            this.integerUpDownVersion = new IntegerUpDown();
            this.pictureBox1 = new PictureBox();
            this.janusSuperTip1 = new JanusSuperTip(this.components);
            this.editBoxModelNumbers = new EditBox();
            this.uiComboBoxDeviceVersion = new UIComboBox();
            this.panel1 = new Panel();
            this.bottomPanel = new Panel();
            this.midPanel = new Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.topPanel = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.midPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // editBoxDescription
            // 
            this.editBoxDescription.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.editBoxDescription, "editBoxDescription");
            this.editBoxDescription.Multiline = true;
            this.editBoxDescription.Name = "editBoxDescription";
            superTipDescription.FooterImage = Properties.Resources._3D_Shadow_32x321;
            superTipDescription.FooterText = "ZenveDor";
            superTipDescription.HeaderText = "Device description";
            superTipDescription.ImageListProvider = null;
            superTipDescription.Text = "In this field you can enter information that is good to know about the device.\r\n\r\nIt could be things like how the device works or that only a specific baud rate can be used on RS232.";
            this.janusSuperTip1.SetSuperTip(this.editBoxDescription, superTipDescription);
            this.editBoxDescription.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBoxDescription.TextChanged += new System.EventHandler(this.control_Changed);
            this.editBoxDescription.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            // 
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // editBoxName
            // 
            this.editBoxName.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.editBoxName, "editBoxName");
            this.editBoxName.Name = "editBoxName";
            superTipName.FooterImage = Properties.Resources._3D_Shadow_32x321;
            superTipName.FooterText = "ZenveDor";
            superTipName.HeaderText = "Device name";
            superTipName.ImageListProvider = null;
            superTipName.Text = "The name is typically the model number.";
            this.janusSuperTip1.SetSuperTip(this.editBoxName, superTipName);
            this.editBoxName.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBoxName.TextChanged += new System.EventHandler(this.control_Changed);
            this.editBoxName.Click += new System.EventHandler(this.editBoxName_Click);
            this.editBoxName.Leave += new System.EventHandler(this.editBoxName_Leave);
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // labelType
            // 
            resources.ApplyResources(this.labelType, "labelType");
            this.labelType.Name = "labelType";
            // 
            // labelManufacturer
            // 
            resources.ApplyResources(this.labelManufacturer, "labelManufacturer");
            this.labelManufacturer.Name = "labelManufacturer";
            // 
            // labelDeviceVersion
            // 
            resources.ApplyResources(this.labelDeviceVersion, "labelDeviceVersion");
            this.labelDeviceVersion.Name = "labelDeviceVersion";
            // 
            // labelVersion
            // 
            resources.ApplyResources(this.labelVersion, "labelVersion");
            this.labelVersion.Name = "labelVersion";
            // 
            // uiComboBoxType
            // 
            this.uiComboBoxType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxType.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
            resources.ApplyResources(this.uiComboBoxType, "uiComboBoxType");
            this.uiComboBoxType.Name = "uiComboBoxType";
            superTipType.FooterImage = Properties.Resources._3D_Shadow_32x321;
            superTipType.FooterText = "ZenveDor";
            superTipType.HeaderText = "Device type";
            superTipType.ImageListProvider = null;
            superTipType.Text = "Select the type of the device that matches best.";
            this.janusSuperTip1.SetSuperTip(this.uiComboBoxType, superTipType);
            this.uiComboBoxType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiComboBoxType.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // uiComboBoxManufacturer
            // 
            this.uiComboBoxManufacturer.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxManufacturer.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
            resources.ApplyResources(this.uiComboBoxManufacturer, "uiComboBoxManufacturer");
            this.uiComboBoxManufacturer.Name = "uiComboBoxManufacturer";
            superTipManufacturer.FooterImage = Properties.Resources._3D_Shadow_32x321;
            superTipManufacturer.FooterText = "ZenveDor";
            superTipManufacturer.HeaderText = "Device manufacturer";
            superTipManufacturer.ImageListProvider = null;
            superTipManufacturer.Text = "If the manufacturer doesn't exist in the list, you can choose the item \"New manufacturer\" to create a new one.";
            this.janusSuperTip1.SetSuperTip(this.uiComboBoxManufacturer, superTipManufacturer);
            this.uiComboBoxManufacturer.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiComboBoxManufacturer.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // integerUpDownVersion
            // 
            this.integerUpDownVersion.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.integerUpDownVersion, "integerUpDownVersion");
            this.integerUpDownVersion.Minimum = 1;
            this.integerUpDownVersion.Name = "integerUpDownVersion";
            superTipRevision.FooterImage = Properties.Resources._3D_Shadow_32x321;
            superTipRevision.FooterText = "ZenveDor";
            superTipRevision.HeaderText = "Device revision";
            superTipRevision.ImageListProvider = null;
            superTipRevision.Text = "You can use this to identify different versions of the same device.\r\n\r\nIf you don't know what value to use, just leave it.";
            this.janusSuperTip1.SetSuperTip(this.integerUpDownVersion, superTipRevision);
            this.integerUpDownVersion.Value = 1;
            this.integerUpDownVersion.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownVersion.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            // 
            // janusSuperTip1
            // 
            this.janusSuperTip1.AutoPopDelay = 10000;
            this.janusSuperTip1.BodyWidth = 305;
            this.janusSuperTip1.ImageList = null;
            // 
            // editBoxModelNumbers
            // 
            this.editBoxModelNumbers.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.editBoxModelNumbers, "editBoxModelNumbers");
            this.editBoxModelNumbers.Name = "editBoxModelNumbers";
            superTipModelNumbers.FooterImage = Properties.Resources._3D_Shadow_32x321;
            superTipModelNumbers.FooterText = "ZenveDor";
            superTipModelNumbers.HeaderText = "Model Numbers";
            superTipModelNumbers.ImageListProvider = null;
            superTipModelNumbers.Text = "You can specify Model Numbers separated by semi colon [;] each model will be linked to main model during search \r\nExample  [ModelA ; Model B; Model C]";
            this.janusSuperTip1.SetSuperTip(this.editBoxModelNumbers, superTipModelNumbers);
            this.editBoxModelNumbers.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBoxModelNumbers.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // uiComboBoxDeviceVersion
            // 
            this.uiComboBoxDeviceVersion.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxDeviceVersion.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
            resources.ApplyResources(this.uiComboBoxDeviceVersion, "uiComboBoxDeviceVersion");
            this.uiComboBoxDeviceVersion.Name = "uiComboBoxDeviceVersion";
            superTipDeviceVersion.FooterImage = Properties.Resources._3D_Shadow_32x321;
            superTipDeviceVersion.FooterText = "ZenveDor";
            superTipDeviceVersion.HeaderText = "Device manufacturer";
            superTipDeviceVersion.ImageListProvider = null;
            superTipDeviceVersion.Text = "If the manufacturer doesn't exist in the list, you can choose the item \"New manufacturer\" to create a new one.";
            this.janusSuperTip1.SetSuperTip(this.uiComboBoxDeviceVersion, superTipDeviceVersion);
            this.uiComboBoxDeviceVersion.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiComboBoxDeviceVersion.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bottomPanel);
            this.panel1.Controls.Add(this.midPanel);
            this.panel1.Controls.Add(this.topPanel);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.labelDescription);
            this.bottomPanel.Controls.Add(this.editBoxDescription);
            resources.ApplyResources(this.bottomPanel, "bottomPanel");
            this.bottomPanel.Name = "bottomPanel";
            // 
            // midPanel
            // 
            this.midPanel.Controls.Add(this.editBoxModelNumbers);
            this.midPanel.Controls.Add(this.label1);
            resources.ApplyResources(this.midPanel, "midPanel");
            this.midPanel.Name = "midPanel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.uiComboBoxDeviceVersion);
            this.topPanel.Controls.Add(this.labelVersion);
            this.topPanel.Controls.Add(this.labelDeviceVersion);
            this.topPanel.Controls.Add(this.labelManufacturer);
            this.topPanel.Controls.Add(this.labelType);
            this.topPanel.Controls.Add(this.labelName);
            this.topPanel.Controls.Add(this.editBoxName);
            this.topPanel.Controls.Add(this.uiComboBoxType);
            this.topPanel.Controls.Add(this.uiComboBoxManufacturer);
            this.topPanel.Controls.Add(this.integerUpDownVersion);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Name = "topPanel";
            // 
            // DeviceSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "DeviceSettings";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            this.midPanel.ResumeLayout(false);
            this.midPanel.PerformLayout();
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
