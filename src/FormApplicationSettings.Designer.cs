namespace ZenveDor
{
    partial class FormApplicationSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.Common.JanusColorScheme janusColorScheme1 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme2 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme3 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.Common.JanusColorScheme janusColorScheme4 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.ExplorerBar.ExplorerBarGroup explorerBarGroup1 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
            Janus.Windows.ExplorerBar.ExplorerBarItem explorerBarItem1 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem explorerBarItem2 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.ExplorerBar.ExplorerBarItem explorerBarItem3 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
            Janus.Windows.Common.SuperTipSettings superTipSettings1 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings2 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.GridEX.GridEXLayout gridEXDevicePaths_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.SuperTipSettings superTipSettings3 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings4 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings5 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings6 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormApplicationSettings));
            this.uiPanelManager1 = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.visualStyleManager1 = new Janus.Windows.Common.VisualStyleManager(this.components);
            this.uiPanelMenu = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelMenuContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.explorerBar1 = new Janus.Windows.ExplorerBar.ExplorerBar();
            this.panelRestart = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelRestart = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.imageList32 = new System.Windows.Forms.ImageList(this.components);
            this.uiPanelGroupContent = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.uiPanelGeneralSettings = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelGeneralSettingsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiGroupBoxGeneralBG = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBoxLanguage = new Janus.Windows.EditControls.UIGroupBox();
            this.uiComboBoxLanguages = new Janus.Windows.EditControls.UIComboBox();
            this.uiGroupBoxIR = new Janus.Windows.EditControls.UIGroupBox();
            this.uiCheckBoxAutoStartRelearning = new Janus.Windows.EditControls.UICheckBox();
            this.uiCheckBoxAutostartLearning = new Janus.Windows.EditControls.UICheckBox();
            this.uiGroupBoxUpdates = new Janus.Windows.EditControls.UIGroupBox();
            this.uiRadioButtonUpdateNever = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButtonUpdateOnceWeek = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButtonUpdateOnce2Weeks = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButtonUpdateOnceMonth = new Janus.Windows.EditControls.UIRadioButton();
            this.uiGroupBoxMisc = new Janus.Windows.EditControls.UIGroupBox();
            this.labelTestingRS232_3 = new System.Windows.Forms.Label();
            this.integerUpDownDelayBetweenBytes = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.labelTestingRS232_2 = new System.Windows.Forms.Label();
            this.labelTestingRS232 = new System.Windows.Forms.Label();
            this.uiCheckBoxShowStartupWindow = new Janus.Windows.EditControls.UICheckBox();
            this.uiCheckBoxShowPopup = new Janus.Windows.EditControls.UICheckBox();
            this.uiPanelFileLocations = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelFileLocationsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiGroupBoxFileLocBG = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBoxFileLocations = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButtonFileLocationsDefault = new Janus.Windows.EditControls.UIButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelDevices = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.uiButtonDevicePathRemove = new Janus.Windows.EditControls.UIButton();
            this.imageList16 = new System.Windows.Forms.ImageList(this.components);
            this.uiButtonDevicePathAdd = new Janus.Windows.EditControls.UIButton();
            this.gridEXDevicePaths = new Janus.Windows.GridEX.GridEX();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.editBoxTypeList = new Janus.Windows.GridEX.EditControls.EditBox();
            this.editBoxManufacturerList = new Janus.Windows.GridEX.EditControls.EditBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiGroupBoxApperanceBG = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBoxCommandfield = new Janus.Windows.EditControls.UIGroupBox();
            this.uiColorButtonCommandfieldCountbyte = new Janus.Windows.EditControls.UIColorButton();
            this.uiColorButtonCommandfieldChecksumLine = new Janus.Windows.EditControls.UIColorButton();
            this.uiColorButtonCommandfieldSelection = new Janus.Windows.EditControls.UIColorButton();
            this.uiColorButtonCommandfieldBackground = new Janus.Windows.EditControls.UIColorButton();
            this.uiGroupBoxTheme = new Janus.Windows.EditControls.UIGroupBox();
            this.panelCustomColor = new System.Windows.Forms.Panel();
            this.uiColorPickerCustomColor = new Janus.Windows.EditControls.UIColorPicker();
            this.panelScheme = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.uiComboBoxTheme = new Janus.Windows.EditControls.UIComboBox();
            this.janusSuperTip1 = new Janus.Windows.Common.JanusSuperTip(this.components);
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.officeFormAdorner1 = new Janus.Windows.Ribbon.OfficeFormAdorner(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMenu)).BeginInit();
            this.uiPanelMenu.SuspendLayout();
            this.uiPanelMenuContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).BeginInit();
            this.explorerBar1.SuspendLayout();
            this.panelRestart.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGroupContent)).BeginInit();
            this.uiPanelGroupContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGeneralSettings)).BeginInit();
            this.uiPanelGeneralSettings.SuspendLayout();
            this.uiPanelGeneralSettingsContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxGeneralBG)).BeginInit();
            this.uiGroupBoxGeneralBG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxLanguage)).BeginInit();
            this.uiGroupBoxLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxIR)).BeginInit();
            this.uiGroupBoxIR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxUpdates)).BeginInit();
            this.uiGroupBoxUpdates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxMisc)).BeginInit();
            this.uiGroupBoxMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelFileLocations)).BeginInit();
            this.uiPanelFileLocations.SuspendLayout();
            this.uiPanelFileLocationsContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxFileLocBG)).BeginInit();
            this.uiGroupBoxFileLocBG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxFileLocations)).BeginInit();
            this.uiGroupBoxFileLocations.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEXDevicePaths)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxApperanceBG)).BeginInit();
            this.uiGroupBoxApperanceBG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxCommandfield)).BeginInit();
            this.uiGroupBoxCommandfield.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxTheme)).BeginInit();
            this.uiGroupBoxTheme.SuspendLayout();
            this.panelCustomColor.SuspendLayout();
            this.panelScheme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanelManager1
            // 
            this.uiPanelManager1.ContainerControl = this;
            this.uiPanelManager1.DefaultPanelSettings.CloseButtonVisible = ((bool)(resources.GetObject("uiPanelManager1.DefaultPanelSettings.CloseButtonVisible")));
            this.uiPanelManager1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.uiPanelManager1.VisualStyleManager = this.visualStyleManager1;
            this.uiPanelMenu.Id = new System.Guid("26b83847-4143-449e-baf7-4d1549adbadc");
            this.uiPanelManager1.Panels.Add(this.uiPanelMenu);
            this.uiPanelGroupContent.Id = new System.Guid("d98b84c8-e78a-4bf2-a7e6-92d527a9093f");
            this.uiPanelGeneralSettings.Id = new System.Guid("c6159314-a472-47ed-9e6d-f22bd65d807c");
            this.uiPanelGroupContent.Panels.Add(this.uiPanelGeneralSettings);
            this.uiPanelFileLocations.Id = new System.Guid("b98841f6-857b-428b-923c-8860b75436a8");
            this.uiPanelGroupContent.Panels.Add(this.uiPanelFileLocations);
            this.uiPanelManager1.Panels.Add(this.uiPanelGroupContent);
            // 
            // Design Time Panel Info:
            // 
            this.uiPanelManager1.BeginPanelInfo();
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("26b83847-4143-449e-baf7-4d1549adbadc"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(200, 455), true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("d98b84c8-e78a-4bf2-a7e6-92d527a9093f"), Janus.Windows.UI.Dock.PanelGroupStyle.Tab, Janus.Windows.UI.Dock.PanelDockStyle.Fill, false, new System.Drawing.Size(479, 455), true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("c6159314-a472-47ed-9e6d-f22bd65d807c"), new System.Guid("d98b84c8-e78a-4bf2-a7e6-92d527a9093f"), 151, true);
            this.uiPanelManager1.AddDockPanelInfo(new System.Guid("b98841f6-857b-428b-923c-8860b75436a8"), new System.Guid("d98b84c8-e78a-4bf2-a7e6-92d527a9093f"), 151, true);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("d98b84c8-e78a-4bf2-a7e6-92d527a9093f"), Janus.Windows.UI.Dock.PanelGroupStyle.Tab, false, new System.Drawing.Point(613, 226), new System.Drawing.Size(200, 412), false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("c6159314-a472-47ed-9e6d-f22bd65d807c"), new System.Guid("d98b84c8-e78a-4bf2-a7e6-92d527a9093f"), -1, false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("b98841f6-857b-428b-923c-8860b75436a8"), new System.Guid("d98b84c8-e78a-4bf2-a7e6-92d527a9093f"), -1, false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("34f78723-db88-4291-902d-b013dad19cef"), new System.Guid("d98b84c8-e78a-4bf2-a7e6-92d527a9093f"), -1, false);
            this.uiPanelManager1.AddFloatingPanelInfo(new System.Guid("26b83847-4143-449e-baf7-4d1549adbadc"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.uiPanelManager1.EndPanelInfo();
            // 
            // visualStyleManager1
            // 
            janusColorScheme1.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme1.Name = "SchemeDefault";
            janusColorScheme1.Office2007CustomColor = System.Drawing.Color.Empty;
            janusColorScheme1.VisualStyle = Janus.Windows.Common.VisualStyle.Office2007;
            janusColorScheme2.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme2.Name = "SchemeSilver";
            janusColorScheme2.Office2007ColorScheme = Janus.Windows.Common.Office2007ColorScheme.Silver;
            janusColorScheme2.Office2007CustomColor = System.Drawing.Color.Empty;
            janusColorScheme2.VisualStyle = Janus.Windows.Common.VisualStyle.Office2007;
            janusColorScheme3.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme3.Name = "SchemeBlue";
            janusColorScheme3.Office2007ColorScheme = Janus.Windows.Common.Office2007ColorScheme.Blue;
            janusColorScheme3.Office2007CustomColor = System.Drawing.Color.Empty;
            janusColorScheme3.VisualStyle = Janus.Windows.Common.VisualStyle.Office2007;
            janusColorScheme4.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme4.Name = "SchemeBlack";
            janusColorScheme4.Office2007ColorScheme = Janus.Windows.Common.Office2007ColorScheme.Black;
            janusColorScheme4.Office2007CustomColor = System.Drawing.Color.Empty;
            janusColorScheme4.VisualStyle = Janus.Windows.Common.VisualStyle.Office2007;
            this.visualStyleManager1.ColorSchemes.Add(janusColorScheme1);
            this.visualStyleManager1.ColorSchemes.Add(janusColorScheme2);
            this.visualStyleManager1.ColorSchemes.Add(janusColorScheme3);
            this.visualStyleManager1.ColorSchemes.Add(janusColorScheme4);
            this.visualStyleManager1.DefaultColorScheme = "SchemeDefault";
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
            this.uiPanelMenuContainer.Controls.Add(this.explorerBar1);
            resources.ApplyResources(this.uiPanelMenuContainer, "uiPanelMenuContainer");
            this.uiPanelMenuContainer.Name = "uiPanelMenuContainer";
            // 
            // explorerBar1
            // 
            this.explorerBar1.Controls.Add(this.panelRestart);
            resources.ApplyResources(this.explorerBar1, "explorerBar1");
            explorerBarGroup1.Expandable = false;
            explorerBarItem1.ImageKey = "settings32.png";
            explorerBarItem1.Key = "generalSettings";
            resources.ApplyResources(explorerBarItem1, "explorerBarItem1");
            explorerBarItem2.ImageKey = "fileLocations32.png";
            explorerBarItem2.Key = "fileLocations";
            resources.ApplyResources(explorerBarItem2, "explorerBarItem2");
            explorerBarItem3.ImageKey = "apperance32.png";
            explorerBarItem3.Key = "apperance";
            resources.ApplyResources(explorerBarItem3, "explorerBarItem3");
            explorerBarGroup1.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
            explorerBarItem1,
            explorerBarItem2,
            explorerBarItem3});
            explorerBarGroup1.Key = "Group1";
            explorerBarGroup1.SpecialGroup = true;
            resources.ApplyResources(explorerBarGroup1, "explorerBarGroup1");
            this.explorerBar1.Groups.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarGroup[] {
            explorerBarGroup1});
            this.explorerBar1.ImageList = this.imageList32;
            this.explorerBar1.Name = "explorerBar1";
            this.explorerBar1.VisualStyleManager = this.visualStyleManager1;
            this.explorerBar1.ItemClick += new Janus.Windows.ExplorerBar.ItemEventHandler(this.explorerBar1_ItemClick);
            // 
            // panelRestart
            // 
            resources.ApplyResources(this.panelRestart, "panelRestart");
            this.panelRestart.BackColor = System.Drawing.Color.Transparent;
            this.panelRestart.Controls.Add(this.flowLayoutPanel1);
            this.panelRestart.Controls.Add(this.pictureBox1);
            this.panelRestart.Name = "panelRestart";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelRestart);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // labelRestart
            // 
            resources.ApplyResources(this.labelRestart, "labelRestart");
            this.labelRestart.BackColor = System.Drawing.Color.Transparent;
            this.labelRestart.Name = "labelRestart";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // imageList32
            // 
            this.imageList32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList32.ImageStream")));
            this.imageList32.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList32.Images.SetKeyName(0, "settings32.png");
            this.imageList32.Images.SetKeyName(1, "fileLocations32.png");
            this.imageList32.Images.SetKeyName(2, "apperance32.png");
            // 
            // uiPanelGroupContent
            // 
            this.uiPanelGroupContent.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelGroupContent.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelGroupContent.FloatingLocation = new System.Drawing.Point(613, 226);
            this.uiPanelGroupContent.FloatingSize = new System.Drawing.Size(200, 412);
            this.uiPanelGroupContent.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.Tab;
            this.uiPanelGroupContent.SelectedPanel = this.uiPanelGeneralSettings;
            resources.ApplyResources(this.uiPanelGroupContent, "uiPanelGroupContent");
            this.uiPanelGroupContent.Name = "uiPanelGroupContent";
            // 
            // uiPanelGeneralSettings
            // 
            this.uiPanelGeneralSettings.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelGeneralSettings.InnerContainer = this.uiPanelGeneralSettingsContainer;
            resources.ApplyResources(this.uiPanelGeneralSettings, "uiPanelGeneralSettings");
            this.uiPanelGeneralSettings.Name = "uiPanelGeneralSettings";
            // 
            // uiPanelGeneralSettingsContainer
            // 
            this.uiPanelGeneralSettingsContainer.Controls.Add(this.uiGroupBoxGeneralBG);
            resources.ApplyResources(this.uiPanelGeneralSettingsContainer, "uiPanelGeneralSettingsContainer");
            this.uiPanelGeneralSettingsContainer.Name = "uiPanelGeneralSettingsContainer";
            // 
            // uiGroupBoxGeneralBG
            // 
            this.uiGroupBoxGeneralBG.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.PanelInner;
            this.uiGroupBoxGeneralBG.Controls.Add(this.uiGroupBoxLanguage);
            this.uiGroupBoxGeneralBG.Controls.Add(this.uiGroupBoxIR);
            this.uiGroupBoxGeneralBG.Controls.Add(this.uiGroupBoxUpdates);
            this.uiGroupBoxGeneralBG.Controls.Add(this.uiGroupBoxMisc);
            resources.ApplyResources(this.uiGroupBoxGeneralBG, "uiGroupBoxGeneralBG");
            this.uiGroupBoxGeneralBG.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBoxGeneralBG.Name = "uiGroupBoxGeneralBG";
            this.uiGroupBoxGeneralBG.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // uiGroupBoxLanguage
            // 
            this.uiGroupBoxLanguage.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.PanelInner;
            this.uiGroupBoxLanguage.Controls.Add(this.uiComboBoxLanguages);
            resources.ApplyResources(this.uiGroupBoxLanguage, "uiGroupBoxLanguage");
            this.uiGroupBoxLanguage.Name = "uiGroupBoxLanguage";
            this.uiGroupBoxLanguage.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.uiGroupBoxLanguage.VisualStyleManager = this.visualStyleManager1;
            // 
            // uiComboBoxLanguages
            // 
            this.uiComboBoxLanguages.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            resources.ApplyResources(this.uiComboBoxLanguages, "uiComboBoxLanguages");
            this.uiComboBoxLanguages.Name = "uiComboBoxLanguages";
            this.uiComboBoxLanguages.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // uiGroupBoxIR
            // 
            this.uiGroupBoxIR.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.PanelInner;
            this.uiGroupBoxIR.Controls.Add(this.uiCheckBoxAutoStartRelearning);
            this.uiGroupBoxIR.Controls.Add(this.uiCheckBoxAutostartLearning);
            resources.ApplyResources(this.uiGroupBoxIR, "uiGroupBoxIR");
            this.uiGroupBoxIR.Name = "uiGroupBoxIR";
            this.uiGroupBoxIR.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.uiGroupBoxIR.VisualStyleManager = this.visualStyleManager1;
            // 
            // uiCheckBoxAutoStartRelearning
            // 
            resources.ApplyResources(this.uiCheckBoxAutoStartRelearning, "uiCheckBoxAutoStartRelearning");
            this.uiCheckBoxAutoStartRelearning.BackColor = System.Drawing.Color.Transparent;
            this.uiCheckBoxAutoStartRelearning.Name = "uiCheckBoxAutoStartRelearning";
            this.uiCheckBoxAutoStartRelearning.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiCheckBoxAutoStartRelearning.VisualStyleManager = this.visualStyleManager1;
            this.uiCheckBoxAutoStartRelearning.CheckedChanged += new System.EventHandler(this.uiCheckBoxAutoStartRelearning_CheckedChanged);
            // 
            // uiCheckBoxAutostartLearning
            // 
            resources.ApplyResources(this.uiCheckBoxAutostartLearning, "uiCheckBoxAutostartLearning");
            this.uiCheckBoxAutostartLearning.BackColor = System.Drawing.Color.Transparent;
            this.uiCheckBoxAutostartLearning.Name = "uiCheckBoxAutostartLearning";
            this.uiCheckBoxAutostartLearning.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiCheckBoxAutostartLearning.VisualStyleManager = this.visualStyleManager1;
            this.uiCheckBoxAutostartLearning.CheckedChanged += new System.EventHandler(this.uiCheckBoxAutostartLearning_CheckedChanged);
            // 
            // uiGroupBoxUpdates
            // 
            this.uiGroupBoxUpdates.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.PanelInner;
            this.uiGroupBoxUpdates.Controls.Add(this.uiRadioButtonUpdateNever);
            this.uiGroupBoxUpdates.Controls.Add(this.uiRadioButtonUpdateOnceWeek);
            this.uiGroupBoxUpdates.Controls.Add(this.uiRadioButtonUpdateOnce2Weeks);
            this.uiGroupBoxUpdates.Controls.Add(this.uiRadioButtonUpdateOnceMonth);
            resources.ApplyResources(this.uiGroupBoxUpdates, "uiGroupBoxUpdates");
            this.uiGroupBoxUpdates.Name = "uiGroupBoxUpdates";
            this.uiGroupBoxUpdates.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.uiGroupBoxUpdates.VisualStyleManager = this.visualStyleManager1;
            // 
            // uiRadioButtonUpdateNever
            // 
            resources.ApplyResources(this.uiRadioButtonUpdateNever, "uiRadioButtonUpdateNever");
            this.uiRadioButtonUpdateNever.BackColor = System.Drawing.Color.Transparent;
            this.uiRadioButtonUpdateNever.Name = "uiRadioButtonUpdateNever";
            this.uiRadioButtonUpdateNever.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiRadioButtonUpdateNever.VisualStyleManager = this.visualStyleManager1;
            this.uiRadioButtonUpdateNever.CheckedChanged += new System.EventHandler(this.uiRadioButtonUpdate_CheckedChanged);
            // 
            // uiRadioButtonUpdateOnceWeek
            // 
            resources.ApplyResources(this.uiRadioButtonUpdateOnceWeek, "uiRadioButtonUpdateOnceWeek");
            this.uiRadioButtonUpdateOnceWeek.BackColor = System.Drawing.Color.Transparent;
            this.uiRadioButtonUpdateOnceWeek.Checked = true;
            this.uiRadioButtonUpdateOnceWeek.Name = "uiRadioButtonUpdateOnceWeek";
            this.uiRadioButtonUpdateOnceWeek.TabStop = true;
            this.uiRadioButtonUpdateOnceWeek.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiRadioButtonUpdateOnceWeek.VisualStyleManager = this.visualStyleManager1;
            this.uiRadioButtonUpdateOnceWeek.CheckedChanged += new System.EventHandler(this.uiRadioButtonUpdate_CheckedChanged);
            // 
            // uiRadioButtonUpdateOnce2Weeks
            // 
            resources.ApplyResources(this.uiRadioButtonUpdateOnce2Weeks, "uiRadioButtonUpdateOnce2Weeks");
            this.uiRadioButtonUpdateOnce2Weeks.BackColor = System.Drawing.Color.Transparent;
            this.uiRadioButtonUpdateOnce2Weeks.Name = "uiRadioButtonUpdateOnce2Weeks";
            this.uiRadioButtonUpdateOnce2Weeks.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiRadioButtonUpdateOnce2Weeks.VisualStyleManager = this.visualStyleManager1;
            this.uiRadioButtonUpdateOnce2Weeks.CheckedChanged += new System.EventHandler(this.uiRadioButtonUpdate_CheckedChanged);
            // 
            // uiRadioButtonUpdateOnceMonth
            // 
            resources.ApplyResources(this.uiRadioButtonUpdateOnceMonth, "uiRadioButtonUpdateOnceMonth");
            this.uiRadioButtonUpdateOnceMonth.BackColor = System.Drawing.Color.Transparent;
            this.uiRadioButtonUpdateOnceMonth.Name = "uiRadioButtonUpdateOnceMonth";
            this.uiRadioButtonUpdateOnceMonth.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiRadioButtonUpdateOnceMonth.VisualStyleManager = this.visualStyleManager1;
            this.uiRadioButtonUpdateOnceMonth.CheckedChanged += new System.EventHandler(this.uiRadioButtonUpdate_CheckedChanged);
            // 
            // uiGroupBoxMisc
            // 
            this.uiGroupBoxMisc.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.PanelInner;
            this.uiGroupBoxMisc.Controls.Add(this.labelTestingRS232_3);
            this.uiGroupBoxMisc.Controls.Add(this.integerUpDownDelayBetweenBytes);
            this.uiGroupBoxMisc.Controls.Add(this.labelTestingRS232_2);
            this.uiGroupBoxMisc.Controls.Add(this.labelTestingRS232);
            this.uiGroupBoxMisc.Controls.Add(this.uiCheckBoxShowStartupWindow);
            this.uiGroupBoxMisc.Controls.Add(this.uiCheckBoxShowPopup);
            resources.ApplyResources(this.uiGroupBoxMisc, "uiGroupBoxMisc");
            this.uiGroupBoxMisc.Name = "uiGroupBoxMisc";
            this.uiGroupBoxMisc.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.uiGroupBoxMisc.VisualStyleManager = this.visualStyleManager1;
            // 
            // labelTestingRS232_3
            // 
            resources.ApplyResources(this.labelTestingRS232_3, "labelTestingRS232_3");
            this.labelTestingRS232_3.BackColor = System.Drawing.Color.Transparent;
            this.labelTestingRS232_3.Name = "labelTestingRS232_3";
            // 
            // integerUpDownDelayBetweenBytes
            // 
            this.integerUpDownDelayBetweenBytes.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.integerUpDownDelayBetweenBytes.Increment = 10;
            resources.ApplyResources(this.integerUpDownDelayBetweenBytes, "integerUpDownDelayBetweenBytes");
            this.integerUpDownDelayBetweenBytes.Maximum = 1000;
            this.integerUpDownDelayBetweenBytes.Name = "integerUpDownDelayBetweenBytes";
            this.integerUpDownDelayBetweenBytes.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.integerUpDownDelayBetweenBytes.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownDelayBetweenBytes.ValueChanged += new System.EventHandler(this.integerUpDownDelayBetweenBytes_ValueChanged);
            // 
            // labelTestingRS232_2
            // 
            resources.ApplyResources(this.labelTestingRS232_2, "labelTestingRS232_2");
            this.labelTestingRS232_2.BackColor = System.Drawing.Color.Transparent;
            this.labelTestingRS232_2.Name = "labelTestingRS232_2";
            // 
            // labelTestingRS232
            // 
            resources.ApplyResources(this.labelTestingRS232, "labelTestingRS232");
            this.labelTestingRS232.BackColor = System.Drawing.Color.Transparent;
            this.labelTestingRS232.Name = "labelTestingRS232";
            // 
            // uiCheckBoxShowStartupWindow
            // 
            resources.ApplyResources(this.uiCheckBoxShowStartupWindow, "uiCheckBoxShowStartupWindow");
            this.uiCheckBoxShowStartupWindow.BackColor = System.Drawing.Color.Transparent;
            this.uiCheckBoxShowStartupWindow.Name = "uiCheckBoxShowStartupWindow";
            superTipSettings1.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_16x16;
            resources.ApplyResources(superTipSettings1, "superTipSettings1");
            superTipSettings1.HeaderImage = global::ZenveDor.Properties.Resources.information32;
            superTipSettings1.Image = ((System.Drawing.Image)(resources.GetObject("superTipSettings1.Image")));
            superTipSettings1.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiCheckBoxShowStartupWindow, superTipSettings1);
            this.uiCheckBoxShowStartupWindow.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiCheckBoxShowStartupWindow.CheckedChanged += new System.EventHandler(this.uiCheckBoxShowStartupWindow_CheckedChanged);
            // 
            // uiCheckBoxShowPopup
            // 
            resources.ApplyResources(this.uiCheckBoxShowPopup, "uiCheckBoxShowPopup");
            this.uiCheckBoxShowPopup.BackColor = System.Drawing.Color.Transparent;
            this.uiCheckBoxShowPopup.Name = "uiCheckBoxShowPopup";
            superTipSettings2.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_16x16;
            resources.ApplyResources(superTipSettings2, "superTipSettings2");
            superTipSettings2.HeaderImage = global::ZenveDor.Properties.Resources.information32;
            superTipSettings2.Image = ((System.Drawing.Image)(resources.GetObject("superTipSettings2.Image")));
            superTipSettings2.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiCheckBoxShowPopup, superTipSettings2);
            this.uiCheckBoxShowPopup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiCheckBoxShowPopup.VisualStyleManager = this.visualStyleManager1;
            this.uiCheckBoxShowPopup.CheckedChanged += new System.EventHandler(this.uiCheckBoxShowPopup_CheckedChanged);
            // 
            // uiPanelFileLocations
            // 
            this.uiPanelFileLocations.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelFileLocations.InnerContainer = this.uiPanelFileLocationsContainer;
            resources.ApplyResources(this.uiPanelFileLocations, "uiPanelFileLocations");
            this.uiPanelFileLocations.Name = "uiPanelFileLocations";
            // 
            // uiPanelFileLocationsContainer
            // 
            this.uiPanelFileLocationsContainer.Controls.Add(this.uiGroupBoxFileLocBG);
            resources.ApplyResources(this.uiPanelFileLocationsContainer, "uiPanelFileLocationsContainer");
            this.uiPanelFileLocationsContainer.Name = "uiPanelFileLocationsContainer";
            // 
            // uiGroupBoxFileLocBG
            // 
            this.uiGroupBoxFileLocBG.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.PanelInner;
            this.uiGroupBoxFileLocBG.Controls.Add(this.uiGroupBoxFileLocations);
            resources.ApplyResources(this.uiGroupBoxFileLocBG, "uiGroupBoxFileLocBG");
            this.uiGroupBoxFileLocBG.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBoxFileLocBG.Name = "uiGroupBoxFileLocBG";
            this.uiGroupBoxFileLocBG.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // uiGroupBoxFileLocations
            // 
            this.uiGroupBoxFileLocations.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.PanelInner;
            this.uiGroupBoxFileLocations.Controls.Add(this.uiButtonFileLocationsDefault);
            this.uiGroupBoxFileLocations.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.uiGroupBoxFileLocations, "uiGroupBoxFileLocations");
            this.uiGroupBoxFileLocations.Name = "uiGroupBoxFileLocations";
            this.uiGroupBoxFileLocations.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.uiGroupBoxFileLocations.VisualStyleManager = this.visualStyleManager1;
            // 
            // uiButtonFileLocationsDefault
            // 
            resources.ApplyResources(this.uiButtonFileLocationsDefault, "uiButtonFileLocationsDefault");
            this.uiButtonFileLocationsDefault.Name = "uiButtonFileLocationsDefault";
            this.uiButtonFileLocationsDefault.VisualStyleManager = this.visualStyleManager1;
            this.uiButtonFileLocationsDefault.Click += new System.EventHandler(this.uiButtonFileLocationsDefault_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.panelDevices, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.editBoxTypeList, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.editBoxManufacturerList, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panelDevices
            // 
            this.panelDevices.BackColor = System.Drawing.Color.Transparent;
            this.panelDevices.Controls.Add(this.label5);
            this.panelDevices.Controls.Add(this.uiButtonDevicePathRemove);
            this.panelDevices.Controls.Add(this.uiButtonDevicePathAdd);
            this.panelDevices.Controls.Add(this.gridEXDevicePaths);
            resources.ApplyResources(this.panelDevices, "panelDevices");
            this.panelDevices.Name = "panelDevices";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // uiButtonDevicePathRemove
            // 
            resources.ApplyResources(this.uiButtonDevicePathRemove, "uiButtonDevicePathRemove");
            this.uiButtonDevicePathRemove.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.uiButtonDevicePathRemove.ImageList = this.imageList16;
            this.uiButtonDevicePathRemove.Name = "uiButtonDevicePathRemove";
            this.uiButtonDevicePathRemove.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButtonDevicePathRemove.Click += new System.EventHandler(this.uiButtonDevicePathRemove_Click);
            // 
            // imageList16
            // 
            this.imageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList16.ImageStream")));
            this.imageList16.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList16.Images.SetKeyName(0, "settings16.png");
            this.imageList16.Images.SetKeyName(1, "fileLocations16.png");
            this.imageList16.Images.SetKeyName(2, "apperance16.png");
            this.imageList16.Images.SetKeyName(3, "edit16.png");
            this.imageList16.Images.SetKeyName(4, "theme_black.png");
            this.imageList16.Images.SetKeyName(5, "theme_blue.png");
            this.imageList16.Images.SetKeyName(6, "theme_silver.png");
            this.imageList16.Images.SetKeyName(7, "theme_custom.png");
            this.imageList16.Images.SetKeyName(8, "plus16.png");
            this.imageList16.Images.SetKeyName(9, "minus16.png");
            // 
            // uiButtonDevicePathAdd
            // 
            resources.ApplyResources(this.uiButtonDevicePathAdd, "uiButtonDevicePathAdd");
            this.uiButtonDevicePathAdd.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.uiButtonDevicePathAdd.ImageList = this.imageList16;
            this.uiButtonDevicePathAdd.Name = "uiButtonDevicePathAdd";
            this.uiButtonDevicePathAdd.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButtonDevicePathAdd.Click += new System.EventHandler(this.uiButtonDevicePathAdd_Click);
            // 
            // gridEXDevicePaths
            // 
            this.gridEXDevicePaths.AllowColumnDrag = false;
            this.gridEXDevicePaths.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            resources.ApplyResources(this.gridEXDevicePaths, "gridEXDevicePaths");
            this.gridEXDevicePaths.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.gridEXDevicePaths.ColumnAutoResize = true;
            this.gridEXDevicePaths.ColumnHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            resources.ApplyResources(gridEXDevicePaths_DesignTimeLayout, "gridEXDevicePaths_DesignTimeLayout");
            this.gridEXDevicePaths.DesignTimeLayout = gridEXDevicePaths_DesignTimeLayout;
            this.gridEXDevicePaths.GroupByBoxVisible = false;
            this.gridEXDevicePaths.Name = "gridEXDevicePaths";
            this.gridEXDevicePaths.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.gridEXDevicePaths.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridEXDevicePaths_RowDoubleClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // editBoxTypeList
            // 
            this.editBoxTypeList.ButtonImageKey = "edit16.png";
            this.editBoxTypeList.ButtonImageSize = new System.Drawing.Size(16, 16);
            this.editBoxTypeList.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.OutlookButton;
            this.editBoxTypeList.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.editBoxTypeList.ImageList = this.imageList16;
            resources.ApplyResources(this.editBoxTypeList, "editBoxTypeList");
            this.editBoxTypeList.Name = "editBoxTypeList";
            this.editBoxTypeList.ReadOnly = true;
            this.editBoxTypeList.VisualStyleManager = this.visualStyleManager1;
            this.editBoxTypeList.ButtonClick += new System.EventHandler(this.editBoxTypeList_ButtonClick);
            // 
            // editBoxManufacturerList
            // 
            this.editBoxManufacturerList.ButtonImageKey = "edit16.png";
            this.editBoxManufacturerList.ButtonImageSize = new System.Drawing.Size(16, 16);
            this.editBoxManufacturerList.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.OutlookButton;
            this.editBoxManufacturerList.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.editBoxManufacturerList.ImageList = this.imageList16;
            resources.ApplyResources(this.editBoxManufacturerList, "editBoxManufacturerList");
            this.editBoxManufacturerList.Name = "editBoxManufacturerList";
            this.editBoxManufacturerList.ReadOnly = true;
            this.editBoxManufacturerList.VisualStyleManager = this.visualStyleManager1;
            this.editBoxManufacturerList.ButtonClick += new System.EventHandler(this.editBoxManufacturerList_ButtonClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uiGroupBoxApperanceBG);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // uiGroupBoxApperanceBG
            // 
            this.uiGroupBoxApperanceBG.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.PanelInner;
            this.uiGroupBoxApperanceBG.Controls.Add(this.uiGroupBoxCommandfield);
            this.uiGroupBoxApperanceBG.Controls.Add(this.uiGroupBoxTheme);
            resources.ApplyResources(this.uiGroupBoxApperanceBG, "uiGroupBoxApperanceBG");
            this.uiGroupBoxApperanceBG.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBoxApperanceBG.Name = "uiGroupBoxApperanceBG";
            this.uiGroupBoxApperanceBG.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // uiGroupBoxCommandfield
            // 
            this.uiGroupBoxCommandfield.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.PanelInner;
            this.uiGroupBoxCommandfield.Controls.Add(this.uiColorButtonCommandfieldCountbyte);
            this.uiGroupBoxCommandfield.Controls.Add(this.uiColorButtonCommandfieldChecksumLine);
            this.uiGroupBoxCommandfield.Controls.Add(this.uiColorButtonCommandfieldSelection);
            this.uiGroupBoxCommandfield.Controls.Add(this.uiColorButtonCommandfieldBackground);
            resources.ApplyResources(this.uiGroupBoxCommandfield, "uiGroupBoxCommandfield");
            this.uiGroupBoxCommandfield.Name = "uiGroupBoxCommandfield";
            this.uiGroupBoxCommandfield.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.uiGroupBoxCommandfield.VisualStyleManager = this.visualStyleManager1;
            // 
            // uiColorButtonCommandfieldCountbyte
            // 
            // 
            // 
            // 
            this.uiColorButtonCommandfieldCountbyte.ColorPicker.BorderStyle = Janus.Windows.UI.BorderStyle.None;
            this.uiColorButtonCommandfieldCountbyte.ColorPicker.Location = ((System.Drawing.Point)(resources.GetObject("uiColorButtonCommandfieldCountbyte.ColorPicker.Location")));
            this.uiColorButtonCommandfieldCountbyte.ColorPicker.Name = "";
            this.uiColorButtonCommandfieldCountbyte.ColorPicker.SelectedColor = System.Drawing.Color.DarkOrchid;
            this.uiColorButtonCommandfieldCountbyte.ColorPicker.ShowAutomaticButton = ((bool)(resources.GetObject("uiColorButtonCommandfieldCountbyte.ColorPicker.ShowAutomaticButton")));
            this.uiColorButtonCommandfieldCountbyte.ColorPicker.ShowMoreColorsButton = ((bool)(resources.GetObject("uiColorButtonCommandfieldCountbyte.ColorPicker.ShowMoreColorsButton")));
            this.uiColorButtonCommandfieldCountbyte.ColorPicker.Size = ((System.Drawing.Size)(resources.GetObject("uiColorButtonCommandfieldCountbyte.ColorPicker.Size")));
            this.uiColorButtonCommandfieldCountbyte.ColorPicker.TabIndex = ((int)(resources.GetObject("uiColorButtonCommandfieldCountbyte.ColorPicker.TabIndex")));
            this.uiColorButtonCommandfieldCountbyte.ColorPicker.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiColorButtonCommandfieldCountbyte.ColorPicker.VisualStyleManager = this.visualStyleManager1;
            resources.ApplyResources(this.uiColorButtonCommandfieldCountbyte, "uiColorButtonCommandfieldCountbyte");
            this.uiColorButtonCommandfieldCountbyte.Name = "uiColorButtonCommandfieldCountbyte";
            this.uiColorButtonCommandfieldCountbyte.SelectedColor = System.Drawing.Color.DarkOrchid;
            superTipSettings3.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_16x16;
            resources.ApplyResources(superTipSettings3, "superTipSettings3");
            superTipSettings3.HeaderImage = global::ZenveDor.Properties.Resources.settings32;
            superTipSettings3.Image = ((System.Drawing.Image)(resources.GetObject("superTipSettings3.Image")));
            superTipSettings3.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiColorButtonCommandfieldCountbyte, superTipSettings3);
            this.uiColorButtonCommandfieldCountbyte.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            this.uiColorButtonCommandfieldCountbyte.UseColorName = false;
            this.uiColorButtonCommandfieldCountbyte.VisualStyleManager = this.visualStyleManager1;
            // 
            // uiColorButtonCommandfieldChecksumLine
            // 
            // 
            // 
            // 
            this.uiColorButtonCommandfieldChecksumLine.ColorPicker.BorderStyle = Janus.Windows.UI.BorderStyle.None;
            this.uiColorButtonCommandfieldChecksumLine.ColorPicker.Location = ((System.Drawing.Point)(resources.GetObject("uiColorButtonCommandfieldChecksumLine.ColorPicker.Location")));
            this.uiColorButtonCommandfieldChecksumLine.ColorPicker.Name = "";
            this.uiColorButtonCommandfieldChecksumLine.ColorPicker.SelectedColor = System.Drawing.Color.Red;
            this.uiColorButtonCommandfieldChecksumLine.ColorPicker.ShowAutomaticButton = ((bool)(resources.GetObject("uiColorButtonCommandfieldChecksumLine.ColorPicker.ShowAutomaticButton")));
            this.uiColorButtonCommandfieldChecksumLine.ColorPicker.ShowMoreColorsButton = ((bool)(resources.GetObject("uiColorButtonCommandfieldChecksumLine.ColorPicker.ShowMoreColorsButton")));
            this.uiColorButtonCommandfieldChecksumLine.ColorPicker.Size = ((System.Drawing.Size)(resources.GetObject("uiColorButtonCommandfieldChecksumLine.ColorPicker.Size")));
            this.uiColorButtonCommandfieldChecksumLine.ColorPicker.TabIndex = ((int)(resources.GetObject("uiColorButtonCommandfieldChecksumLine.ColorPicker.TabIndex")));
            this.uiColorButtonCommandfieldChecksumLine.ColorPicker.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiColorButtonCommandfieldChecksumLine.ColorPicker.VisualStyleManager = this.visualStyleManager1;
            resources.ApplyResources(this.uiColorButtonCommandfieldChecksumLine, "uiColorButtonCommandfieldChecksumLine");
            this.uiColorButtonCommandfieldChecksumLine.Name = "uiColorButtonCommandfieldChecksumLine";
            this.uiColorButtonCommandfieldChecksumLine.SelectedColor = System.Drawing.Color.Red;
            superTipSettings4.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_16x16;
            resources.ApplyResources(superTipSettings4, "superTipSettings4");
            superTipSettings4.HeaderImage = global::ZenveDor.Properties.Resources.settings32;
            superTipSettings4.Image = ((System.Drawing.Image)(resources.GetObject("superTipSettings4.Image")));
            superTipSettings4.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiColorButtonCommandfieldChecksumLine, superTipSettings4);
            this.uiColorButtonCommandfieldChecksumLine.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            this.uiColorButtonCommandfieldChecksumLine.UseColorName = false;
            this.uiColorButtonCommandfieldChecksumLine.VisualStyleManager = this.visualStyleManager1;
            // 
            // uiColorButtonCommandfieldSelection
            // 
            // 
            // 
            // 
            this.uiColorButtonCommandfieldSelection.ColorPicker.BorderStyle = Janus.Windows.UI.BorderStyle.None;
            this.uiColorButtonCommandfieldSelection.ColorPicker.Location = ((System.Drawing.Point)(resources.GetObject("uiColorButtonCommandfieldSelection.ColorPicker.Location")));
            this.uiColorButtonCommandfieldSelection.ColorPicker.Name = "";
            this.uiColorButtonCommandfieldSelection.ColorPicker.SelectedColor = System.Drawing.Color.DarkGray;
            this.uiColorButtonCommandfieldSelection.ColorPicker.ShowAutomaticButton = ((bool)(resources.GetObject("uiColorButtonCommandfieldSelection.ColorPicker.ShowAutomaticButton")));
            this.uiColorButtonCommandfieldSelection.ColorPicker.ShowMoreColorsButton = ((bool)(resources.GetObject("uiColorButtonCommandfieldSelection.ColorPicker.ShowMoreColorsButton")));
            this.uiColorButtonCommandfieldSelection.ColorPicker.Size = ((System.Drawing.Size)(resources.GetObject("uiColorButtonCommandfieldSelection.ColorPicker.Size")));
            this.uiColorButtonCommandfieldSelection.ColorPicker.TabIndex = ((int)(resources.GetObject("uiColorButtonCommandfieldSelection.ColorPicker.TabIndex")));
            this.uiColorButtonCommandfieldSelection.ColorPicker.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiColorButtonCommandfieldSelection.ColorPicker.VisualStyleManager = this.visualStyleManager1;
            this.uiColorButtonCommandfieldSelection.HighlightActiveButton = false;
            resources.ApplyResources(this.uiColorButtonCommandfieldSelection, "uiColorButtonCommandfieldSelection");
            this.uiColorButtonCommandfieldSelection.Name = "uiColorButtonCommandfieldSelection";
            this.uiColorButtonCommandfieldSelection.SelectedColor = System.Drawing.Color.DarkGray;
            superTipSettings5.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_16x16;
            resources.ApplyResources(superTipSettings5, "superTipSettings5");
            superTipSettings5.HeaderImage = global::ZenveDor.Properties.Resources.settings32;
            superTipSettings5.Image = ((System.Drawing.Image)(resources.GetObject("superTipSettings5.Image")));
            superTipSettings5.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiColorButtonCommandfieldSelection, superTipSettings5);
            this.uiColorButtonCommandfieldSelection.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            this.uiColorButtonCommandfieldSelection.UseColorName = false;
            this.uiColorButtonCommandfieldSelection.VisualStyleManager = this.visualStyleManager1;
            // 
            // uiColorButtonCommandfieldBackground
            // 
            // 
            // 
            // 
            this.uiColorButtonCommandfieldBackground.ColorPicker.BorderStyle = Janus.Windows.UI.BorderStyle.None;
            this.uiColorButtonCommandfieldBackground.ColorPicker.Location = ((System.Drawing.Point)(resources.GetObject("uiColorButtonCommandfieldBackground.ColorPicker.Location")));
            this.uiColorButtonCommandfieldBackground.ColorPicker.Name = "";
            this.uiColorButtonCommandfieldBackground.ColorPicker.SelectedColor = System.Drawing.Color.White;
            this.uiColorButtonCommandfieldBackground.ColorPicker.ShowAutomaticButton = ((bool)(resources.GetObject("uiColorButtonCommandfieldBackground.ColorPicker.ShowAutomaticButton")));
            this.uiColorButtonCommandfieldBackground.ColorPicker.ShowMoreColorsButton = ((bool)(resources.GetObject("uiColorButtonCommandfieldBackground.ColorPicker.ShowMoreColorsButton")));
            this.uiColorButtonCommandfieldBackground.ColorPicker.Size = ((System.Drawing.Size)(resources.GetObject("uiColorButtonCommandfieldBackground.ColorPicker.Size")));
            this.uiColorButtonCommandfieldBackground.ColorPicker.TabIndex = ((int)(resources.GetObject("uiColorButtonCommandfieldBackground.ColorPicker.TabIndex")));
            this.uiColorButtonCommandfieldBackground.ColorPicker.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiColorButtonCommandfieldBackground.ColorPicker.VisualStyleManager = this.visualStyleManager1;
            this.uiColorButtonCommandfieldBackground.HighlightActiveButton = false;
            resources.ApplyResources(this.uiColorButtonCommandfieldBackground, "uiColorButtonCommandfieldBackground");
            this.uiColorButtonCommandfieldBackground.Name = "uiColorButtonCommandfieldBackground";
            this.uiColorButtonCommandfieldBackground.SelectedColor = System.Drawing.Color.White;
            superTipSettings6.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_16x16;
            resources.ApplyResources(superTipSettings6, "superTipSettings6");
            superTipSettings6.HeaderImage = global::ZenveDor.Properties.Resources.settings32;
            superTipSettings6.Image = ((System.Drawing.Image)(resources.GetObject("superTipSettings6.Image")));
            superTipSettings6.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiColorButtonCommandfieldBackground, superTipSettings6);
            this.uiColorButtonCommandfieldBackground.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            this.uiColorButtonCommandfieldBackground.UseColorName = false;
            this.uiColorButtonCommandfieldBackground.VisualStyleManager = this.visualStyleManager1;
            // 
            // uiGroupBoxTheme
            // 
            this.uiGroupBoxTheme.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.PanelInner;
            this.uiGroupBoxTheme.Controls.Add(this.panelCustomColor);
            this.uiGroupBoxTheme.Controls.Add(this.panelScheme);
            resources.ApplyResources(this.uiGroupBoxTheme, "uiGroupBoxTheme");
            this.uiGroupBoxTheme.Name = "uiGroupBoxTheme";
            this.uiGroupBoxTheme.VisualStyleManager = this.visualStyleManager1;
            // 
            // panelCustomColor
            // 
            this.panelCustomColor.BackColor = System.Drawing.Color.Transparent;
            this.panelCustomColor.Controls.Add(this.uiColorPickerCustomColor);
            resources.ApplyResources(this.panelCustomColor, "panelCustomColor");
            this.panelCustomColor.Name = "panelCustomColor";
            // 
            // uiColorPickerCustomColor
            // 
            resources.ApplyResources(this.uiColorPickerCustomColor, "uiColorPickerCustomColor");
            this.uiColorPickerCustomColor.Name = "uiColorPickerCustomColor";
            this.uiColorPickerCustomColor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiColorPickerCustomColor.VisualStyleManager = this.visualStyleManager1;
            // 
            // panelScheme
            // 
            this.panelScheme.BackColor = System.Drawing.Color.Transparent;
            this.panelScheme.Controls.Add(this.label4);
            this.panelScheme.Controls.Add(this.uiComboBoxTheme);
            resources.ApplyResources(this.panelScheme, "panelScheme");
            this.panelScheme.Name = "panelScheme";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // uiComboBoxTheme
            // 
            this.uiComboBoxTheme.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxTheme.ImageList = this.imageList16;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem1, "uiComboBoxItem1");
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            resources.ApplyResources(uiComboBoxItem2, "uiComboBoxItem2");
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            resources.ApplyResources(uiComboBoxItem3, "uiComboBoxItem3");
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            resources.ApplyResources(uiComboBoxItem4, "uiComboBoxItem4");
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            resources.ApplyResources(uiComboBoxItem5, "uiComboBoxItem5");
            uiComboBoxItem5.IsSeparator = false;
            this.uiComboBoxTheme.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5});
            resources.ApplyResources(this.uiComboBoxTheme, "uiComboBoxTheme");
            this.uiComboBoxTheme.Name = "uiComboBoxTheme";
            this.uiComboBoxTheme.VisualStyleManager = this.visualStyleManager1;
            // 
            // janusSuperTip1
            // 
            this.janusSuperTip1.AutoPopDelay = 2000;
            this.janusSuperTip1.ImageList = null;
            // 
            // officeFormAdorner1
            // 
            resources.ApplyResources(this.officeFormAdorner1, "officeFormAdorner1");
            this.officeFormAdorner1.Form = this;
            this.officeFormAdorner1.Office2007CustomColor = System.Drawing.Color.Empty;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // FormApplicationSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uiPanelGroupContent);
            this.Controls.Add(this.uiPanelMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormApplicationSettings";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormApplicationSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMenu)).EndInit();
            this.uiPanelMenu.ResumeLayout(false);
            this.uiPanelMenuContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).EndInit();
            this.explorerBar1.ResumeLayout(false);
            this.panelRestart.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGroupContent)).EndInit();
            this.uiPanelGroupContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGeneralSettings)).EndInit();
            this.uiPanelGeneralSettings.ResumeLayout(false);
            this.uiPanelGeneralSettingsContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxGeneralBG)).EndInit();
            this.uiGroupBoxGeneralBG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxLanguage)).EndInit();
            this.uiGroupBoxLanguage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxIR)).EndInit();
            this.uiGroupBoxIR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxUpdates)).EndInit();
            this.uiGroupBoxUpdates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxMisc)).EndInit();
            this.uiGroupBoxMisc.ResumeLayout(false);
            this.uiGroupBoxMisc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelFileLocations)).EndInit();
            this.uiPanelFileLocations.ResumeLayout(false);
            this.uiPanelFileLocationsContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxFileLocBG)).EndInit();
            this.uiGroupBoxFileLocBG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxFileLocations)).EndInit();
            this.uiGroupBoxFileLocations.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelDevices.ResumeLayout(false);
            this.panelDevices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEXDevicePaths)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxApperanceBG)).EndInit();
            this.uiGroupBoxApperanceBG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxCommandfield)).EndInit();
            this.uiGroupBoxCommandfield.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxTheme)).EndInit();
            this.uiGroupBoxTheme.ResumeLayout(false);
            this.panelCustomColor.ResumeLayout(false);
            this.panelScheme.ResumeLayout(false);
            this.panelScheme.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.Dock.UIPanelManager uiPanelManager1;
        private Janus.Windows.ExplorerBar.ExplorerBar explorerBar1;
        private Janus.Windows.UI.Dock.UIPanelGroup uiPanelGroupContent;
        private Janus.Windows.UI.Dock.UIPanel uiPanelFileLocations;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelFileLocationsContainer;
        private Janus.Windows.UI.Dock.UIPanel uiPanelMenu;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMenuContainer;
        private Janus.Windows.UI.Dock.UIPanel uiPanelGeneralSettings;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelGeneralSettingsContainer;
        private System.Windows.Forms.ImageList imageList16;
        private System.Windows.Forms.ImageList imageList32;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBoxMisc;
        private Janus.Windows.EditControls.UICheckBox uiCheckBoxShowPopup;
        private Janus.Windows.Common.JanusSuperTip janusSuperTip1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBoxUpdates;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButtonUpdateNever;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButtonUpdateOnceWeek;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButtonUpdateOnce2Weeks;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButtonUpdateOnceMonth;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBoxIR;
        private Janus.Windows.EditControls.UICheckBox uiCheckBoxAutoStartRelearning;
        private Janus.Windows.EditControls.UICheckBox uiCheckBoxAutostartLearning;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBoxFileLocations;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Janus.Windows.GridEX.EditControls.EditBox editBoxManufacturerList;
        private Janus.Windows.GridEX.EditControls.EditBox editBoxTypeList;
        private Janus.Windows.EditControls.UIButton uiButtonFileLocationsDefault;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBoxCommandfield;
        private Janus.Windows.EditControls.UIColorButton uiColorButtonCommandfieldBackground;
        private Janus.Windows.Common.VisualStyleManager visualStyleManager1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBoxTheme;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIComboBox uiComboBoxTheme;
        private Janus.Windows.EditControls.UIColorButton uiColorButtonCommandfieldSelection;
        private Janus.Windows.EditControls.UIColorButton uiColorButtonCommandfieldChecksumLine;
        private Janus.Windows.EditControls.UIColorButton uiColorButtonCommandfieldCountbyte;
        private Janus.Windows.EditControls.UIColorPicker uiColorPickerCustomColor;
        private System.Windows.Forms.Panel panelCustomColor;
        private System.Windows.Forms.Panel panelScheme;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.EditControls.UICheckBox uiCheckBoxShowStartupWindow;
        private Janus.Windows.Ribbon.OfficeFormAdorner officeFormAdorner1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label labelTestingRS232_2;
        private System.Windows.Forms.Label labelTestingRS232;
        private System.Windows.Forms.Label labelTestingRS232_3;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownDelayBetweenBytes;
        private System.Windows.Forms.Panel panelRestart;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label labelRestart;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBoxGeneralBG;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBoxApperanceBG;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBoxFileLocBG;
        private System.Windows.Forms.Panel panelDevices;
        private Janus.Windows.EditControls.UIButton uiButtonDevicePathRemove;
        private Janus.Windows.EditControls.UIButton uiButtonDevicePathAdd;
        private Janus.Windows.GridEX.GridEX gridEXDevicePaths;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBoxLanguage;
        private Janus.Windows.EditControls.UIComboBox uiComboBoxLanguages;
        private bool mustRestart = false;

        public delegate void ColorsChangedEventHandler(System.Drawing.Color newColor);

        public event ColorsChangedEventHandler OnColorChanged = newColor => { };
    }
}
