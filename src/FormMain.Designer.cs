using Janus.Windows.GridEX;
using ZenveDor.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.ButtonBar;
using Janus.Windows.Common;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.Ribbon;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;

namespace ZenveDor
{
    public partial class FormMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.buttonBarContainerControlIR = new Janus.Windows.ButtonBar.ButtonBarContainerControl();
            this.treeViewIR = new System.Windows.Forms.TreeView();
            this.contextMenuStripTreeviewRightclick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addsourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addcontrolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addupdownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addfeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameSequenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSequenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateSequenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonBarContainerControlRS = new Janus.Windows.ButtonBar.ButtonBarContainerControl();
            this.treeViewRS232 = new System.Windows.Forms.TreeView();
            this.buttonBarContainerControlLAN = new Janus.Windows.ButtonBar.ButtonBarContainerControl();
            this.treeViewLAN = new System.Windows.Forms.TreeView();
            this.ribbonTop = new Janus.Windows.Ribbon.Ribbon();
            this.ribbonContextualTabDesign = new Janus.Windows.Ribbon.RibbonContextualTab();
            this.ribbonTabDesign = new Janus.Windows.Ribbon.RibbonTab();
            this.ribbonGroupInpFormat = new Janus.Windows.Ribbon.RibbonGroup();
            this.buttonCommandChar = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandHex = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandDec = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribbonGroupInformation = new Janus.Windows.Ribbon.RibbonGroup();
            this.labelCommandCharNo = new Janus.Windows.Ribbon.LabelCommand();
            this.separatorCommand1 = new Janus.Windows.Ribbon.SeparatorCommand();
            this.labelCommandChar = new Janus.Windows.Ribbon.LabelCommand();
            this.labelCommandHex = new Janus.Windows.Ribbon.LabelCommand();
            this.labelCommandDecimal = new Janus.Windows.Ribbon.LabelCommand();
            this.ribbonGroupSpecialChars = new Janus.Windows.Ribbon.RibbonGroup();
            this.gallerySpecialChars = new Janus.Windows.Ribbon.Gallery();
            this.ribbonGroupSequences = new Janus.Windows.Ribbon.RibbonGroup();
            this.buttonCommandAddSource = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandAddControl = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandAddUpDown = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandAddFeedback = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandEditCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandDeleteCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandDuplicateCommand = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandCopySequences = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribbonGroupVolume = new Janus.Windows.Ribbon.RibbonGroup();
            this.buttonCommandVolumeContinuous = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandVolumeStartStop = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandVolumeInDecrement = new Janus.Windows.Ribbon.ButtonCommand();
            this.separatorCommand3 = new Janus.Windows.Ribbon.SeparatorCommand();
            this.dropDownCommandChecksum = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommandDefineChecksum = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommandRemoveChecksum = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommandCount = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommand3 = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommand1 = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommand4 = new Janus.Windows.Ribbon.DropDownCommand();
            this.ribbonGroupFeedbackReply = new Janus.Windows.Ribbon.RibbonGroup();
            this.buttonCommandAddReply = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandRenameReply = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandDeleteReply = new Janus.Windows.Ribbon.ButtonCommand();
            this.dropDownCommandExit = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommandSettings = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommandNew = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommandNew_ = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommandNewfromtemp = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommandOpen = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommandSave = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommandSave_ = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommandSaveas = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommandSaveasuser = new Janus.Windows.Ribbon.DropDownCommand();
            this.separatorCommand2 = new Janus.Windows.Ribbon.SeparatorCommand();
            this.dropDownCommandClose = new Janus.Windows.Ribbon.DropDownCommand();
            this.imageList16 = new System.Windows.Forms.ImageList(this.components);
            this.imageList32 = new System.Windows.Forms.ImageList(this.components);
            this.buttonCommandNew = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandOpen = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandSave = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandSaveas = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandSaveasuser = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandCopy = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandCut = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandPaste = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribbonTabFile = new Janus.Windows.Ribbon.RibbonTab();
            this.ribbonGroup1 = new Janus.Windows.Ribbon.RibbonGroup();
            this.ribbonTabEdit = new Janus.Windows.Ribbon.RibbonTab();
            this.ribbonGroupClipboard = new Janus.Windows.Ribbon.RibbonGroup();
            this.ribbonGroupRS232 = new Janus.Windows.Ribbon.RibbonGroup();
            this.comboBoxCommandComports = new Janus.Windows.Ribbon.ComboBoxCommand();
            this.ribbonGroupConnectionDiagram = new Janus.Windows.Ribbon.RibbonGroup();
            this.buttonCommandConDiagramShow = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandConDiagramAdd = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandConDiagramRemove = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribbonTabHelp = new Janus.Windows.Ribbon.RibbonTab();
            this.ribbonGroupHelpOnline = new Janus.Windows.Ribbon.RibbonGroup();
            this.buttonCommandRemoteSupport = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandFAQ = new Janus.Windows.Ribbon.ButtonCommand();
            this.dropDownCommandUpdate = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommandUpdateNow = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommandUpdateMailPassword = new Janus.Windows.Ribbon.DropDownCommand();
            this.dropDownCommandUpdateLogout = new Janus.Windows.Ribbon.DropDownCommand();
            this.ribbonGroupHelpHelp = new Janus.Windows.Ribbon.RibbonGroup();
            this.buttonCommandHelp = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandAbout = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommandHelpVersionHistory = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribbonStatusBar1 = new Janus.Windows.Ribbon.RibbonStatusBar();
            this.labelCommandStatus = new Janus.Windows.Ribbon.LabelCommand();
            this.buttonBarLeft = new Janus.Windows.ButtonBar.ButtonBar();
            this.imageList48 = new System.Windows.Forms.ImageList(this.components);
            this.imageList24 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.timerStatusLabelUpdate = new System.Windows.Forms.Timer(this.components);
            this.uiPanelManager1 = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.uiPanelMenu = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelMenuContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiPanelMain = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBoxPanelMain = new Janus.Windows.EditControls.UIGroupBox();
            this.ribbonGroup3 = new Janus.Windows.Ribbon.RibbonGroup();
            this.ribbonGroup4 = new Janus.Windows.Ribbon.RibbonGroup();
            this.ribbonGroup5 = new Janus.Windows.Ribbon.RibbonGroup();
            this.timerCheckForUpdate = new System.Windows.Forms.Timer(this.components);
            this.janusSuperTip1 = new Janus.Windows.Common.JanusSuperTip(this.components);
            this.clipboardMonitor1 = new ZenveDor.Classes.ClipboardMonitor();
            this.ribbonGroup2 = new Janus.Windows.Ribbon.RibbonGroup();
            this.buttonCommand2 = new Janus.Windows.Ribbon.ButtonCommand();
            this.imageListTestButtons = new System.Windows.Forms.ImageList(this.components);
            this.buttonBarContainerControlIR.SuspendLayout();
            this.contextMenuStripTreeviewRightclick.SuspendLayout();
            this.buttonBarContainerControlRS.SuspendLayout();
            this.buttonBarContainerControlLAN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonBarLeft)).BeginInit();
            this.buttonBarLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMenu)).BeginInit();
            this.uiPanelMenu.SuspendLayout();
            this.uiPanelMenuContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).BeginInit();
            this.uiPanelMain.SuspendLayout();
            this.uiPanelMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxPanelMain)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonBarContainerControlIR
            // 
            this.buttonBarContainerControlIR.BackColor = System.Drawing.Color.Transparent;
            this.buttonBarContainerControlIR.Controls.Add(this.treeViewIR);
            resources.ApplyResources(this.buttonBarContainerControlIR, "buttonBarContainerControlIR");
            this.buttonBarContainerControlIR.Name = "buttonBarContainerControlIR";
            // 
            // treeViewIR
            // 
            this.treeViewIR.ContextMenuStrip = this.contextMenuStripTreeviewRightclick;
            resources.ApplyResources(this.treeViewIR, "treeViewIR");
            this.treeViewIR.Name = "treeViewIR";
            this.treeViewIR.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeSelect);
            this.treeViewIR.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            this.treeViewIR.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
            this.treeViewIR.Click += new System.EventHandler(this.treeView_Click);
            this.treeViewIR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView_KeyDown);
            this.treeViewIR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            // 
            // contextMenuStripTreeviewRightclick
            // 
            this.contextMenuStripTreeviewRightclick.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStripTreeviewRightclick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addsourceToolStripMenuItem,
            this.addcontrolToolStripMenuItem,
            this.addupdownToolStripMenuItem,
            this.addfeedbackToolStripMenuItem,
            this.renameSequenceToolStripMenuItem,
            this.deleteSequenceToolStripMenuItem,
            this.duplicateSequenceToolStripMenuItem});
            this.contextMenuStripTreeviewRightclick.Name = "contextMenuStripTreeviewRightclick";
            resources.ApplyResources(this.contextMenuStripTreeviewRightclick, "contextMenuStripTreeviewRightclick");
            // 
            // addsourceToolStripMenuItem
            // 
            resources.ApplyResources(this.addsourceToolStripMenuItem, "addsourceToolStripMenuItem");
            this.addsourceToolStripMenuItem.Name = "addsourceToolStripMenuItem";
            this.addsourceToolStripMenuItem.Click += new System.EventHandler(this.addsourceToolStripMenuItem_Click);
            // 
            // addcontrolToolStripMenuItem
            // 
            resources.ApplyResources(this.addcontrolToolStripMenuItem, "addcontrolToolStripMenuItem");
            this.addcontrolToolStripMenuItem.Name = "addcontrolToolStripMenuItem";
            this.addcontrolToolStripMenuItem.Click += new System.EventHandler(this.addcontrolToolStripMenuItem_Click);
            // 
            // addupdownToolStripMenuItem
            // 
            resources.ApplyResources(this.addupdownToolStripMenuItem, "addupdownToolStripMenuItem");
            this.addupdownToolStripMenuItem.Name = "addupdownToolStripMenuItem";
            this.addupdownToolStripMenuItem.Click += new System.EventHandler(this.addupdownToolStripMenuItem_Click);
            // 
            // addfeedbackToolStripMenuItem
            // 
            this.addfeedbackToolStripMenuItem.Image = global::ZenveDor.Properties.Resources.feedbackAdd32;
            this.addfeedbackToolStripMenuItem.Name = "addfeedbackToolStripMenuItem";
            resources.ApplyResources(this.addfeedbackToolStripMenuItem, "addfeedbackToolStripMenuItem");
            this.addfeedbackToolStripMenuItem.Click += new System.EventHandler(this.addfeedbackToolStripMenuItem_Click);
            // 
            // renameSequenceToolStripMenuItem
            // 
            this.renameSequenceToolStripMenuItem.Image = global::ZenveDor.Properties.Resources.edit32;
            this.renameSequenceToolStripMenuItem.Name = "renameSequenceToolStripMenuItem";
            resources.ApplyResources(this.renameSequenceToolStripMenuItem, "renameSequenceToolStripMenuItem");
            this.renameSequenceToolStripMenuItem.Click += new System.EventHandler(this.renameSequenceToolStripMenuItem_Click);
            // 
            // deleteSequenceToolStripMenuItem
            // 
            this.deleteSequenceToolStripMenuItem.Image = global::ZenveDor.Properties.Resources.delete32;
            this.deleteSequenceToolStripMenuItem.Name = "deleteSequenceToolStripMenuItem";
            resources.ApplyResources(this.deleteSequenceToolStripMenuItem, "deleteSequenceToolStripMenuItem");
            this.deleteSequenceToolStripMenuItem.Click += new System.EventHandler(this.deleteSequenceToolStripMenuItem_Click);
            // 
            // duplicateSequenceToolStripMenuItem
            // 
            resources.ApplyResources(this.duplicateSequenceToolStripMenuItem, "duplicateSequenceToolStripMenuItem");
            this.duplicateSequenceToolStripMenuItem.Name = "duplicateSequenceToolStripMenuItem";
            this.duplicateSequenceToolStripMenuItem.Click += new System.EventHandler(this.duplicateSequenceToolStripMenuItem_Click);
            // 
            // buttonBarContainerControlRS
            // 
            this.buttonBarContainerControlRS.BackColor = System.Drawing.Color.Transparent;
            this.buttonBarContainerControlRS.Controls.Add(this.treeViewRS232);
            resources.ApplyResources(this.buttonBarContainerControlRS, "buttonBarContainerControlRS");
            this.buttonBarContainerControlRS.Name = "buttonBarContainerControlRS";
            // 
            // treeViewRS232
            // 
            this.treeViewRS232.ContextMenuStrip = this.contextMenuStripTreeviewRightclick;
            resources.ApplyResources(this.treeViewRS232, "treeViewRS232");
            this.treeViewRS232.Name = "treeViewRS232";
            this.treeViewRS232.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeSelect);
            this.treeViewRS232.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            this.treeViewRS232.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
            this.treeViewRS232.Click += new System.EventHandler(this.treeView_Click);
            this.treeViewRS232.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView_KeyDown);
            this.treeViewRS232.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            // 
            // buttonBarContainerControlLAN
            // 
            this.buttonBarContainerControlLAN.BackColor = System.Drawing.Color.Transparent;
            this.buttonBarContainerControlLAN.Controls.Add(this.treeViewLAN);
            resources.ApplyResources(this.buttonBarContainerControlLAN, "buttonBarContainerControlLAN");
            this.buttonBarContainerControlLAN.Name = "buttonBarContainerControlLAN";
            // 
            // treeViewLAN
            // 
            this.treeViewLAN.ContextMenuStrip = this.contextMenuStripTreeviewRightclick;
            resources.ApplyResources(this.treeViewLAN, "treeViewLAN");
            this.treeViewLAN.Name = "treeViewLAN";
            this.treeViewLAN.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_BeforeSelect);
            this.treeViewLAN.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            this.treeViewLAN.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_NodeMouseClick);
            this.treeViewLAN.Click += new System.EventHandler(this.treeView_Click);
            this.treeViewLAN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView_KeyDown);
            this.treeViewLAN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
            // 
            // ribbonTop
            // 
            resources.ApplyResources(this.ribbonTop, "ribbonTop");
            this.ribbonTop.ContextualTabs.AddRange(new Janus.Windows.Ribbon.RibbonContextualTab[] {
            this.ribbonContextualTabDesign});
            this.ribbonTop.ControlBoxMenu.BottomCommands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.dropDownCommandExit,
            this.dropDownCommandSettings});
            this.ribbonTop.ControlBoxMenu.LeftCommands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.dropDownCommandNew,
            this.dropDownCommandOpen,
            this.dropDownCommandSave,
            this.separatorCommand2,
            this.dropDownCommandClose});
            this.ribbonTop.ControlBoxMenu.SuperTipSettings.ImageListProvider = this.ribbonTop.ControlBoxMenu;
            this.ribbonTop.ForeColorDark = System.Drawing.Color.Black;
            this.ribbonTop.ForeColorLight = System.Drawing.Color.Black;
            this.ribbonTop.ImageList = this.imageList16;
            this.ribbonTop.LargeImageList = this.imageList32;
            this.ribbonTop.Name = "ribbonTop";
            this.ribbonTop.QuickAccessCommands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.buttonCommandNew,
            this.buttonCommandOpen,
            this.buttonCommandSave});
            this.ribbonTop.QuickAccessCustomizeList.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.buttonCommandNew,
            this.buttonCommandOpen,
            this.buttonCommandSave,
            this.buttonCommandSaveas,
            this.buttonCommandSaveasuser,
            this.buttonCommandCopy,
            this.buttonCommandCut,
            this.buttonCommandPaste});
            this.ribbonTop.SettingsKey = "ribbonTop";
            this.ribbonTop.SuperTipComponent.AutoPopDelay = 9000;
            this.ribbonTop.SuperTipComponent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonTop.SuperTipComponent.ImageList = this.imageList16;
            this.ribbonTop.Tabs.AddRange(new Janus.Windows.Ribbon.RibbonTab[] {
            this.ribbonTabFile,
            this.ribbonTabEdit,
            this.ribbonTabHelp});
            // 
            // ribbonContextualTabDesign
            // 
            this.ribbonContextualTabDesign.BackColor = System.Drawing.Color.DarkOrange;
            this.ribbonContextualTabDesign.Key = "ContextualTabDesign";
            this.ribbonContextualTabDesign.Name = "ribbonContextualTabDesign";
            this.ribbonContextualTabDesign.Tabs.AddRange(new Janus.Windows.Ribbon.RibbonTab[] {
            this.ribbonTabDesign});
            resources.ApplyResources(this.ribbonContextualTabDesign, "ribbonContextualTabDesign");
            this.ribbonContextualTabDesign.Visible = false;
            // 
            // ribbonTabDesign
            // 
            this.ribbonTabDesign.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.ribbonGroupInpFormat,
            this.ribbonGroupInformation,
            this.ribbonGroupSpecialChars,
            this.ribbonGroupSequences,
            this.ribbonGroupVolume,
            this.ribbonGroupFeedbackReply});
            this.ribbonTabDesign.Key = "ribbonTabDesign";
            this.ribbonTabDesign.KeyTip = "D";
            this.ribbonTabDesign.Name = "ribbonTabDesign";
            resources.ApplyResources(this.ribbonTabDesign, "ribbonTabDesign");
            // 
            // ribbonGroupInpFormat
            // 
            this.ribbonGroupInpFormat.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.buttonCommandChar,
            this.buttonCommandHex,
            this.buttonCommandDec});
            this.ribbonGroupInpFormat.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupInpFormat;
            resources.ApplyResources(this.ribbonGroupInpFormat, "ribbonGroupInpFormat");
            this.ribbonGroupInpFormat.Key = "ribbonInputFormat";
            this.ribbonGroupInpFormat.Name = "ribbonGroupInpFormat";
            this.ribbonGroupInpFormat.SuperTipSettings.ImageListProvider = this.ribbonGroupInpFormat;
            // 
            // buttonCommandChar
            // 
            this.buttonCommandChar.ActAsOptionButton = true;
            this.buttonCommandChar.CheckOnClick = true;
            this.buttonCommandChar.Key = "buttonCommand1";
            resources.ApplyResources(this.buttonCommandChar, "buttonCommandChar");
            this.buttonCommandChar.Name = "buttonCommandChar";
            this.buttonCommandChar.Style = Janus.Windows.Ribbon.CommandStyle.Stacking;
            this.buttonCommandChar.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandChar.SuperTipSettings.FooterText = resources.GetString("buttonCommandChar.SuperTipSettings.FooterText");
            this.buttonCommandChar.SuperTipSettings.HeaderText = resources.GetString("buttonCommandChar.SuperTipSettings.HeaderText");
            this.buttonCommandChar.SuperTipSettings.ImageListProvider = this.buttonCommandChar;
            this.buttonCommandChar.SuperTipSettings.Text = resources.GetString("buttonCommandChar.SuperTipSettings.Text");
            this.buttonCommandChar.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandChar_Click);
            // 
            // buttonCommandHex
            // 
            this.buttonCommandHex.ActAsOptionButton = true;
            this.buttonCommandHex.CheckOnClick = true;
            this.buttonCommandHex.Key = "buttonCommand2";
            resources.ApplyResources(this.buttonCommandHex, "buttonCommandHex");
            this.buttonCommandHex.Name = "buttonCommandHex";
            this.buttonCommandHex.Style = Janus.Windows.Ribbon.CommandStyle.Stacking;
            this.buttonCommandHex.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandHex.SuperTipSettings.FooterText = resources.GetString("buttonCommandHex.SuperTipSettings.FooterText");
            this.buttonCommandHex.SuperTipSettings.HeaderText = resources.GetString("buttonCommandHex.SuperTipSettings.HeaderText");
            this.buttonCommandHex.SuperTipSettings.ImageListProvider = this.buttonCommandHex;
            this.buttonCommandHex.SuperTipSettings.Text = resources.GetString("buttonCommandHex.SuperTipSettings.Text");
            this.buttonCommandHex.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandHex_Click);
            // 
            // buttonCommandDec
            // 
            this.buttonCommandDec.ActAsOptionButton = true;
            this.buttonCommandDec.Checked = true;
            this.buttonCommandDec.CheckOnClick = true;
            this.buttonCommandDec.Key = "buttonCommand3";
            resources.ApplyResources(this.buttonCommandDec, "buttonCommandDec");
            this.buttonCommandDec.Name = "buttonCommandDec";
            this.buttonCommandDec.Style = Janus.Windows.Ribbon.CommandStyle.Stacking;
            this.buttonCommandDec.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandDec.SuperTipSettings.FooterText = resources.GetString("buttonCommandDec.SuperTipSettings.FooterText");
            this.buttonCommandDec.SuperTipSettings.HeaderText = resources.GetString("buttonCommandDec.SuperTipSettings.HeaderText");
            this.buttonCommandDec.SuperTipSettings.ImageListProvider = this.buttonCommandDec;
            this.buttonCommandDec.SuperTipSettings.Text = resources.GetString("buttonCommandDec.SuperTipSettings.Text");
            this.buttonCommandDec.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandDec_Click);
            // 
            // ribbonGroupInformation
            // 
            this.ribbonGroupInformation.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.labelCommandCharNo,
            this.separatorCommand1,
            this.labelCommandChar,
            this.labelCommandHex,
            this.labelCommandDecimal});
            this.ribbonGroupInformation.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupInformation;
            resources.ApplyResources(this.ribbonGroupInformation, "ribbonGroupInformation");
            this.ribbonGroupInformation.Key = "ribbonCharInfo";
            this.ribbonGroupInformation.Name = "ribbonGroupInformation";
            this.ribbonGroupInformation.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.ribbonGroupInformation.SuperTipSettings.FooterText = resources.GetString("ribbonGroupInformation.SuperTipSettings.FooterText");
            this.ribbonGroupInformation.SuperTipSettings.HeaderText = resources.GetString("ribbonGroupInformation.SuperTipSettings.HeaderText");
            this.ribbonGroupInformation.SuperTipSettings.ImageListProvider = this.ribbonGroupInformation;
            this.ribbonGroupInformation.SuperTipSettings.Text = resources.GetString("ribbonGroupInformation.SuperTipSettings.Text");
            // 
            // labelCommandCharNo
            // 
            resources.ApplyResources(this.labelCommandCharNo, "labelCommandCharNo");
            this.labelCommandCharNo.Key = "labelCommand1";
            this.labelCommandCharNo.Name = "labelCommandCharNo";
            this.labelCommandCharNo.SuperTipSettings.ImageListProvider = this.labelCommandCharNo;
            // 
            // separatorCommand1
            // 
            this.separatorCommand1.Key = "separatorCommand1";
            this.separatorCommand1.Name = "separatorCommand1";
            // 
            // labelCommandChar
            // 
            this.labelCommandChar.Key = "Char";
            this.labelCommandChar.Name = "labelCommandChar";
            this.labelCommandChar.SuperTipSettings.ImageListProvider = this.labelCommandChar;
            resources.ApplyResources(this.labelCommandChar, "labelCommandChar");
            // 
            // labelCommandHex
            // 
            this.labelCommandHex.Key = "Hex";
            this.labelCommandHex.Name = "labelCommandHex";
            this.labelCommandHex.SuperTipSettings.ImageListProvider = this.labelCommandHex;
            resources.ApplyResources(this.labelCommandHex, "labelCommandHex");
            // 
            // labelCommandDecimal
            // 
            this.labelCommandDecimal.Key = "Decimal";
            this.labelCommandDecimal.Name = "labelCommandDecimal";
            this.labelCommandDecimal.SuperTipSettings.ImageListProvider = this.labelCommandDecimal;
            resources.ApplyResources(this.labelCommandDecimal, "labelCommandDecimal");
            // 
            // ribbonGroupSpecialChars
            // 
            this.ribbonGroupSpecialChars.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.gallerySpecialChars});
            this.ribbonGroupSpecialChars.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupSpecialChars;
            resources.ApplyResources(this.ribbonGroupSpecialChars, "ribbonGroupSpecialChars");
            this.ribbonGroupSpecialChars.Key = "ribbonSpecialChars";
            this.ribbonGroupSpecialChars.Name = "ribbonGroupSpecialChars";
            this.ribbonGroupSpecialChars.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.ribbonGroupSpecialChars.SuperTipSettings.FooterText = resources.GetString("ribbonGroupSpecialChars.SuperTipSettings.FooterText");
            this.ribbonGroupSpecialChars.SuperTipSettings.HeaderText = resources.GetString("ribbonGroupSpecialChars.SuperTipSettings.HeaderText");
            this.ribbonGroupSpecialChars.SuperTipSettings.ImageListProvider = this.ribbonGroupSpecialChars;
            this.ribbonGroupSpecialChars.SuperTipSettings.Text = resources.GetString("ribbonGroupSpecialChars.SuperTipSettings.Text");
            // 
            // gallerySpecialChars
            // 
            resources.ApplyResources(this.gallerySpecialChars, "gallerySpecialChars");
            this.gallerySpecialChars.ItemsBackColor = System.Drawing.Color.Empty;
            this.gallerySpecialChars.Key = "gallery1";
            this.gallerySpecialChars.MaxDropDownItems = 50;
            this.gallerySpecialChars.MaxGalleryColumns = 5;
            this.gallerySpecialChars.Name = "gallerySpecialChars";
            this.gallerySpecialChars.SuperTipSettings.ImageListProvider = this.gallerySpecialChars;
            this.gallerySpecialChars.SelectedItemChanged += new System.EventHandler(this.gallerySpecialChars_SelectedItemChanged);
            // 
            // ribbonGroupSequences
            // 
            this.ribbonGroupSequences.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.buttonCommandAddSource,
            this.buttonCommandAddControl,
            this.buttonCommandAddUpDown,
            this.buttonCommandAddFeedback,
            this.buttonCommandEditCommand,
            this.buttonCommandDeleteCommand,
            this.buttonCommandDuplicateCommand,
            this.buttonCommandCopySequences});
            this.ribbonGroupSequences.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupSequences;
            resources.ApplyResources(this.ribbonGroupSequences, "ribbonGroupSequences");
            this.ribbonGroupSequences.Key = "ribbonSequences";
            this.ribbonGroupSequences.Name = "ribbonGroupSequences";
            this.ribbonGroupSequences.SuperTipSettings.ImageListProvider = this.ribbonGroupSequences;
            // 
            // buttonCommandAddSource
            // 
            resources.ApplyResources(this.buttonCommandAddSource, "buttonCommandAddSource");
            this.buttonCommandAddSource.Key = "AddSource";
            this.buttonCommandAddSource.Name = "buttonCommandAddSource";
            this.buttonCommandAddSource.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandAddSource.SuperTipSettings.FooterText = resources.GetString("buttonCommandAddSource.SuperTipSettings.FooterText");
            this.buttonCommandAddSource.SuperTipSettings.HeaderText = resources.GetString("buttonCommandAddSource.SuperTipSettings.HeaderText");
            this.buttonCommandAddSource.SuperTipSettings.ImageListProvider = this.buttonCommandAddSource;
            this.buttonCommandAddSource.SuperTipSettings.Text = resources.GetString("buttonCommandAddSource.SuperTipSettings.Text");
            this.buttonCommandAddSource.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonSequenceAddSource_Click);
            // 
            // buttonCommandAddControl
            // 
            this.buttonCommandAddControl.Key = "AddControl";
            resources.ApplyResources(this.buttonCommandAddControl, "buttonCommandAddControl");
            this.buttonCommandAddControl.Name = "buttonCommandAddControl";
            this.buttonCommandAddControl.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandAddControl.SuperTipSettings.FooterText = resources.GetString("buttonCommandAddControl.SuperTipSettings.FooterText");
            this.buttonCommandAddControl.SuperTipSettings.HeaderText = resources.GetString("buttonCommandAddControl.SuperTipSettings.HeaderText");
            this.buttonCommandAddControl.SuperTipSettings.ImageListProvider = this.buttonCommandAddControl;
            this.buttonCommandAddControl.SuperTipSettings.Text = resources.GetString("buttonCommandAddControl.SuperTipSettings.Text");
            this.buttonCommandAddControl.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonSequenceAddControl_Click);
            // 
            // buttonCommandAddUpDown
            // 
            this.buttonCommandAddUpDown.Key = "AddUpDown";
            resources.ApplyResources(this.buttonCommandAddUpDown, "buttonCommandAddUpDown");
            this.buttonCommandAddUpDown.Name = "buttonCommandAddUpDown";
            this.buttonCommandAddUpDown.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandAddUpDown.SuperTipSettings.FooterText = resources.GetString("buttonCommandAddUpDown.SuperTipSettings.FooterText");
            this.buttonCommandAddUpDown.SuperTipSettings.HeaderText = resources.GetString("buttonCommandAddUpDown.SuperTipSettings.HeaderText");
            this.buttonCommandAddUpDown.SuperTipSettings.ImageListProvider = this.buttonCommandAddUpDown;
            this.buttonCommandAddUpDown.SuperTipSettings.Text = resources.GetString("buttonCommandAddUpDown.SuperTipSettings.Text");
            this.buttonCommandAddUpDown.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonSequenceAddUpDown_Click);
            // 
            // buttonCommandAddFeedback
            // 
            this.buttonCommandAddFeedback.Key = "AddFeedback";
            resources.ApplyResources(this.buttonCommandAddFeedback, "buttonCommandAddFeedback");
            this.buttonCommandAddFeedback.Name = "buttonCommandAddFeedback";
            this.buttonCommandAddFeedback.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandAddFeedback.SuperTipSettings.FooterText = resources.GetString("buttonCommandAddFeedback.SuperTipSettings.FooterText");
            this.buttonCommandAddFeedback.SuperTipSettings.HeaderText = resources.GetString("buttonCommandAddFeedback.SuperTipSettings.HeaderText");
            this.buttonCommandAddFeedback.SuperTipSettings.ImageListProvider = this.buttonCommandAddFeedback;
            this.buttonCommandAddFeedback.SuperTipSettings.Text = resources.GetString("buttonCommandAddFeedback.SuperTipSettings.Text");
            this.buttonCommandAddFeedback.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandAddFeedback_Click);
            // 
            // buttonCommandEditCommand
            // 
            this.buttonCommandEditCommand.Key = "RenameCommand";
            resources.ApplyResources(this.buttonCommandEditCommand, "buttonCommandEditCommand");
            this.buttonCommandEditCommand.Name = "buttonCommandEditCommand";
            this.buttonCommandEditCommand.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandEditCommand.SuperTipSettings.FooterText = resources.GetString("buttonCommandEditCommand.SuperTipSettings.FooterText");
            this.buttonCommandEditCommand.SuperTipSettings.HeaderText = resources.GetString("buttonCommandEditCommand.SuperTipSettings.HeaderText");
            this.buttonCommandEditCommand.SuperTipSettings.ImageListProvider = this.buttonCommandEditCommand;
            this.buttonCommandEditCommand.SuperTipSettings.Text = resources.GetString("buttonCommandEditCommand.SuperTipSettings.Text");
            this.buttonCommandEditCommand.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandEdit_Click);
            // 
            // buttonCommandDeleteCommand
            // 
            this.buttonCommandDeleteCommand.Key = "DeleteCommand";
            resources.ApplyResources(this.buttonCommandDeleteCommand, "buttonCommandDeleteCommand");
            this.buttonCommandDeleteCommand.Name = "buttonCommandDeleteCommand";
            this.buttonCommandDeleteCommand.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandDeleteCommand.SuperTipSettings.FooterText = resources.GetString("buttonCommandDeleteCommand.SuperTipSettings.FooterText");
            this.buttonCommandDeleteCommand.SuperTipSettings.HeaderText = resources.GetString("buttonCommandDeleteCommand.SuperTipSettings.HeaderText");
            this.buttonCommandDeleteCommand.SuperTipSettings.ImageListProvider = this.buttonCommandDeleteCommand;
            this.buttonCommandDeleteCommand.SuperTipSettings.Text = resources.GetString("buttonCommandDeleteCommand.SuperTipSettings.Text");
            this.buttonCommandDeleteCommand.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonSequenceDelete_Click);
            // 
            // buttonCommandDuplicateCommand
            // 
            resources.ApplyResources(this.buttonCommandDuplicateCommand, "buttonCommandDuplicateCommand");
            this.buttonCommandDuplicateCommand.Key = "Duplicate";
            this.buttonCommandDuplicateCommand.Name = "buttonCommandDuplicateCommand";
            this.buttonCommandDuplicateCommand.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_24x24;
            this.buttonCommandDuplicateCommand.SuperTipSettings.FooterText = resources.GetString("buttonCommandDuplicateCommand.SuperTipSettings.FooterText");
            this.buttonCommandDuplicateCommand.SuperTipSettings.HeaderText = resources.GetString("buttonCommandDuplicateCommand.SuperTipSettings.HeaderText");
            this.buttonCommandDuplicateCommand.SuperTipSettings.ImageListProvider = this.buttonCommandDuplicateCommand;
            this.buttonCommandDuplicateCommand.SuperTipSettings.Text = resources.GetString("buttonCommandDuplicateCommand.SuperTipSettings.Text");
            this.buttonCommandDuplicateCommand.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandDuplicateCommand_Click);
            // 
            // buttonCommandCopySequences
            // 
            this.buttonCommandCopySequences.Key = "copySequences";
            resources.ApplyResources(this.buttonCommandCopySequences, "buttonCommandCopySequences");
            this.buttonCommandCopySequences.Name = "buttonCommandCopySequences";
            this.buttonCommandCopySequences.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandCopySequences.SuperTipSettings.FooterText = resources.GetString("buttonCommandCopySequences.SuperTipSettings.FooterText");
            this.buttonCommandCopySequences.SuperTipSettings.HeaderText = resources.GetString("buttonCommandCopySequences.SuperTipSettings.HeaderText");
            this.buttonCommandCopySequences.SuperTipSettings.ImageListProvider = this.buttonCommandCopySequences;
            this.buttonCommandCopySequences.SuperTipSettings.Text = resources.GetString("buttonCommandCopySequences.SuperTipSettings.Text");
            this.buttonCommandCopySequences.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandCopySequences_Click);
            // 
            // ribbonGroupVolume
            // 
            this.ribbonGroupVolume.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.buttonCommandVolumeContinuous,
            this.buttonCommandVolumeStartStop,
            this.buttonCommandVolumeInDecrement,
            this.separatorCommand3,
            this.dropDownCommandChecksum,
            this.dropDownCommandCount});
            this.ribbonGroupVolume.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupVolume;
            resources.ApplyResources(this.ribbonGroupVolume, "ribbonGroupVolume");
            this.ribbonGroupVolume.Key = "ribbonVolume";
            this.ribbonGroupVolume.Name = "ribbonGroupVolume";
            this.ribbonGroupVolume.SuperTipSettings.ImageListProvider = this.ribbonGroupVolume;
            // 
            // buttonCommandVolumeContinuous
            // 
            this.buttonCommandVolumeContinuous.ActAsOptionButton = true;
            this.buttonCommandVolumeContinuous.CheckOnClick = true;
            resources.ApplyResources(this.buttonCommandVolumeContinuous, "buttonCommandVolumeContinuous");
            this.buttonCommandVolumeContinuous.Key = "buttonCommand1";
            this.buttonCommandVolumeContinuous.Name = "buttonCommandVolumeContinuous";
            this.buttonCommandVolumeContinuous.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
            this.buttonCommandVolumeContinuous.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandVolumeContinuous.SuperTipSettings.FooterText = resources.GetString("buttonCommandVolumeContinuous.SuperTipSettings.FooterText");
            this.buttonCommandVolumeContinuous.SuperTipSettings.HeaderText = resources.GetString("buttonCommandVolumeContinuous.SuperTipSettings.HeaderText");
            this.buttonCommandVolumeContinuous.SuperTipSettings.ImageListProvider = this.buttonCommandVolumeContinuous;
            this.buttonCommandVolumeContinuous.SuperTipSettings.Text = resources.GetString("buttonCommandVolumeContinuous.SuperTipSettings.Text");
            this.buttonCommandVolumeContinuous.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandVolumeContinuous_Click);
            // 
            // buttonCommandVolumeStartStop
            // 
            this.buttonCommandVolumeStartStop.ActAsOptionButton = true;
            this.buttonCommandVolumeStartStop.CheckOnClick = true;
            resources.ApplyResources(this.buttonCommandVolumeStartStop, "buttonCommandVolumeStartStop");
            this.buttonCommandVolumeStartStop.Key = "buttonCommand2";
            this.buttonCommandVolumeStartStop.Name = "buttonCommandVolumeStartStop";
            this.buttonCommandVolumeStartStop.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
            this.buttonCommandVolumeStartStop.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandVolumeStartStop.SuperTipSettings.FooterText = resources.GetString("buttonCommandVolumeStartStop.SuperTipSettings.FooterText");
            this.buttonCommandVolumeStartStop.SuperTipSettings.HeaderText = resources.GetString("buttonCommandVolumeStartStop.SuperTipSettings.HeaderText");
            this.buttonCommandVolumeStartStop.SuperTipSettings.ImageListProvider = this.buttonCommandVolumeStartStop;
            this.buttonCommandVolumeStartStop.SuperTipSettings.Text = resources.GetString("buttonCommandVolumeStartStop.SuperTipSettings.Text");
            this.buttonCommandVolumeStartStop.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandVolumeStartStop_Click);
            // 
            // buttonCommandVolumeInDecrement
            // 
            this.buttonCommandVolumeInDecrement.ActAsOptionButton = true;
            this.buttonCommandVolumeInDecrement.Checked = true;
            this.buttonCommandVolumeInDecrement.CheckOnClick = true;
            resources.ApplyResources(this.buttonCommandVolumeInDecrement, "buttonCommandVolumeInDecrement");
            this.buttonCommandVolumeInDecrement.Key = "buttonCommand3";
            this.buttonCommandVolumeInDecrement.Name = "buttonCommandVolumeInDecrement";
            this.buttonCommandVolumeInDecrement.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
            this.buttonCommandVolumeInDecrement.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandVolumeInDecrement.SuperTipSettings.FooterText = resources.GetString("buttonCommandVolumeInDecrement.SuperTipSettings.FooterText");
            this.buttonCommandVolumeInDecrement.SuperTipSettings.HeaderText = resources.GetString("buttonCommandVolumeInDecrement.SuperTipSettings.HeaderText");
            this.buttonCommandVolumeInDecrement.SuperTipSettings.ImageListProvider = this.buttonCommandVolumeInDecrement;
            this.buttonCommandVolumeInDecrement.SuperTipSettings.Text = resources.GetString("buttonCommandVolumeInDecrement.SuperTipSettings.Text");
            this.buttonCommandVolumeInDecrement.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandVolumeInDecrement_Click);
            // 
            // separatorCommand3
            // 
            this.separatorCommand3.Key = "separatorCommand3";
            this.separatorCommand3.Name = "separatorCommand3";
            // 
            // dropDownCommandChecksum
            // 
            this.dropDownCommandChecksum.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.dropDownCommandDefineChecksum,
            this.dropDownCommandRemoveChecksum});
            this.dropDownCommandChecksum.Key = "dropDownCommand2";
            resources.ApplyResources(this.dropDownCommandChecksum, "dropDownCommandChecksum");
            this.dropDownCommandChecksum.Name = "dropDownCommandChecksum";
            this.dropDownCommandChecksum.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.dropDownCommandChecksum.SuperTipSettings.FooterText = resources.GetString("dropDownCommandChecksum.SuperTipSettings.FooterText");
            this.dropDownCommandChecksum.SuperTipSettings.HeaderText = resources.GetString("dropDownCommandChecksum.SuperTipSettings.HeaderText");
            this.dropDownCommandChecksum.SuperTipSettings.ImageListProvider = this.dropDownCommandChecksum;
            this.dropDownCommandChecksum.SuperTipSettings.Text = resources.GetString("dropDownCommandChecksum.SuperTipSettings.Text");
            // 
            // dropDownCommandDefineChecksum
            // 
            resources.ApplyResources(this.dropDownCommandDefineChecksum, "dropDownCommandDefineChecksum");
            this.dropDownCommandDefineChecksum.Key = "dropDownCommand2";
            this.dropDownCommandDefineChecksum.Name = "dropDownCommandDefineChecksum";
            this.dropDownCommandDefineChecksum.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.dropDownCommandDefineChecksum.SuperTipSettings.FooterText = resources.GetString("dropDownCommandDefineChecksum.SuperTipSettings.FooterText");
            this.dropDownCommandDefineChecksum.SuperTipSettings.HeaderText = resources.GetString("dropDownCommandDefineChecksum.SuperTipSettings.HeaderText");
            this.dropDownCommandDefineChecksum.SuperTipSettings.ImageListProvider = this.dropDownCommandDefineChecksum;
            this.dropDownCommandDefineChecksum.SuperTipSettings.Text = resources.GetString("dropDownCommandDefineChecksum.SuperTipSettings.Text");
            this.dropDownCommandDefineChecksum.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dropDownCommandDefineChecksum_Click);
            // 
            // dropDownCommandRemoveChecksum
            // 
            resources.ApplyResources(this.dropDownCommandRemoveChecksum, "dropDownCommandRemoveChecksum");
            this.dropDownCommandRemoveChecksum.Key = "dropDownCommand5";
            this.dropDownCommandRemoveChecksum.Name = "dropDownCommandRemoveChecksum";
            this.dropDownCommandRemoveChecksum.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.dropDownCommandRemoveChecksum.SuperTipSettings.FooterText = resources.GetString("dropDownCommandRemoveChecksum.SuperTipSettings.FooterText");
            this.dropDownCommandRemoveChecksum.SuperTipSettings.HeaderText = resources.GetString("dropDownCommandRemoveChecksum.SuperTipSettings.HeaderText");
            this.dropDownCommandRemoveChecksum.SuperTipSettings.ImageListProvider = this.dropDownCommandRemoveChecksum;
            this.dropDownCommandRemoveChecksum.SuperTipSettings.Text = resources.GetString("dropDownCommandRemoveChecksum.SuperTipSettings.Text");
            this.dropDownCommandRemoveChecksum.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dropDownCommandRemoveChecksum_Click);
            // 
            // dropDownCommandCount
            // 
            this.dropDownCommandCount.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.dropDownCommand3,
            this.dropDownCommand1,
            this.dropDownCommand4});
            this.dropDownCommandCount.Key = "dropDownCommand2";
            resources.ApplyResources(this.dropDownCommandCount, "dropDownCommandCount");
            this.dropDownCommandCount.Name = "dropDownCommandCount";
            this.dropDownCommandCount.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.dropDownCommandCount.SuperTipSettings.FooterText = resources.GetString("dropDownCommandCount.SuperTipSettings.FooterText");
            this.dropDownCommandCount.SuperTipSettings.HeaderText = resources.GetString("dropDownCommandCount.SuperTipSettings.HeaderText");
            this.dropDownCommandCount.SuperTipSettings.ImageListProvider = this.dropDownCommandCount;
            this.dropDownCommandCount.SuperTipSettings.Text = resources.GetString("dropDownCommandCount.SuperTipSettings.Text");
            // 
            // dropDownCommand3
            // 
            resources.ApplyResources(this.dropDownCommand3, "dropDownCommand3");
            this.dropDownCommand3.Key = "dropDownCommand3";
            this.dropDownCommand3.Name = "dropDownCommand3";
            this.dropDownCommand3.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.dropDownCommand3.SuperTipSettings.FooterText = resources.GetString("dropDownCommand3.SuperTipSettings.FooterText");
            this.dropDownCommand3.SuperTipSettings.HeaderText = resources.GetString("dropDownCommand3.SuperTipSettings.HeaderText");
            this.dropDownCommand3.SuperTipSettings.ImageListProvider = this.dropDownCommand3;
            this.dropDownCommand3.SuperTipSettings.Text = resources.GetString("dropDownCommand3.SuperTipSettings.Text");
            this.dropDownCommand3.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dropDownCommandCountAdd_Click);
            // 
            // dropDownCommand1
            // 
            resources.ApplyResources(this.dropDownCommand1, "dropDownCommand1");
            this.dropDownCommand1.Key = secondCountKey;
            this.dropDownCommand1.Name = "dropDownCommand1";
            this.dropDownCommand1.SuperTipSettings.ImageListProvider = this.dropDownCommand1;
            this.dropDownCommand1.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dropDownCommandSecondCountAdd_Click);
            // 
            // dropDownCommand4
            // 
            resources.ApplyResources(this.dropDownCommand4, "dropDownCommand4");
            this.dropDownCommand4.Key = "dropDownCommand4";
            this.dropDownCommand4.Name = "dropDownCommand4";
            this.dropDownCommand4.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.dropDownCommand4.SuperTipSettings.FooterText = resources.GetString("dropDownCommand4.SuperTipSettings.FooterText");
            this.dropDownCommand4.SuperTipSettings.HeaderText = resources.GetString("dropDownCommand4.SuperTipSettings.HeaderText");
            this.dropDownCommand4.SuperTipSettings.ImageListProvider = this.dropDownCommand4;
            this.dropDownCommand4.SuperTipSettings.Text = resources.GetString("dropDownCommand4.SuperTipSettings.Text");
            this.dropDownCommand4.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dropDownCommandCountRemove_Click);
            // 
            // ribbonGroupFeedbackReply
            // 
            this.ribbonGroupFeedbackReply.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.buttonCommandAddReply,
            this.buttonCommandRenameReply,
            this.buttonCommandDeleteReply});
            this.ribbonGroupFeedbackReply.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupFeedbackReply;
            this.ribbonGroupFeedbackReply.Key = "ribbonGroupFeedbackReply";
            this.ribbonGroupFeedbackReply.Name = "ribbonGroupFeedbackReply";
            this.ribbonGroupFeedbackReply.SuperTipSettings.ImageListProvider = this.ribbonGroupFeedbackReply;
            resources.ApplyResources(this.ribbonGroupFeedbackReply, "ribbonGroupFeedbackReply");
            // 
            // buttonCommandAddReply
            // 
            this.buttonCommandAddReply.Key = "AddReply";
            resources.ApplyResources(this.buttonCommandAddReply, "buttonCommandAddReply");
            this.buttonCommandAddReply.Name = "buttonCommandAddReply";
            this.buttonCommandAddReply.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandAddReply.SuperTipSettings.FooterText = resources.GetString("buttonCommandAddReply.SuperTipSettings.FooterText");
            this.buttonCommandAddReply.SuperTipSettings.HeaderText = resources.GetString("buttonCommandAddReply.SuperTipSettings.HeaderText");
            this.buttonCommandAddReply.SuperTipSettings.ImageListProvider = this.buttonCommandAddReply;
            this.buttonCommandAddReply.SuperTipSettings.Text = resources.GetString("buttonCommandAddReply.SuperTipSettings.Text");
            this.buttonCommandAddReply.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandAddReply_Click);
            // 
            // buttonCommandRenameReply
            // 
            this.buttonCommandRenameReply.Key = "RenameReply";
            resources.ApplyResources(this.buttonCommandRenameReply, "buttonCommandRenameReply");
            this.buttonCommandRenameReply.Name = "buttonCommandRenameReply";
            this.buttonCommandRenameReply.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandRenameReply.SuperTipSettings.FooterText = resources.GetString("buttonCommandRenameReply.SuperTipSettings.FooterText");
            this.buttonCommandRenameReply.SuperTipSettings.HeaderText = resources.GetString("buttonCommandRenameReply.SuperTipSettings.HeaderText");
            this.buttonCommandRenameReply.SuperTipSettings.ImageListProvider = this.buttonCommandRenameReply;
            this.buttonCommandRenameReply.SuperTipSettings.Text = resources.GetString("buttonCommandRenameReply.SuperTipSettings.Text");
            this.buttonCommandRenameReply.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandRenameReply_Click);
            // 
            // buttonCommandDeleteReply
            // 
            this.buttonCommandDeleteReply.Key = "DeleteReply";
            resources.ApplyResources(this.buttonCommandDeleteReply, "buttonCommandDeleteReply");
            this.buttonCommandDeleteReply.Name = "buttonCommandDeleteReply";
            this.buttonCommandDeleteReply.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandDeleteReply.SuperTipSettings.FooterText = resources.GetString("buttonCommandDeleteReply.SuperTipSettings.FooterText");
            this.buttonCommandDeleteReply.SuperTipSettings.HeaderText = resources.GetString("buttonCommandDeleteReply.SuperTipSettings.HeaderText");
            this.buttonCommandDeleteReply.SuperTipSettings.ImageListProvider = this.buttonCommandDeleteReply;
            this.buttonCommandDeleteReply.SuperTipSettings.Text = resources.GetString("buttonCommandDeleteReply.SuperTipSettings.Text");
            this.buttonCommandDeleteReply.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandDeleteReply_Click);
            // 
            // dropDownCommandExit
            // 
            resources.ApplyResources(this.dropDownCommandExit, "dropDownCommandExit");
            this.dropDownCommandExit.Key = "Exit";
            this.dropDownCommandExit.Name = "dropDownCommandExit";
            this.dropDownCommandExit.SuperTipSettings.ImageListProvider = this.dropDownCommandExit;
            this.dropDownCommandExit.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dropDownCommandExit_Click);
            // 
            // dropDownCommandSettings
            // 
            resources.ApplyResources(this.dropDownCommandSettings, "dropDownCommandSettings");
            this.dropDownCommandSettings.Key = "Settings";
            this.dropDownCommandSettings.Name = "dropDownCommandSettings";
            this.dropDownCommandSettings.SuperTipSettings.ImageListProvider = this.dropDownCommandSettings;
            this.dropDownCommandSettings.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dropDownCommandSettings_Click);
            // 
            // dropDownCommandNew
            // 
            this.dropDownCommandNew.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.dropDownCommandNew_,
            this.dropDownCommandNewfromtemp});
            this.dropDownCommandNew.Key = "New";
            resources.ApplyResources(this.dropDownCommandNew, "dropDownCommandNew");
            this.dropDownCommandNew.Name = "dropDownCommandNew";
            this.dropDownCommandNew.SuperTipSettings.ImageListProvider = this.dropDownCommandNew;
            // 
            // dropDownCommandNew_
            // 
            this.dropDownCommandNew_.Key = "New";
            resources.ApplyResources(this.dropDownCommandNew_, "dropDownCommandNew_");
            this.dropDownCommandNew_.Name = "dropDownCommandNew_";
            this.dropDownCommandNew_.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.dropDownCommandNew_.SuperTipSettings.ImageListProvider = this.dropDownCommandNew_;
            this.dropDownCommandNew_.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dropDownCommandNew__Click);
            // 
            // dropDownCommandNewfromtemp
            // 
            this.dropDownCommandNewfromtemp.DropDownStyle = Janus.Windows.Ribbon.DropDownButtonStyle.Application;
            this.dropDownCommandNewfromtemp.Key = "NewFromTemplate";
            resources.ApplyResources(this.dropDownCommandNewfromtemp, "dropDownCommandNewfromtemp");
            this.dropDownCommandNewfromtemp.Name = "dropDownCommandNewfromtemp";
            this.dropDownCommandNewfromtemp.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.dropDownCommandNewfromtemp.SuperTipSettings.ImageListProvider = this.dropDownCommandNewfromtemp;
            // 
            // dropDownCommandOpen
            // 
            this.dropDownCommandOpen.Key = "Open";
            resources.ApplyResources(this.dropDownCommandOpen, "dropDownCommandOpen");
            this.dropDownCommandOpen.Name = "dropDownCommandOpen";
            this.dropDownCommandOpen.SuperTipSettings.ImageListProvider = this.dropDownCommandOpen;
            this.dropDownCommandOpen.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dropDownCommandOpen_Click);
            // 
            // dropDownCommandSave
            // 
            this.dropDownCommandSave.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.dropDownCommandSave_,
            this.dropDownCommandSaveas,
            this.dropDownCommandSaveasuser});
            this.dropDownCommandSave.Key = "Save";
            resources.ApplyResources(this.dropDownCommandSave, "dropDownCommandSave");
            this.dropDownCommandSave.Name = "dropDownCommandSave";
            this.dropDownCommandSave.SuperTipSettings.ImageListProvider = this.dropDownCommandSave;
            // 
            // dropDownCommandSave_
            // 
            this.dropDownCommandSave_.Key = "Save";
            resources.ApplyResources(this.dropDownCommandSave_, "dropDownCommandSave_");
            this.dropDownCommandSave_.Name = "dropDownCommandSave_";
            this.dropDownCommandSave_.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.dropDownCommandSave_.SuperTipSettings.ImageListProvider = this.dropDownCommandSave_;
            this.dropDownCommandSave_.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dropDownCommandSave__Click);
            // 
            // dropDownCommandSaveas
            // 
            this.dropDownCommandSaveas.Key = "SaveAs";
            resources.ApplyResources(this.dropDownCommandSaveas, "dropDownCommandSaveas");
            this.dropDownCommandSaveas.Name = "dropDownCommandSaveas";
            this.dropDownCommandSaveas.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.dropDownCommandSaveas.SuperTipSettings.ImageListProvider = this.dropDownCommandSaveas;
            this.dropDownCommandSaveas.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dropDownCommandSaveas_Click);
            // 
            // dropDownCommandSaveasuser
            // 
            this.dropDownCommandSaveasuser.Key = "SaveAsUser";
            resources.ApplyResources(this.dropDownCommandSaveasuser, "dropDownCommandSaveasuser");
            this.dropDownCommandSaveasuser.Name = "dropDownCommandSaveasuser";
            this.dropDownCommandSaveasuser.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.dropDownCommandSaveasuser.SuperTipSettings.ImageListProvider = this.dropDownCommandSaveasuser;
            this.dropDownCommandSaveasuser.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dropDownCommandSaveasuser_Click);
            // 
            // separatorCommand2
            // 
            this.separatorCommand2.Key = "separatorCommand2";
            this.separatorCommand2.Name = "separatorCommand2";
            // 
            // dropDownCommandClose
            // 
            this.dropDownCommandClose.Key = "Close";
            resources.ApplyResources(this.dropDownCommandClose, "dropDownCommandClose");
            this.dropDownCommandClose.Name = "dropDownCommandClose";
            this.dropDownCommandClose.SuperTipSettings.ImageListProvider = this.dropDownCommandClose;
            this.dropDownCommandClose.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dropDownCommandClose_Click);
            // 
            // imageList16
            // 
            this.imageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList16.ImageStream")));
            this.imageList16.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList16.Images.SetKeyName(0, "#16.png");
            this.imageList16.Images.SetKeyName(1, "about16.png");
            this.imageList16.Images.SetKeyName(2, "apperance16.png");
            this.imageList16.Images.SetKeyName(3, "c16.png");
            this.imageList16.Images.SetKeyName(4, "checksum_add16.png");
            this.imageList16.Images.SetKeyName(5, "checksum_remove16.png");
            this.imageList16.Images.SetKeyName(6, "close16.png");
            this.imageList16.Images.SetKeyName(7, "connectionDiagram16.png");
            this.imageList16.Images.SetKeyName(8, "connectionDiagramAdd16.png");
            this.imageList16.Images.SetKeyName(9, "connectionDiagramRemove16.png");
            this.imageList16.Images.SetKeyName(10, "continuous16.png");
            this.imageList16.Images.SetKeyName(11, "copy16.png");
            this.imageList16.Images.SetKeyName(12, "count_add16.png");
            this.imageList16.Images.SetKeyName(13, "count_remove16.png");
            this.imageList16.Images.SetKeyName(14, "cut16.png");
            this.imageList16.Images.SetKeyName(15, "d16.png");
            this.imageList16.Images.SetKeyName(16, "delete16.png");
            this.imageList16.Images.SetKeyName(17, "edit16.png");
            this.imageList16.Images.SetKeyName(18, "error16.png");
            this.imageList16.Images.SetKeyName(19, "exit16.png");
            this.imageList16.Images.SetKeyName(20, "fileLocations16.png");
            this.imageList16.Images.SetKeyName(21, "footer16.png");
            this.imageList16.Images.SetKeyName(22, "h16.png");
            this.imageList16.Images.SetKeyName(23, "help_faq16.png");
            this.imageList16.Images.SetKeyName(24, "image16.png");
            this.imageList16.Images.SetKeyName(25, "indecrement16.png");
            this.imageList16.Images.SetKeyName(26, "information16.png");
            this.imageList16.Images.SetKeyName(27, "new16.png");
            this.imageList16.Images.SetKeyName(28, "open16.png");
            this.imageList16.Images.SetKeyName(29, "paste16.png");
            this.imageList16.Images.SetKeyName(30, "preferences16.png");
            this.imageList16.Images.SetKeyName(31, "save16.png");
            this.imageList16.Images.SetKeyName(32, "save_as16.png");
            this.imageList16.Images.SetKeyName(33, "save_userapp16.png");
            this.imageList16.Images.SetKeyName(34, "sc16.png");
            this.imageList16.Images.SetKeyName(35, "settings16.png");
            this.imageList16.Images.SetKeyName(36, "startstop16.png");
            this.imageList16.Images.SetKeyName(37, "update16.png");
            this.imageList16.Images.SetKeyName(38, "update_logout16.png");
            this.imageList16.Images.SetKeyName(39, "update_password16.png");
            this.imageList16.Images.SetKeyName(40, "update_search16.png");
            this.imageList16.Images.SetKeyName(41, "volume_add16.png");
            this.imageList16.Images.SetKeyName(42, "warning16.png");
            this.imageList16.Images.SetKeyName(43, "header16.png");
            this.imageList16.Images.SetKeyName(44, "serial24.png");
            this.imageList16.Images.SetKeyName(45, "duplicate_sequence.png");
            // 
            // imageList32
            // 
            this.imageList32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList32.ImageStream")));
            this.imageList32.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList32.Images.SetKeyName(0, "about32.png");
            this.imageList32.Images.SetKeyName(1, "apperance32.png");
            this.imageList32.Images.SetKeyName(2, "char32.png");
            this.imageList32.Images.SetKeyName(3, "checksum32.png");
            this.imageList32.Images.SetKeyName(4, "close32.png");
            this.imageList32.Images.SetKeyName(5, "commission32.png");
            this.imageList32.Images.SetKeyName(6, "connectionDiagram32.png");
            this.imageList32.Images.SetKeyName(7, "connectionDiagramAdd32.png");
            this.imageList32.Images.SetKeyName(8, "connectionDiagramRemove32.png");
            this.imageList32.Images.SetKeyName(9, "control32.png");
            this.imageList32.Images.SetKeyName(10, "copy32.png");
            this.imageList32.Images.SetKeyName(11, "count32.png");
            this.imageList32.Images.SetKeyName(12, "cut32.png");
            this.imageList32.Images.SetKeyName(13, "dec32.png");
            this.imageList32.Images.SetKeyName(14, "delete32.png");
            this.imageList32.Images.SetKeyName(15, "device32.png");
            this.imageList32.Images.SetKeyName(16, "edit32.png");
            this.imageList32.Images.SetKeyName(17, "error32.png");
            this.imageList32.Images.SetKeyName(18, "exit32.png");
            this.imageList32.Images.SetKeyName(19, "fileLocations32.png");
            this.imageList32.Images.SetKeyName(20, "help32.png");
            this.imageList32.Images.SetKeyName(21, "help_faq32.png");
            this.imageList32.Images.SetKeyName(22, "hex32.png");
            this.imageList32.Images.SetKeyName(23, "information32.png");
            this.imageList32.Images.SetKeyName(24, "IR32.png");
            this.imageList32.Images.SetKeyName(25, "lan32.png");
            this.imageList32.Images.SetKeyName(26, "open32.png");
            this.imageList32.Images.SetKeyName(27, "paste32.png");
            this.imageList32.Images.SetKeyName(28, "preferences32.png");
            this.imageList32.Images.SetKeyName(29, "printer32.png");
            this.imageList32.Images.SetKeyName(30, "remote_support32.png");
            this.imageList32.Images.SetKeyName(31, "rs232lancopy32.png");
            this.imageList32.Images.SetKeyName(32, "rs232test_hover32.png");
            this.imageList32.Images.SetKeyName(33, "rs232test_normal32.png");
            this.imageList32.Images.SetKeyName(34, "save32.png");
            this.imageList32.Images.SetKeyName(35, "save_as32.png");
            this.imageList32.Images.SetKeyName(36, "save_userapp32.png");
            this.imageList32.Images.SetKeyName(37, "serial32.png");
            this.imageList32.Images.SetKeyName(38, "settings32.png");
            this.imageList32.Images.SetKeyName(39, "sourceAdd32.png");
            this.imageList32.Images.SetKeyName(40, "up_down32.png");
            this.imageList32.Images.SetKeyName(41, "update32.png");
            this.imageList32.Images.SetKeyName(42, "volume_add32.png");
            this.imageList32.Images.SetKeyName(43, "warning32.png");
            this.imageList32.Images.SetKeyName(44, "new32.png");
            this.imageList32.Images.SetKeyName(45, "DocumentHistory32.png");
            this.imageList32.Images.SetKeyName(46, "feedbackAdd32.png");
            this.imageList32.Images.SetKeyName(47, "feedbackReply_add32.png");
            this.imageList32.Images.SetKeyName(48, "feedbackReply_delete32.png");
            this.imageList32.Images.SetKeyName(49, "feedbackReply_edit32.png");
            this.imageList32.Images.SetKeyName(50, "duplicate_sequence.png");
            // 
            // buttonCommandNew
            // 
            resources.ApplyResources(this.buttonCommandNew, "buttonCommandNew");
            this.buttonCommandNew.Key = "New";
            this.buttonCommandNew.Name = "buttonCommandNew";
            this.buttonCommandNew.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandNew.SuperTipSettings.FooterText = resources.GetString("buttonCommandNew.SuperTipSettings.FooterText");
            this.buttonCommandNew.SuperTipSettings.HeaderText = resources.GetString("buttonCommandNew.SuperTipSettings.HeaderText");
            this.buttonCommandNew.SuperTipSettings.ImageListProvider = this.buttonCommandNew;
            this.buttonCommandNew.SuperTipSettings.Text = resources.GetString("buttonCommandNew.SuperTipSettings.Text");
            this.buttonCommandNew.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandNew_Click);
            // 
            // buttonCommandOpen
            // 
            resources.ApplyResources(this.buttonCommandOpen, "buttonCommandOpen");
            this.buttonCommandOpen.Key = "Open";
            this.buttonCommandOpen.Name = "buttonCommandOpen";
            this.buttonCommandOpen.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandOpen.SuperTipSettings.FooterText = resources.GetString("buttonCommandOpen.SuperTipSettings.FooterText");
            this.buttonCommandOpen.SuperTipSettings.HeaderText = resources.GetString("buttonCommandOpen.SuperTipSettings.HeaderText");
            this.buttonCommandOpen.SuperTipSettings.ImageListProvider = this.buttonCommandOpen;
            this.buttonCommandOpen.SuperTipSettings.Text = resources.GetString("buttonCommandOpen.SuperTipSettings.Text");
            this.buttonCommandOpen.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandOpen_Click);
            // 
            // buttonCommandSave
            // 
            resources.ApplyResources(this.buttonCommandSave, "buttonCommandSave");
            this.buttonCommandSave.Key = "Save";
            this.buttonCommandSave.Name = "buttonCommandSave";
            this.buttonCommandSave.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
            this.buttonCommandSave.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandSave.SuperTipSettings.FooterText = resources.GetString("buttonCommandSave.SuperTipSettings.FooterText");
            this.buttonCommandSave.SuperTipSettings.HeaderText = resources.GetString("buttonCommandSave.SuperTipSettings.HeaderText");
            this.buttonCommandSave.SuperTipSettings.ImageListProvider = this.buttonCommandSave;
            this.buttonCommandSave.SuperTipSettings.Text = resources.GetString("buttonCommandSave.SuperTipSettings.Text");
            this.buttonCommandSave.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandSave_Click);
            // 
            // buttonCommandSaveas
            // 
            resources.ApplyResources(this.buttonCommandSaveas, "buttonCommandSaveas");
            this.buttonCommandSaveas.Key = "Save as";
            this.buttonCommandSaveas.Name = "buttonCommandSaveas";
            this.buttonCommandSaveas.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
            this.buttonCommandSaveas.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandSaveas.SuperTipSettings.FooterText = resources.GetString("buttonCommandSaveas.SuperTipSettings.FooterText");
            this.buttonCommandSaveas.SuperTipSettings.HeaderText = resources.GetString("buttonCommandSaveas.SuperTipSettings.HeaderText");
            this.buttonCommandSaveas.SuperTipSettings.ImageListProvider = this.buttonCommandSaveas;
            this.buttonCommandSaveas.SuperTipSettings.Text = resources.GetString("buttonCommandSaveas.SuperTipSettings.Text");
            this.buttonCommandSaveas.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandSaveas_Click);
            // 
            // buttonCommandSaveasuser
            // 
            resources.ApplyResources(this.buttonCommandSaveasuser, "buttonCommandSaveasuser");
            this.buttonCommandSaveasuser.Key = "Save as user approved";
            this.buttonCommandSaveasuser.Name = "buttonCommandSaveasuser";
            this.buttonCommandSaveasuser.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
            this.buttonCommandSaveasuser.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandSaveasuser.SuperTipSettings.FooterText = resources.GetString("buttonCommandSaveasuser.SuperTipSettings.FooterText");
            this.buttonCommandSaveasuser.SuperTipSettings.HeaderText = resources.GetString("buttonCommandSaveasuser.SuperTipSettings.HeaderText");
            this.buttonCommandSaveasuser.SuperTipSettings.ImageListProvider = this.buttonCommandSaveasuser;
            this.buttonCommandSaveasuser.SuperTipSettings.Text = resources.GetString("buttonCommandSaveasuser.SuperTipSettings.Text");
            this.buttonCommandSaveasuser.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandSaveasuser_Click);
            // 
            // buttonCommandCopy
            // 
            this.buttonCommandCopy.Enabled = false;
            resources.ApplyResources(this.buttonCommandCopy, "buttonCommandCopy");
            this.buttonCommandCopy.Key = "Copy";
            this.buttonCommandCopy.Name = "buttonCommandCopy";
            this.buttonCommandCopy.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
            this.buttonCommandCopy.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandCopy.SuperTipSettings.FooterText = resources.GetString("buttonCommandCopy.SuperTipSettings.FooterText");
            this.buttonCommandCopy.SuperTipSettings.HeaderText = resources.GetString("buttonCommandCopy.SuperTipSettings.HeaderText");
            this.buttonCommandCopy.SuperTipSettings.ImageListProvider = this.buttonCommandCopy;
            this.buttonCommandCopy.SuperTipSettings.Text = resources.GetString("buttonCommandCopy.SuperTipSettings.Text");
            this.buttonCommandCopy.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandCopy_Click);
            // 
            // buttonCommandCut
            // 
            this.buttonCommandCut.Enabled = false;
            resources.ApplyResources(this.buttonCommandCut, "buttonCommandCut");
            this.buttonCommandCut.Key = "Cut";
            this.buttonCommandCut.Name = "buttonCommandCut";
            this.buttonCommandCut.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
            this.buttonCommandCut.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandCut.SuperTipSettings.FooterText = resources.GetString("buttonCommandCut.SuperTipSettings.FooterText");
            this.buttonCommandCut.SuperTipSettings.HeaderText = resources.GetString("buttonCommandCut.SuperTipSettings.HeaderText");
            this.buttonCommandCut.SuperTipSettings.ImageListProvider = this.buttonCommandCut;
            this.buttonCommandCut.SuperTipSettings.Text = resources.GetString("buttonCommandCut.SuperTipSettings.Text");
            this.buttonCommandCut.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandCut_Click);
            // 
            // buttonCommandPaste
            // 
            this.buttonCommandPaste.Enabled = false;
            resources.ApplyResources(this.buttonCommandPaste, "buttonCommandPaste");
            this.buttonCommandPaste.Key = "Paste";
            this.buttonCommandPaste.Name = "buttonCommandPaste";
            this.buttonCommandPaste.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandPaste.SuperTipSettings.FooterText = resources.GetString("buttonCommandPaste.SuperTipSettings.FooterText");
            this.buttonCommandPaste.SuperTipSettings.HeaderText = resources.GetString("buttonCommandPaste.SuperTipSettings.HeaderText");
            this.buttonCommandPaste.SuperTipSettings.ImageListProvider = this.buttonCommandPaste;
            this.buttonCommandPaste.SuperTipSettings.Text = resources.GetString("buttonCommandPaste.SuperTipSettings.Text");
            this.buttonCommandPaste.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandPaste_Click);
            // 
            // ribbonTabFile
            // 
            this.ribbonTabFile.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.ribbonGroup1});
            this.ribbonTabFile.Key = "File";
            this.ribbonTabFile.KeyTip = "F";
            this.ribbonTabFile.Name = "ribbonTabFile";
            resources.ApplyResources(this.ribbonTabFile, "ribbonTabFile");
            // 
            // ribbonGroup1
            // 
            this.ribbonGroup1.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.buttonCommandNew,
            this.buttonCommandOpen,
            this.buttonCommandSave,
            this.buttonCommandSaveas,
            this.buttonCommandSaveasuser});
            this.ribbonGroup1.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroup1;
            resources.ApplyResources(this.ribbonGroup1, "ribbonGroup1");
            this.ribbonGroup1.Key = "Device";
            this.ribbonGroup1.Name = "ribbonGroup1";
            this.ribbonGroup1.SuperTipSettings.ImageListProvider = this.ribbonGroup1;
            // 
            // ribbonTabEdit
            // 
            this.ribbonTabEdit.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.ribbonGroupClipboard,
            this.ribbonGroupRS232,
            this.ribbonGroupConnectionDiagram});
            this.ribbonTabEdit.Key = "Edit";
            this.ribbonTabEdit.KeyTip = "E";
            this.ribbonTabEdit.Name = "ribbonTabEdit";
            resources.ApplyResources(this.ribbonTabEdit, "ribbonTabEdit");
            // 
            // ribbonGroupClipboard
            // 
            this.ribbonGroupClipboard.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.buttonCommandPaste,
            this.buttonCommandCopy,
            this.buttonCommandCut});
            this.ribbonGroupClipboard.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupClipboard;
            resources.ApplyResources(this.ribbonGroupClipboard, "ribbonGroupClipboard");
            this.ribbonGroupClipboard.Key = "Clipboard";
            this.ribbonGroupClipboard.Name = "ribbonGroupClipboard";
            this.ribbonGroupClipboard.SuperTipSettings.ImageListProvider = this.ribbonGroupClipboard;
            // 
            // ribbonGroupRS232
            // 
            this.ribbonGroupRS232.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.comboBoxCommandComports});
            this.ribbonGroupRS232.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupRS232;
            resources.ApplyResources(this.ribbonGroupRS232, "ribbonGroupRS232");
            this.ribbonGroupRS232.Key = "RS232";
            this.ribbonGroupRS232.Name = "ribbonGroupRS232";
            this.ribbonGroupRS232.SuperTipSettings.ImageListProvider = this.ribbonGroupRS232;
            // 
            // comboBoxCommandComports
            // 
            this.comboBoxCommandComports.ActAsOptionButton = true;
            this.comboBoxCommandComports.Checked = true;
            this.comboBoxCommandComports.CheckOnClick = true;
            this.comboBoxCommandComports.ComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.comboBoxCommandComports.ComboBox.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxCommandComports.ComboBox.Location")));
            this.comboBoxCommandComports.ComboBox.Name = "";
            this.comboBoxCommandComports.ComboBox.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxCommandComports.ComboBox.Size")));
            this.comboBoxCommandComports.ComboBox.TabIndex = ((int)(resources.GetObject("comboBoxCommandComports.ComboBox.TabIndex")));
            this.comboBoxCommandComports.ComboBox.TabStop = false;
            this.comboBoxCommandComports.ComboBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.comboBoxCommandComports.ComboBox.SelectedIndexChanged += new System.EventHandler(this.comboBoxCommandComports_ComboBox_SelectedIndexChanged);
            resources.ApplyResources(this.comboBoxCommandComports, "comboBoxCommandComports");
            this.comboBoxCommandComports.Key = "comports";
            this.comboBoxCommandComports.Name = "comboBoxCommandComports";
            this.comboBoxCommandComports.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.comboBoxCommandComports.SuperTipSettings.FooterText = resources.GetString("comboBoxCommandComports.SuperTipSettings.FooterText");
            this.comboBoxCommandComports.SuperTipSettings.HeaderText = resources.GetString("comboBoxCommandComports.SuperTipSettings.HeaderText");
            this.comboBoxCommandComports.SuperTipSettings.ImageListProvider = this.comboBoxCommandComports;
            this.comboBoxCommandComports.SuperTipSettings.Text = resources.GetString("comboBoxCommandComports.SuperTipSettings.Text");
            // 
            // ribbonGroupConnectionDiagram
            // 
            this.ribbonGroupConnectionDiagram.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.buttonCommandConDiagramShow,
            this.buttonCommandConDiagramAdd,
            this.buttonCommandConDiagramRemove});
            this.ribbonGroupConnectionDiagram.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupConnectionDiagram;
            resources.ApplyResources(this.ribbonGroupConnectionDiagram, "ribbonGroupConnectionDiagram");
            this.ribbonGroupConnectionDiagram.Key = "ConnectionDiagram";
            this.ribbonGroupConnectionDiagram.Name = "ribbonGroupConnectionDiagram";
            this.ribbonGroupConnectionDiagram.SuperTipSettings.ImageListProvider = this.ribbonGroupConnectionDiagram;
            // 
            // buttonCommandConDiagramShow
            // 
            resources.ApplyResources(this.buttonCommandConDiagramShow, "buttonCommandConDiagramShow");
            this.buttonCommandConDiagramShow.Key = "buttonCommand1";
            this.buttonCommandConDiagramShow.Name = "buttonCommandConDiagramShow";
            this.buttonCommandConDiagramShow.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandConDiagramShow.SuperTipSettings.FooterText = resources.GetString("buttonCommandConDiagramShow.SuperTipSettings.FooterText");
            this.buttonCommandConDiagramShow.SuperTipSettings.HeaderText = resources.GetString("buttonCommandConDiagramShow.SuperTipSettings.HeaderText");
            this.buttonCommandConDiagramShow.SuperTipSettings.ImageListProvider = this.buttonCommandConDiagramShow;
            this.buttonCommandConDiagramShow.SuperTipSettings.Text = resources.GetString("buttonCommandConDiagramShow.SuperTipSettings.Text");
            this.buttonCommandConDiagramShow.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandConDiagramShow_Click);
            // 
            // buttonCommandConDiagramAdd
            // 
            resources.ApplyResources(this.buttonCommandConDiagramAdd, "buttonCommandConDiagramAdd");
            this.buttonCommandConDiagramAdd.Key = "buttonCommand1";
            this.buttonCommandConDiagramAdd.Name = "buttonCommandConDiagramAdd";
            this.buttonCommandConDiagramAdd.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
            this.buttonCommandConDiagramAdd.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandConDiagramAdd.SuperTipSettings.FooterText = resources.GetString("buttonCommandConDiagramAdd.SuperTipSettings.FooterText");
            this.buttonCommandConDiagramAdd.SuperTipSettings.HeaderText = resources.GetString("buttonCommandConDiagramAdd.SuperTipSettings.HeaderText");
            this.buttonCommandConDiagramAdd.SuperTipSettings.ImageListProvider = this.buttonCommandConDiagramAdd;
            this.buttonCommandConDiagramAdd.SuperTipSettings.Text = resources.GetString("buttonCommandConDiagramAdd.SuperTipSettings.Text");
            this.buttonCommandConDiagramAdd.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandConDiagramAdd_Click);
            // 
            // buttonCommandConDiagramRemove
            // 
            resources.ApplyResources(this.buttonCommandConDiagramRemove, "buttonCommandConDiagramRemove");
            this.buttonCommandConDiagramRemove.Key = "buttonCommand2";
            this.buttonCommandConDiagramRemove.Name = "buttonCommandConDiagramRemove";
            this.buttonCommandConDiagramRemove.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
            this.buttonCommandConDiagramRemove.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandConDiagramRemove.SuperTipSettings.FooterText = resources.GetString("buttonCommandConDiagramRemove.SuperTipSettings.FooterText");
            this.buttonCommandConDiagramRemove.SuperTipSettings.HeaderText = resources.GetString("buttonCommandConDiagramRemove.SuperTipSettings.HeaderText");
            this.buttonCommandConDiagramRemove.SuperTipSettings.ImageListProvider = this.buttonCommandConDiagramRemove;
            this.buttonCommandConDiagramRemove.SuperTipSettings.Text = resources.GetString("buttonCommandConDiagramRemove.SuperTipSettings.Text");
            this.buttonCommandConDiagramRemove.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandConDiagramRemove_Click);
            // 
            // ribbonTabHelp
            // 
            this.ribbonTabHelp.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.ribbonGroupHelpOnline,
            this.ribbonGroupHelpHelp});
            this.ribbonTabHelp.Key = "Help";
            this.ribbonTabHelp.KeyTip = "H";
            this.ribbonTabHelp.Name = "ribbonTabHelp";
            resources.ApplyResources(this.ribbonTabHelp, "ribbonTabHelp");
            // 
            // ribbonGroupHelpOnline
            // 
            this.ribbonGroupHelpOnline.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.buttonCommandRemoteSupport,
            this.buttonCommandFAQ,
            this.dropDownCommandUpdate});
            this.ribbonGroupHelpOnline.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupHelpOnline;
            resources.ApplyResources(this.ribbonGroupHelpOnline, "ribbonGroupHelpOnline");
            this.ribbonGroupHelpOnline.Key = "Online";
            this.ribbonGroupHelpOnline.Name = "ribbonGroupHelpOnline";
            this.ribbonGroupHelpOnline.SuperTipSettings.ImageListProvider = this.ribbonGroupHelpOnline;
            // 
            // buttonCommandRemoteSupport
            // 
            this.buttonCommandRemoteSupport.Key = "Remote Support";
            resources.ApplyResources(this.buttonCommandRemoteSupport, "buttonCommandRemoteSupport");
            this.buttonCommandRemoteSupport.Name = "buttonCommandRemoteSupport";
            this.buttonCommandRemoteSupport.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandRemoteSupport.SuperTipSettings.FooterText = resources.GetString("buttonCommandRemoteSupport.SuperTipSettings.FooterText");
            this.buttonCommandRemoteSupport.SuperTipSettings.HeaderText = resources.GetString("buttonCommandRemoteSupport.SuperTipSettings.HeaderText");
            this.buttonCommandRemoteSupport.SuperTipSettings.ImageListProvider = this.buttonCommandRemoteSupport;
            this.buttonCommandRemoteSupport.SuperTipSettings.Text = resources.GetString("buttonCommandRemoteSupport.SuperTipSettings.Text");
            this.buttonCommandRemoteSupport.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandRemoteSupport_Click);
            // 
            // buttonCommandFAQ
            // 
            this.buttonCommandFAQ.Key = "FAQ";
            resources.ApplyResources(this.buttonCommandFAQ, "buttonCommandFAQ");
            this.buttonCommandFAQ.Name = "buttonCommandFAQ";
            this.buttonCommandFAQ.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
            this.buttonCommandFAQ.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandFAQ.SuperTipSettings.FooterText = resources.GetString("buttonCommandFAQ.SuperTipSettings.FooterText");
            this.buttonCommandFAQ.SuperTipSettings.HeaderText = resources.GetString("buttonCommandFAQ.SuperTipSettings.HeaderText");
            this.buttonCommandFAQ.SuperTipSettings.ImageListProvider = this.buttonCommandFAQ;
            this.buttonCommandFAQ.SuperTipSettings.Text = resources.GetString("buttonCommandFAQ.SuperTipSettings.Text");
            this.buttonCommandFAQ.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandFAQ_Click);
            // 
            // dropDownCommandUpdate
            // 
            this.dropDownCommandUpdate.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.dropDownCommandUpdateNow,
            this.dropDownCommandUpdateMailPassword,
            this.dropDownCommandUpdateLogout});
            resources.ApplyResources(this.dropDownCommandUpdate, "dropDownCommandUpdate");
            this.dropDownCommandUpdate.Key = "Update";
            this.dropDownCommandUpdate.Name = "dropDownCommandUpdate";
            this.dropDownCommandUpdate.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
            this.dropDownCommandUpdate.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.dropDownCommandUpdate.SuperTipSettings.FooterText = resources.GetString("dropDownCommandUpdate.SuperTipSettings.FooterText");
            this.dropDownCommandUpdate.SuperTipSettings.HeaderText = resources.GetString("dropDownCommandUpdate.SuperTipSettings.HeaderText");
            this.dropDownCommandUpdate.SuperTipSettings.ImageListProvider = this.dropDownCommandUpdate;
            this.dropDownCommandUpdate.SuperTipSettings.Text = resources.GetString("dropDownCommandUpdate.SuperTipSettings.Text");
            this.dropDownCommandUpdate.Visible = false;
            // 
            // dropDownCommandUpdateNow
            // 
            resources.ApplyResources(this.dropDownCommandUpdateNow, "dropDownCommandUpdateNow");
            this.dropDownCommandUpdateNow.Key = "dropDownCommand5";
            this.dropDownCommandUpdateNow.Name = "dropDownCommandUpdateNow";
            this.dropDownCommandUpdateNow.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.dropDownCommandUpdateNow.SuperTipSettings.FooterText = resources.GetString("dropDownCommandUpdateNow.SuperTipSettings.FooterText");
            this.dropDownCommandUpdateNow.SuperTipSettings.HeaderText = resources.GetString("dropDownCommandUpdateNow.SuperTipSettings.HeaderText");
            this.dropDownCommandUpdateNow.SuperTipSettings.ImageListProvider = this.dropDownCommandUpdateNow;
            this.dropDownCommandUpdateNow.SuperTipSettings.Text = resources.GetString("dropDownCommandUpdateNow.SuperTipSettings.Text");
            this.dropDownCommandUpdateNow.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dropDownCommandUpdateNow_Click);
            // 
            // dropDownCommandUpdateMailPassword
            // 
            resources.ApplyResources(this.dropDownCommandUpdateMailPassword, "dropDownCommandUpdateMailPassword");
            this.dropDownCommandUpdateMailPassword.Key = "dropDownCommand6";
            this.dropDownCommandUpdateMailPassword.Name = "dropDownCommandUpdateMailPassword";
            this.dropDownCommandUpdateMailPassword.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.dropDownCommandUpdateMailPassword.SuperTipSettings.FooterText = resources.GetString("dropDownCommandUpdateMailPassword.SuperTipSettings.FooterText");
            this.dropDownCommandUpdateMailPassword.SuperTipSettings.HeaderText = resources.GetString("dropDownCommandUpdateMailPassword.SuperTipSettings.HeaderText");
            this.dropDownCommandUpdateMailPassword.SuperTipSettings.ImageListProvider = this.dropDownCommandUpdateMailPassword;
            this.dropDownCommandUpdateMailPassword.SuperTipSettings.Text = resources.GetString("dropDownCommandUpdateMailPassword.SuperTipSettings.Text");
            this.dropDownCommandUpdateMailPassword.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dropDownCommandUpdateMailPassword_Click);
            // 
            // dropDownCommandUpdateLogout
            // 
            resources.ApplyResources(this.dropDownCommandUpdateLogout, "dropDownCommandUpdateLogout");
            this.dropDownCommandUpdateLogout.Key = "dropDownCommand7";
            this.dropDownCommandUpdateLogout.Name = "dropDownCommandUpdateLogout";
            this.dropDownCommandUpdateLogout.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.dropDownCommandUpdateLogout.SuperTipSettings.FooterText = resources.GetString("dropDownCommandUpdateLogout.SuperTipSettings.FooterText");
            this.dropDownCommandUpdateLogout.SuperTipSettings.HeaderText = resources.GetString("dropDownCommandUpdateLogout.SuperTipSettings.HeaderText");
            this.dropDownCommandUpdateLogout.SuperTipSettings.ImageListProvider = this.dropDownCommandUpdateLogout;
            this.dropDownCommandUpdateLogout.SuperTipSettings.Text = resources.GetString("dropDownCommandUpdateLogout.SuperTipSettings.Text");
            this.dropDownCommandUpdateLogout.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.dropDownCommandUpdateLogout_Click);
            // 
            // ribbonGroupHelpHelp
            // 
            this.ribbonGroupHelpHelp.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.buttonCommandHelp,
            this.buttonCommandAbout,
            this.buttonCommandHelpVersionHistory});
            this.ribbonGroupHelpHelp.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupHelpHelp;
            resources.ApplyResources(this.ribbonGroupHelpHelp, "ribbonGroupHelpHelp");
            this.ribbonGroupHelpHelp.Key = "Help";
            this.ribbonGroupHelpHelp.Name = "ribbonGroupHelpHelp";
            this.ribbonGroupHelpHelp.SuperTipSettings.ImageListProvider = this.ribbonGroupHelpHelp;
            // 
            // buttonCommandHelp
            // 
            this.buttonCommandHelp.Key = "Help";
            resources.ApplyResources(this.buttonCommandHelp, "buttonCommandHelp");
            this.buttonCommandHelp.Name = "buttonCommandHelp";
            this.buttonCommandHelp.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandHelp.SuperTipSettings.FooterText = resources.GetString("buttonCommandHelp.SuperTipSettings.FooterText");
            this.buttonCommandHelp.SuperTipSettings.HeaderText = resources.GetString("buttonCommandHelp.SuperTipSettings.HeaderText");
            this.buttonCommandHelp.SuperTipSettings.ImageListProvider = this.buttonCommandHelp;
            this.buttonCommandHelp.SuperTipSettings.Text = resources.GetString("buttonCommandHelp.SuperTipSettings.Text");
            this.buttonCommandHelp.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandHelp_Click);
            this.buttonCommandHelp.Visible = true;
            // 
            // buttonCommandAbout
            // 
            this.buttonCommandAbout.Key = "About";
            resources.ApplyResources(this.buttonCommandAbout, "buttonCommandAbout");
            this.buttonCommandAbout.Name = "buttonCommandAbout";
            this.buttonCommandAbout.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandAbout.SuperTipSettings.FooterText = resources.GetString("buttonCommandAbout.SuperTipSettings.FooterText");
            this.buttonCommandAbout.SuperTipSettings.HeaderText = resources.GetString("buttonCommandAbout.SuperTipSettings.HeaderText");
            this.buttonCommandAbout.SuperTipSettings.ImageListProvider = this.buttonCommandAbout;
            this.buttonCommandAbout.SuperTipSettings.Text = resources.GetString("buttonCommandAbout.SuperTipSettings.Text");
            this.buttonCommandAbout.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandAbout_Click);
            this.buttonCommandAbout.Visible = false;
            // 
            // buttonCommandHelpVersionHistory
            // 
            this.buttonCommandHelpVersionHistory.Key = "buttonCommand1";
            resources.ApplyResources(this.buttonCommandHelpVersionHistory, "buttonCommandHelpVersionHistory");
            this.buttonCommandHelpVersionHistory.Name = "buttonCommandHelpVersionHistory";
            this.buttonCommandHelpVersionHistory.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommandHelpVersionHistory.SuperTipSettings.FooterText = resources.GetString("buttonCommandHelpVersionHistory.SuperTipSettings.FooterText");
            this.buttonCommandHelpVersionHistory.SuperTipSettings.HeaderText = resources.GetString("buttonCommandHelpVersionHistory.SuperTipSettings.HeaderText");
            this.buttonCommandHelpVersionHistory.SuperTipSettings.ImageListProvider = this.buttonCommandHelpVersionHistory;
            this.buttonCommandHelpVersionHistory.SuperTipSettings.Text = resources.GetString("buttonCommandHelpVersionHistory.SuperTipSettings.Text");
            this.buttonCommandHelpVersionHistory.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandHelpVersionHistory_Click);
            // 
            // ribbonStatusBar1
            // 
            resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
            this.ribbonStatusBar1.LeftPanelCommands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.labelCommandStatus});
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Office2007CustomColor = System.Drawing.Color.Empty;
            this.ribbonStatusBar1.ShowToolTips = false;
            this.ribbonStatusBar1.SuperTipComponent.AutoPopDelay = 2000;
            this.ribbonStatusBar1.SuperTipComponent.ImageList = null;
            this.ribbonStatusBar1.UseCompatibleTextRendering = false;
            // 
            // labelCommandStatus
            // 
            this.labelCommandStatus.Key = "status";
            this.labelCommandStatus.Name = "labelCommandStatus";
            this.labelCommandStatus.SuperTipSettings.ImageListProvider = this.labelCommandStatus;
            resources.ApplyResources(this.labelCommandStatus, "labelCommandStatus");
            // 
            // buttonBarLeft
            // 
            this.buttonBarLeft.AllowDragGroups = false;
            this.buttonBarLeft.Controls.Add(this.buttonBarContainerControlIR);
            this.buttonBarLeft.Controls.Add(this.buttonBarContainerControlRS);
            this.buttonBarLeft.Controls.Add(this.buttonBarContainerControlLAN);
            resources.ApplyResources(this.buttonBarLeft, "buttonBarLeft");
            this.buttonBarLeft.DropLineColor = System.Drawing.Color.Empty;
            ButtonBarGroup buttonBarGroup1 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            ButtonBarItem buttonBarGroup1_Item1 = new Janus.Windows.ButtonBar.ButtonBarItem();
            buttonBarGroup1.ImageKey = "device24.png";
            buttonBarGroup1_Item1.Key = "settings";
            buttonBarGroup1_Item1.LargeImageKey = "device_settings48.png";
            resources.ApplyResources(buttonBarGroup1_Item1, "buttonBarLeft_Item_0_0");
            buttonBarGroup1.Items.AddRange(new Janus.Windows.ButtonBar.ButtonBarItem[] {
            buttonBarGroup1_Item1});
            buttonBarGroup1.Key = "GroupDevice";
            resources.ApplyResources(buttonBarGroup1, "buttonBarLeft_Group_0");
            ButtonBarGroup buttonBarLeft_Group_1 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            buttonBarLeft_Group_1.Container = true;
            buttonBarLeft_Group_1.ContainerControl = buttonBarContainerControlIR;
            buttonBarLeft_Group_1.ImageKey = "IR24.png";
            buttonBarLeft_Group_1.Key = "GroupIR";
            resources.ApplyResources(buttonBarLeft_Group_1, "buttonBarLeft_Group_1");
            ButtonBarGroup buttonBarLeft_Group_2 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            buttonBarLeft_Group_2.Container = true;
            buttonBarLeft_Group_2.ContainerControl = buttonBarContainerControlRS;
            buttonBarLeft_Group_2.ImageKey = "serial24.png";
            buttonBarLeft_Group_2.Key = "GroupRS232";
            resources.ApplyResources(buttonBarLeft_Group_2, "buttonBarLeft_Group_2");
            ButtonBarGroup buttonBarLeft_Group_3 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            buttonBarLeft_Group_3.Container = true;
            buttonBarLeft_Group_3.ContainerControl = buttonBarContainerControlLAN;
            buttonBarLeft_Group_3.ImageKey = "lan24.png";
            buttonBarLeft_Group_3.Key = "GroupLAN";
            resources.ApplyResources(buttonBarLeft_Group_3, "buttonBarLeft_Group_3");
            ButtonBarGroup buttonBarLeft_Group_4 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            ButtonBarItem buttonBarLeft_Group_4_Item1 = new Janus.Windows.ButtonBar.ButtonBarItem();
            ButtonBarItem buttonBarLeft_Group_4_Item2 = new Janus.Windows.ButtonBar.ButtonBarItem();
            ButtonBarItem buttonBarLeft_Group_4_Item3 = new Janus.Windows.ButtonBar.ButtonBarItem();
            buttonBarLeft_Group_4.ImageKey = "commission24.png";
            buttonBarLeft_Group_4_Item1.Key = "save";
            buttonBarLeft_Group_4_Item1.LargeImageKey = "save48.png";
            resources.ApplyResources(buttonBarLeft_Group_4_Item1, "buttonBarLeft_Item_4_0");
            buttonBarLeft_Group_4_Item2.Key = "saveas";
            buttonBarLeft_Group_4_Item2.LargeImageKey = "save_as48.png";
            resources.ApplyResources(buttonBarLeft_Group_4_Item2, "buttonBarLeft_Item_4_1");
            buttonBarLeft_Group_4_Item3.Key = "saveasuser";
            buttonBarLeft_Group_4_Item3.LargeImageKey = "save_userapp48.png";
            resources.ApplyResources(buttonBarLeft_Group_4_Item3, "buttonBarLeft_Item_4_2");
            buttonBarLeft_Group_4.Items.AddRange(new Janus.Windows.ButtonBar.ButtonBarItem[] {
            buttonBarLeft_Group_4_Item1,
            buttonBarLeft_Group_4_Item2,
            buttonBarLeft_Group_4_Item3});
            buttonBarLeft_Group_4.Key = "GroupCommission";
            resources.ApplyResources(buttonBarLeft_Group_4, "buttonBarLeft_Group_4");
            this.buttonBarLeft.Groups.AddRange(new Janus.Windows.ButtonBar.ButtonBarGroup[] {
            buttonBarGroup1,
            buttonBarLeft_Group_1,
            buttonBarLeft_Group_2,
            buttonBarLeft_Group_3,
            buttonBarLeft_Group_4});
            this.buttonBarLeft.GroupsStateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.buttonBarLeft.ItemsStateStyles.FormatStyle.ForeColor = System.Drawing.Color.Black;
            this.buttonBarLeft.KeepSelection = false;
            this.buttonBarLeft.LargeImageList = this.imageList48;
            this.buttonBarLeft.Name = "buttonBarLeft";
            this.buttonBarLeft.ShadowOnHover = true;
            this.buttonBarLeft.SmallImageList = this.imageList24;
            this.buttonBarLeft.VisualStyle = Janus.Windows.ButtonBar.VisualStyle.Office2010;
            this.buttonBarLeft.ItemClick += new Janus.Windows.ButtonBar.ItemEventHandler(this.buttonBarLeft_ItemClick);
            this.buttonBarLeft.GroupClick += new Janus.Windows.ButtonBar.GroupEventHandler(this.buttonBarLeft_GroupClick);
            // 
            // imageList48
            // 
            this.imageList48.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList48.ImageStream")));
            this.imageList48.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList48.Images.SetKeyName(0, "about48.png");
            this.imageList48.Images.SetKeyName(1, "copy48.png");
            this.imageList48.Images.SetKeyName(2, "cut48.png");
            this.imageList48.Images.SetKeyName(3, "delete48.png");
            this.imageList48.Images.SetKeyName(4, "device_settings48.png");
            this.imageList48.Images.SetKeyName(5, "exit48.png");
            this.imageList48.Images.SetKeyName(6, "help48.png");
            this.imageList48.Images.SetKeyName(7, "hf48.png");
            this.imageList48.Images.SetKeyName(8, "information48.png");
            this.imageList48.Images.SetKeyName(9, "IR48.png");
            this.imageList48.Images.SetKeyName(10, "lan48.png");
            this.imageList48.Images.SetKeyName(11, "new48.png");
            this.imageList48.Images.SetKeyName(12, "open48.png");
            this.imageList48.Images.SetKeyName(13, "paste48.png");
            this.imageList48.Images.SetKeyName(14, "preferences48.png");
            this.imageList48.Images.SetKeyName(15, "printer48.png");
            this.imageList48.Images.SetKeyName(16, "save48.png");
            this.imageList48.Images.SetKeyName(17, "save_as48.png");
            this.imageList48.Images.SetKeyName(18, "save_userapp48.png");
            this.imageList48.Images.SetKeyName(19, "serial48.png");
            this.imageList48.Images.SetKeyName(20, "settings48.png");
            this.imageList48.Images.SetKeyName(21, "warning48.png");
            this.imageList48.Images.SetKeyName(22, "duplicate_sequence.png");
            // 
            // imageList24
            // 
            this.imageList24.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList24.ImageStream")));
            this.imageList24.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList24.Images.SetKeyName(0, "commission24.png");
            this.imageList24.Images.SetKeyName(1, "device24.png");
            this.imageList24.Images.SetKeyName(2, "IR24.png");
            this.imageList24.Images.SetKeyName(3, "lan24.png");
            this.imageList24.Images.SetKeyName(4, "serial24.png");
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "*.dvc";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "*.dvc";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // timerStatusLabelUpdate
            // 
            this.timerStatusLabelUpdate.Interval = 5000;
            this.timerStatusLabelUpdate.Tick += new System.EventHandler(this.timerStatusLabelUpdate_Tick);
            // 
            // uiPanelManager1
            // 
            this.uiPanelManager1.AllowPanelDrag = false;
            this.uiPanelManager1.AllowPanelDrop = false;
            this.uiPanelManager1.ContainerControl = this;
            this.uiPanelManager1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            this.uiPanelMenu.Id = new System.Guid("367b704c-0687-4f33-be20-1b78246aa85f");
            this.uiPanelManager1.Panels.Add(this.uiPanelMenu);
            this.uiPanelMain.Id = new System.Guid("1dfaa994-6f3c-4f3d-a8ab-990a4de5e414");
            this.uiPanelManager1.Panels.Add(this.uiPanelMain);
            this.uiPanelManager1.BeginPanelInfo();
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("367b704c-0687-4f33-be20-1b78246aa85f"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(247, 582), true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("1dfaa994-6f3c-4f3d-a8ab-990a4de5e414"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1124, 582), true);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("367b704c-0687-4f33-be20-1b78246aa85f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("1dfaa994-6f3c-4f3d-a8ab-990a4de5e414"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.EndPanelInfo();
            // 
            // uiPanelMenu
            // 
            this.uiPanelMenu.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMenu.InnerContainer = this.uiPanelMenuContainer;
            resources.ApplyResources(this.uiPanelMenu, "uiPanelMenu");
            this.uiPanelMenu.Name = "uiPanelMenu";
            // 
            // uiPanelMenuContainer
            // 
            this.uiPanelMenuContainer.Controls.Add(this.buttonBarLeft);
            resources.ApplyResources(this.uiPanelMenuContainer, "uiPanelMenuContainer");
            this.uiPanelMenuContainer.Name = "uiPanelMenuContainer";
            // 
            // uiPanelMain
            // 
            this.uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMain.InnerContainer = this.uiPanelMainContainer;
            resources.ApplyResources(this.uiPanelMain, "uiPanelMain");
            this.uiPanelMain.Name = "uiPanelMain";
            // 
            // uiPanelMainContainer
            // 
            this.uiPanelMainContainer.Controls.Add(this.uiGroupBox1);
            resources.ApplyResources(this.uiPanelMainContainer, "uiPanelMainContainer");
            this.uiPanelMainContainer.Name = "uiPanelMainContainer";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.Panel;
            this.uiGroupBox1.Controls.Add(this.uiGroupBoxPanelMain);
            resources.ApplyResources(this.uiGroupBox1, "uiGroupBox1");
            this.uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // uiGroupBoxPanelMain
            // 
            this.uiGroupBoxPanelMain.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.ExplorerBarGroupBackground;
            resources.ApplyResources(this.uiGroupBoxPanelMain, "uiGroupBoxPanelMain");
            this.uiGroupBoxPanelMain.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBoxPanelMain.Name = "uiGroupBoxPanelMain";
            this.uiGroupBoxPanelMain.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // ribbonGroup3
            // 
            this.ribbonGroup3.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroup3;
            this.ribbonGroup3.Key = "Input format";
            this.ribbonGroup3.Name = "ribbonGroupInputformat";
            this.ribbonGroup3.SuperTipSettings.ImageListProvider = this.ribbonGroup3;
            resources.ApplyResources(this.ribbonGroup3, "ribbonGroup3");
            // 
            // ribbonGroup4
            // 
            this.ribbonGroup4.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroup4;
            this.ribbonGroup4.Key = "Input format";
            this.ribbonGroup4.Name = "ribbonGroupInputformat";
            this.ribbonGroup4.SuperTipSettings.ImageListProvider = this.ribbonGroup4;
            resources.ApplyResources(this.ribbonGroup4, "ribbonGroup4");
            // 
            // ribbonGroup5
            // 
            this.ribbonGroup5.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroup5;
            this.ribbonGroup5.Key = "Input format";
            this.ribbonGroup5.Name = "ribbonGroupInputformat";
            this.ribbonGroup5.SuperTipSettings.ImageListProvider = this.ribbonGroup5;
            resources.ApplyResources(this.ribbonGroup5, "ribbonGroup5");
            // 
            // timerCheckForUpdate
            // 
            this.timerCheckForUpdate.Interval = 60000;
            this.timerCheckForUpdate.Tick += new System.EventHandler(this.timerCheckForUpdate_Tick);
            // 
            // janusSuperTip1
            // 
            this.janusSuperTip1.AutoPopDelay = 2000;
            this.janusSuperTip1.ImageList = null;
            // 
            // clipboardMonitor1
            // 
            this.clipboardMonitor1.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.clipboardMonitor1, "clipboardMonitor1");
            this.clipboardMonitor1.Name = "clipboardMonitor1";
            this.clipboardMonitor1.ClipboardChanged += new System.EventHandler<ZenveDor.Classes.ClipboardChangedEventArgs>(this.clipboardMonitor1_ClipboardChanged);
            // 
            // ribbonGroup2
            // 
            this.ribbonGroup2.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.buttonCommandAddSource,
            this.buttonCommandAddControl,
            this.buttonCommandAddUpDown,
            this.buttonCommandAddFeedback,
            this.buttonCommandEditCommand,
            this.buttonCommandDeleteCommand,
            this.buttonCommandCopySequences});
            this.ribbonGroup2.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroup2;
            resources.ApplyResources(this.ribbonGroup2, "ribbonGroup2");
            this.ribbonGroup2.Key = "ribbonSequences";
            this.ribbonGroup2.Name = "ribbonGroupSequences";
            this.ribbonGroup2.SuperTipSettings.ImageListProvider = this.ribbonGroup2;
            // 
            // buttonCommand2
            // 
            this.buttonCommand2.Key = "DeleteCommand";
            resources.ApplyResources(this.buttonCommand2, "buttonCommand2");
            this.buttonCommand2.Name = "buttonCommandDeleteCommand";
            this.buttonCommand2.SuperTipSettings.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            this.buttonCommand2.SuperTipSettings.FooterText = resources.GetString("buttonCommand2.SuperTipSettings.FooterText");
            this.buttonCommand2.SuperTipSettings.HeaderText = resources.GetString("buttonCommand2.SuperTipSettings.HeaderText");
            this.buttonCommand2.SuperTipSettings.ImageListProvider = this.buttonCommand2;
            this.buttonCommand2.SuperTipSettings.Text = resources.GetString("buttonCommand2.SuperTipSettings.Text");
            // 
            // imageListTestButtons
            // 
            this.imageListTestButtons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTestButtons.ImageStream")));
            this.imageListTestButtons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTestButtons.Images.SetKeyName(0, "rs232test_normal32.png");
            this.imageListTestButtons.Images.SetKeyName(1, "rs232test_hover32.png");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.clipboardMonitor1);
            this.Controls.Add(this.uiPanelMain);
            this.Controls.Add(this.uiPanelMenu);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonTop);
            this.KeyPreview = true;
            this.Name = "FormMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyUp);
            this.buttonBarContainerControlIR.ResumeLayout(false);
            this.contextMenuStripTreeviewRightclick.ResumeLayout(false);
            this.buttonBarContainerControlRS.ResumeLayout(false);
            this.buttonBarContainerControlLAN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonBarLeft)).EndInit();
            this.buttonBarLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMenu)).EndInit();
            this.uiPanelMenu.ResumeLayout(false);
            this.uiPanelMenuContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).EndInit();
            this.uiPanelMain.ResumeLayout(false);
            this.uiPanelMainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxPanelMain)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControlIR;
        private System.Windows.Forms.TreeView treeViewIR;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripTreeviewRightclick;
        private System.Windows.Forms.ToolStripMenuItem addsourceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addcontrolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addupdownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addfeedbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameSequenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteSequenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateSequenceToolStripMenuItem;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControlRS;
        private System.Windows.Forms.TreeView treeViewRS232;
        private Janus.Windows.ButtonBar.ButtonBarContainerControl buttonBarContainerControlLAN;
        private System.Windows.Forms.TreeView treeViewLAN;
        private Janus.Windows.Ribbon.Ribbon ribbonTop;
        private Janus.Windows.Ribbon.RibbonContextualTab ribbonContextualTabDesign;
        private Janus.Windows.Ribbon.RibbonTab ribbonTabDesign;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupInpFormat;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandChar;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandHex;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandDec;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupInformation;
        private Janus.Windows.Ribbon.LabelCommand labelCommandCharNo;
        private Janus.Windows.Ribbon.SeparatorCommand separatorCommand1;
        private Janus.Windows.Ribbon.LabelCommand labelCommandChar;
        private Janus.Windows.Ribbon.LabelCommand labelCommandHex;
        private Janus.Windows.Ribbon.LabelCommand labelCommandDecimal;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupSpecialChars;
        private Janus.Windows.Ribbon.Gallery gallerySpecialChars;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupSequences;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandAddSource;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandAddControl;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandAddUpDown;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandAddFeedback;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandEditCommand;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandDeleteCommand;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandDuplicateCommand;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandCopySequences;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupVolume;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandVolumeContinuous;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandVolumeStartStop;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandVolumeInDecrement;
        private Janus.Windows.Ribbon.SeparatorCommand separatorCommand3;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandChecksum;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandDefineChecksum;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandRemoveChecksum;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandCount;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommand3;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommand1;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommand4;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupFeedbackReply;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandAddReply;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandRenameReply;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandDeleteReply;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandExit;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandSettings;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandNew;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandNew_;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandNewfromtemp;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandOpen;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandSave;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandSave_;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandSaveas;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandSaveasuser;
        private Janus.Windows.Ribbon.SeparatorCommand separatorCommand2;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandClose;
        private System.Windows.Forms.ImageList imageList16;
        private System.Windows.Forms.ImageList imageList32;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandNew;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandOpen;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandSave;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandSaveas;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandSaveasuser;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandCopy;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandCut;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandPaste;
        private Janus.Windows.Ribbon.RibbonTab ribbonTabFile;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup1;
        private Janus.Windows.Ribbon.RibbonTab ribbonTabEdit;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupClipboard;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupRS232;
        private Janus.Windows.Ribbon.ComboBoxCommand comboBoxCommandComports;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupConnectionDiagram;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandConDiagramShow;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandConDiagramAdd;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandConDiagramRemove;
        private Janus.Windows.Ribbon.RibbonTab ribbonTabHelp;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupHelpOnline;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandRemoteSupport;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandFAQ;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandUpdate;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandUpdateNow;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandUpdateMailPassword;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommandUpdateLogout;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupHelpHelp;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandHelp;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandAbout;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandHelpVersionHistory;
        private Janus.Windows.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private Janus.Windows.Ribbon.LabelCommand labelCommandStatus;
        private Janus.Windows.ButtonBar.ButtonBar buttonBarLeft;
        private System.Windows.Forms.ImageList imageList48;
        private System.Windows.Forms.ImageList imageList24;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Timer timerStatusLabelUpdate;
        private Janus.Windows.UI.Dock.UIPanelManager uiPanelManager1;
        private Janus.Windows.UI.Dock.UIPanel uiPanelMenu;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMenuContainer;
        private Janus.Windows.UI.Dock.UIPanel uiPanelMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMainContainer;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBoxPanelMain;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup3;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup4;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup5;
        private System.Windows.Forms.Timer timerCheckForUpdate;
        private Janus.Windows.Common.JanusSuperTip janusSuperTip1;
        private ZenveDor.Classes.ClipboardMonitor clipboardMonitor1;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup2;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand2;
        internal System.Windows.Forms.ImageList imageListTestButtons;
    }
}
