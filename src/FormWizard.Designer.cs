namespace ZenveDor
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using System.Security.Cryptography;


    public partial class FormWizard : Form
    {
        /// <summary>
        /// Designer-generated layout; wizard step order here sets the page sequence the user sees.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.Common.SuperTipSettings superTipSettings1 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings2 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings3 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings4 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings5 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.Common.SuperTipSettings superTipSettings6 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem14 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.Common.SuperTipSettings superTipSettings7 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem15 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem16 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem17 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.Common.SuperTipSettings superTipSettings8 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem18 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem19 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.Common.SuperTipSettings superTipSettings9 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings10 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings11 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings12 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings13 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings14 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings15 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings16 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings17 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings18 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings19 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings20 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings21 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings22 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings23 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings24 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings25 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings26 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings27 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings28 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings29 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings30 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings31 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings32 = new Janus.Windows.Common.SuperTipSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWizard));
            this.uiPanelManager1 = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.wizardControl1 = new WizardBase.WizardControl();
            this.startStep1 = new WizardBase.StartStep();
            this.intermediateStepBasicInformation = new WizardBase.IntermediateStep();
            this.uiGroupBoxDeviceInfo = new Janus.Windows.EditControls.UIGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelManufacturer = new System.Windows.Forms.Label();
            this.uiComboBoxManufacturer = new Janus.Windows.EditControls.UIComboBox();
            this.labelType = new System.Windows.Forms.Label();
            this.labelModelName = new System.Windows.Forms.Label();
            this.uiComboBoxType = new Janus.Windows.EditControls.UIComboBox();
            this.editBoxModelName = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiGroupBoxBasicInformationInputFormat = new Janus.Windows.EditControls.UIGroupBox();
            this.panelBasicInformationInputFormat = new System.Windows.Forms.Panel();
            this.uiRadioButtonChar = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButtonDecimal = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButtonHex = new Janus.Windows.EditControls.UIRadioButton();
            this.uiGroupBoxBasicInformationControlTypes = new Janus.Windows.EditControls.UIGroupBox();
            this.panelBasicInformationControlTypes = new System.Windows.Forms.Panel();
            this.uiCheckBoxIR = new Janus.Windows.EditControls.UICheckBox();
            this.imageList24 = new System.Windows.Forms.ImageList(this.components);
            this.uiCheckBoxLAN = new Janus.Windows.EditControls.UICheckBox();
            this.uiCheckBoxRS232 = new Janus.Windows.EditControls.UICheckBox();
            this.uiGroupBoxRS232Parameters = new Janus.Windows.EditControls.UIGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelBaudrate = new System.Windows.Forms.Label();
            this.labelDatabit = new System.Windows.Forms.Label();
            this.labelParity = new System.Windows.Forms.Label();
            this.labelStopbit = new System.Windows.Forms.Label();
            this.uiComboBoxBaudrate = new Janus.Windows.EditControls.UIComboBox();
            this.uiComboBoxDatabit = new Janus.Windows.EditControls.UIComboBox();
            this.uiComboBoxParity = new Janus.Windows.EditControls.UIComboBox();
            this.uiComboBoxStopbit = new Janus.Windows.EditControls.UIComboBox();
            this.labelDescription = new System.Windows.Forms.Label();
            this.intermediateStepIRsequences = new WizardBase.IntermediateStep();
            this.panel12 = new System.Windows.Forms.Panel();
            this.uiButtonIRAddSource = new Janus.Windows.EditControls.UIButton();
            this.imageList32 = new System.Windows.Forms.ImageList(this.components);
            this.uiButtonIRAddUpDown = new Janus.Windows.EditControls.UIButton();
            this.uiButtonIRAddControl = new Janus.Windows.EditControls.UIButton();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.listViewIRAdded = new System.Windows.Forms.ListView();
            this.listViewIRNotAdded = new System.Windows.Forms.ListView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiButtonIRToAdd = new Janus.Windows.EditControls.UIButton();
            this.uiButtonIRToRemoveAll = new Janus.Windows.EditControls.UIButton();
            this.uiButtonIRToRemove = new Janus.Windows.EditControls.UIButton();
            this.uiButtonIRToAddAll = new Janus.Windows.EditControls.UIButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.intermediateStepIRlearning = new WizardBase.IntermediateStep();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.listBoxLearnedIRSequences = new System.Windows.Forms.ListBox();
            this.labelIRSubHeadline = new System.Windows.Forms.Label();
            this.labelIRHeadline = new System.Windows.Forms.Label();
            this.uiButtonStartIRLearning = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.uiComboBoxComports = new Janus.Windows.EditControls.UIComboBox();
            this.intermediateStepRS232 = new WizardBase.IntermediateStep();
            this.panel13 = new System.Windows.Forms.Panel();
            this.uiGroupBoxRS232Sequences = new Janus.Windows.EditControls.UIGroupBox();
            this.panelRS232SequencesErrorDummy = new System.Windows.Forms.Panel();
            this.panelRS32Sequences = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButtonSpecialCharacterOthers = new Janus.Windows.EditControls.UIButton();
            this.uiContextMenuSpecialCharacters = new Janus.Windows.UI.CommandBars.UIContextMenu();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.CommandAddControl = new Janus.Windows.UI.CommandBars.UICommand("CommandAddControl");
            this.CommandAddSource = new Janus.Windows.UI.CommandBars.UICommand("CommandAddSource");
            this.CommandAddUpDown = new Janus.Windows.UI.CommandBars.UICommand("CommandAddUpDown");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiButtonSpecialCharacter5 = new Janus.Windows.EditControls.UIButton();
            this.uiButtonSpecialCharacter4 = new Janus.Windows.EditControls.UIButton();
            this.uiButtonSpecialCharacter3 = new Janus.Windows.EditControls.UIButton();
            this.uiButtonSpecialCharacter2 = new Janus.Windows.EditControls.UIButton();
            this.uiButtonSpecialCharacter1 = new Janus.Windows.EditControls.UIButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.intermediateStepLANinformation = new WizardBase.IntermediateStep();
            this.checkBoxLANUseSameAsRS232 = new System.Windows.Forms.CheckBox();
            this.uiGroupBoxLANParameters = new Janus.Windows.EditControls.UIGroupBox();
            this.integerUpDown1 = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.intermediateStepLANsequences = new WizardBase.IntermediateStep();
            this.panel9 = new System.Windows.Forms.Panel();
            this.uiGroupBoxLANSequences = new Janus.Windows.EditControls.UIGroupBox();
            this.panelLANSequencesErrorDummy = new System.Windows.Forms.Panel();
            this.panelLANSequences = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.intermediateStepTiming = new WizardBase.IntermediateStep();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelTimingWarmup = new System.Windows.Forms.Label();
            this.labelTimingMuteOn = new System.Windows.Forms.Label();
            this.labelTimingDeviceReady = new System.Windows.Forms.Label();
            this.labelTimingCoolDown = new System.Windows.Forms.Label();
            this.labelTimingSourceChange = new System.Windows.Forms.Label();
            this.integerUpDownTimingWarmup = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDownTimingDeviceReady = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDownTimingCoolDown = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDownTimingSourceChange = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDownTimingControlChange = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDownTimingMuteOn = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.labelTimingVolume = new System.Windows.Forms.Label();
            this.uiComboBoxTimingVolume = new Janus.Windows.EditControls.UIComboBox();
            this.integerUpDownTimingMuteOff = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.labelTimingControlChange = new System.Windows.Forms.Label();
            this.labelTimingMuteOff = new System.Windows.Forms.Label();
            this.uiButtonTimingWarmup = new Janus.Windows.EditControls.UIButton();
            this.uiButtonTimingDeviceReady = new Janus.Windows.EditControls.UIButton();
            this.uiButtonTimingCoolDown = new Janus.Windows.EditControls.UIButton();
            this.uiButtonTimingSourceChange = new Janus.Windows.EditControls.UIButton();
            this.uiButtonTimingControlChange = new Janus.Windows.EditControls.UIButton();
            this.uiButtonTimingMuteOn = new Janus.Windows.EditControls.UIButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.uiButtonTimingMuteOff = new Janus.Windows.EditControls.UIButton();
            this.label12 = new System.Windows.Forms.Label();
            this.finishStep1 = new WizardBase.FinishStep();
            this.uiGroupBoxConnectionDiagram = new Janus.Windows.EditControls.UIGroupBox();
            this.pictureBoxConnectionDiagram = new System.Windows.Forms.PictureBox();
            this.uiButtonConnectionDiagramRemove = new Janus.Windows.EditControls.UIButton();
            this.uiButtonConnectionDiagramAdd = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.uiCheckBoxOpenInAdvanced = new Janus.Windows.EditControls.UICheckBox();
            this.officeFormAdorner1 = new Janus.Windows.Ribbon.OfficeFormAdorner(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.janusSuperTip1 = new Janus.Windows.Common.JanusSuperTip(this.components);
            this.imageList150 = new System.Windows.Forms.ImageList(this.components);
            this.timerRemoteControlAni = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).BeginInit();
            this.intermediateStepBasicInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxDeviceInfo)).BeginInit();
            this.uiGroupBoxDeviceInfo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxBasicInformationInputFormat)).BeginInit();
            this.uiGroupBoxBasicInformationInputFormat.SuspendLayout();
            this.panelBasicInformationInputFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxBasicInformationControlTypes)).BeginInit();
            this.uiGroupBoxBasicInformationControlTypes.SuspendLayout();
            this.panelBasicInformationControlTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxRS232Parameters)).BeginInit();
            this.uiGroupBoxRS232Parameters.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.intermediateStepIRsequences.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.intermediateStepIRlearning.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.intermediateStepRS232.SuspendLayout();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxRS232Sequences)).BeginInit();
            this.uiGroupBoxRS232Sequences.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiContextMenuSpecialCharacters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.intermediateStepLANinformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxLANParameters)).BeginInit();
            this.uiGroupBoxLANParameters.SuspendLayout();
            this.intermediateStepLANsequences.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxLANSequences)).BeginInit();
            this.uiGroupBoxLANSequences.SuspendLayout();
            this.intermediateStepTiming.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.finishStep1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxConnectionDiagram)).BeginInit();
            this.uiGroupBoxConnectionDiagram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnectionDiagram)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanelManager1
            // 
            this.uiPanelManager1.ContainerControl = this;
            // 
            // wizardControl1
            // 
            this.wizardControl1.BackButtonEnabled = false;
            this.wizardControl1.BackButtonVisible = true;
            this.wizardControl1.CancelButtonEnabled = true;
            this.wizardControl1.CancelButtonVisible = true;
            resources.ApplyResources(this.wizardControl1, "wizardControl1");
            this.wizardControl1.EulaButtonEnabled = true;
            this.wizardControl1.EulaButtonText = "eula";
            this.wizardControl1.EulaButtonVisible = false;
            this.wizardControl1.HelpButtonEnabled = true;
            this.wizardControl1.HelpButtonVisible = false;
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.NextButtonEnabled = true;
            this.wizardControl1.NextButtonVisible = true;
            this.wizardControl1.WizardSteps.AddRange(new WizardBase.WizardStep[] {
            this.startStep1,
            this.intermediateStepBasicInformation,
            this.intermediateStepIRsequences,
            this.intermediateStepIRlearning,
            this.intermediateStepRS232,
            this.intermediateStepLANinformation,
            this.intermediateStepLANsequences,
            this.intermediateStepTiming,
            this.finishStep1});
            this.wizardControl1.BackButtonClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_BackButtonClick);
            this.wizardControl1.CancelButtonClick += new System.EventHandler(this.wizardControl1_CancelButtonClick);
            this.wizardControl1.FinishButtonClick += new System.EventHandler(this.wizardControl1_FinishButtonClick);
            this.wizardControl1.NextButtonClick += new WizardBase.GenericCancelEventHandler<WizardBase.WizardControl>(this.wizardControl1_NextButtonClick);
            // 
            // startStep1
            // 
            this.startStep1.BindingImage = global::ZenveDor.Properties.Resources.Welvitec___Device_Editor___tall_banner___164x538px;
            this.startStep1.Icon = null;
            this.startStep1.Name = "startStep1";
            this.startStep1.Subtitle = resources.GetString("startStep1.Subtitle");
            this.startStep1.SubtitleAppearence = ((WizardBase.TextAppearence)(resources.GetObject("startStep1.SubtitleAppearence")));
            this.startStep1.Title = "Welcome to the ZalroLia wizard";
            this.startStep1.TitleAppearence = ((WizardBase.TextAppearence)(resources.GetObject("startStep1.TitleAppearence")));
            // 
            // intermediateStepBasicInformation
            // 
            this.intermediateStepBasicInformation.BindingImage = ((System.Drawing.Image)(resources.GetObject("intermediateStepBasicInformation.BindingImage")));
            this.intermediateStepBasicInformation.Controls.Add(this.uiGroupBoxDeviceInfo);
            this.intermediateStepBasicInformation.Controls.Add(this.uiGroupBoxBasicInformationInputFormat);
            this.intermediateStepBasicInformation.Controls.Add(this.uiGroupBoxBasicInformationControlTypes);
            this.intermediateStepBasicInformation.Controls.Add(this.uiGroupBoxRS232Parameters);
            this.intermediateStepBasicInformation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.intermediateStepBasicInformation.Name = "intermediateStepBasicInformation";
            this.intermediateStepBasicInformation.Subtitle = resources.GetString("intermediateStepBasicInformation.Subtitle");
            this.intermediateStepBasicInformation.SubtitleAppearence = ((WizardBase.TextAppearence)(resources.GetObject("intermediateStepBasicInformation.SubtitleAppearence")));
            this.intermediateStepBasicInformation.Title = "Basic information";
            // 
            // uiGroupBoxDeviceInfo
            // 
            this.uiGroupBoxDeviceInfo.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.uiGroupBoxDeviceInfo, "uiGroupBoxDeviceInfo");
            this.uiGroupBoxDeviceInfo.Name = "uiGroupBoxDeviceInfo";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labelManufacturer, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.uiComboBoxManufacturer, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelType, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelModelName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uiComboBoxType, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.editBoxModelName, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labelManufacturer
            // 
            resources.ApplyResources(this.labelManufacturer, "labelManufacturer");
            this.labelManufacturer.Name = "labelManufacturer";
            // 
            // uiComboBoxManufacturer
            // 
            this.uiComboBoxManufacturer.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxManufacturer.HoverMode = Janus.Windows.EditControls.HoverMode.None;
            resources.ApplyResources(this.uiComboBoxManufacturer, "uiComboBoxManufacturer");
            this.uiComboBoxManufacturer.Name = "uiComboBoxManufacturer";
            superTipSettings1.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings1, "superTipSettings1");
            superTipSettings1.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiComboBoxManufacturer, superTipSettings1);
            this.uiComboBoxManufacturer.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxManufacturer.SelectedIndexChanged += new System.EventHandler(this.uiComboBoxManufacturer_SelectedIndexChanged);
            // 
            // labelType
            // 
            resources.ApplyResources(this.labelType, "labelType");
            this.labelType.Name = "labelType";
            // 
            // labelModelName
            // 
            resources.ApplyResources(this.labelModelName, "labelModelName");
            this.labelModelName.Name = "labelModelName";
            // 
            // uiComboBoxType
            // 
            this.uiComboBoxType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxType.HoverMode = Janus.Windows.EditControls.HoverMode.None;
            resources.ApplyResources(this.uiComboBoxType, "uiComboBoxType");
            this.uiComboBoxType.Name = "uiComboBoxType";
            superTipSettings2.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings2, "superTipSettings2");
            superTipSettings2.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiComboBoxType, superTipSettings2);
            this.uiComboBoxType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxType.SelectedIndexChanged += new System.EventHandler(this.uiComboBoxType_SelectedIndexChanged);
            // 
            // editBoxModelName
            // 
            this.editBoxModelName.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.editBoxModelName, "editBoxModelName");
            this.editBoxModelName.Name = "editBoxModelName";
            superTipSettings3.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings3, "superTipSettings3");
            superTipSettings3.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.editBoxModelName, superTipSettings3);
            this.editBoxModelName.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.editBoxModelName.Click += new System.EventHandler(this.editBoxModelName_Click);
            // 
            // uiGroupBoxBasicInformationInputFormat
            // 
            this.uiGroupBoxBasicInformationInputFormat.Controls.Add(this.panelBasicInformationInputFormat);
            resources.ApplyResources(this.uiGroupBoxBasicInformationInputFormat, "uiGroupBoxBasicInformationInputFormat");
            this.uiGroupBoxBasicInformationInputFormat.Name = "uiGroupBoxBasicInformationInputFormat";
            // 
            // panelBasicInformationInputFormat
            // 
            this.panelBasicInformationInputFormat.Controls.Add(this.uiRadioButtonChar);
            this.panelBasicInformationInputFormat.Controls.Add(this.uiRadioButtonDecimal);
            this.panelBasicInformationInputFormat.Controls.Add(this.uiRadioButtonHex);
            resources.ApplyResources(this.panelBasicInformationInputFormat, "panelBasicInformationInputFormat");
            this.panelBasicInformationInputFormat.Name = "panelBasicInformationInputFormat";
            superTipSettings4.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings4, "superTipSettings4");
            superTipSettings4.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.panelBasicInformationInputFormat, superTipSettings4);
            // 
            // uiRadioButtonChar
            // 
            resources.ApplyResources(this.uiRadioButtonChar, "uiRadioButtonChar");
            this.uiRadioButtonChar.Name = "uiRadioButtonChar";
            this.uiRadioButtonChar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // uiRadioButtonDecimal
            // 
            resources.ApplyResources(this.uiRadioButtonDecimal, "uiRadioButtonDecimal");
            this.uiRadioButtonDecimal.Name = "uiRadioButtonDecimal";
            this.uiRadioButtonDecimal.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // uiRadioButtonHex
            // 
            this.uiRadioButtonHex.Checked = true;
            resources.ApplyResources(this.uiRadioButtonHex, "uiRadioButtonHex");
            this.uiRadioButtonHex.Name = "uiRadioButtonHex";
            this.uiRadioButtonHex.TabStop = true;
            this.uiRadioButtonHex.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // uiGroupBoxBasicInformationControlTypes
            // 
            this.uiGroupBoxBasicInformationControlTypes.Controls.Add(this.panelBasicInformationControlTypes);
            resources.ApplyResources(this.uiGroupBoxBasicInformationControlTypes, "uiGroupBoxBasicInformationControlTypes");
            this.uiGroupBoxBasicInformationControlTypes.Name = "uiGroupBoxBasicInformationControlTypes";
            // 
            // panelBasicInformationControlTypes
            // 
            this.panelBasicInformationControlTypes.Controls.Add(this.uiCheckBoxIR);
            this.panelBasicInformationControlTypes.Controls.Add(this.uiCheckBoxLAN);
            this.panelBasicInformationControlTypes.Controls.Add(this.uiCheckBoxRS232);
            resources.ApplyResources(this.panelBasicInformationControlTypes, "panelBasicInformationControlTypes");
            this.panelBasicInformationControlTypes.Name = "panelBasicInformationControlTypes";
            superTipSettings5.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings5, "superTipSettings5");
            superTipSettings5.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.panelBasicInformationControlTypes, superTipSettings5);
            // 
            // uiCheckBoxIR
            // 
            resources.ApplyResources(this.uiCheckBoxIR, "uiCheckBoxIR");
            this.uiCheckBoxIR.ImageList = this.imageList24;
            this.uiCheckBoxIR.Name = "uiCheckBoxIR";
            this.uiCheckBoxIR.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // imageList24
            // 
            this.imageList24.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList24.ImageStream")));
            this.imageList24.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList24.Images.SetKeyName(0, "serial24.png");
            this.imageList24.Images.SetKeyName(1, "IR24.png");
            this.imageList24.Images.SetKeyName(2, "lan24.png");
            // 
            // uiCheckBoxLAN
            // 
            resources.ApplyResources(this.uiCheckBoxLAN, "uiCheckBoxLAN");
            this.uiCheckBoxLAN.ImageList = this.imageList24;
            this.uiCheckBoxLAN.Name = "uiCheckBoxLAN";
            this.uiCheckBoxLAN.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiCheckBoxLAN.CheckedChanged += new System.EventHandler(this.uiCheckBoxInputFormat_CheckedChanged);
            // 
            // uiCheckBoxRS232
            // 
            resources.ApplyResources(this.uiCheckBoxRS232, "uiCheckBoxRS232");
            this.uiCheckBoxRS232.ImageList = this.imageList24;
            this.uiCheckBoxRS232.Name = "uiCheckBoxRS232";
            this.uiCheckBoxRS232.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiCheckBoxRS232.CheckedChanged += new System.EventHandler(this.uiCheckBoxInputFormat_CheckedChanged);
            // 
            // uiGroupBoxRS232Parameters
            // 
            this.uiGroupBoxRS232Parameters.Controls.Add(this.tableLayoutPanel2);
            this.uiGroupBoxRS232Parameters.Controls.Add(this.labelDescription);
            resources.ApplyResources(this.uiGroupBoxRS232Parameters, "uiGroupBoxRS232Parameters");
            this.uiGroupBoxRS232Parameters.Name = "uiGroupBoxRS232Parameters";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.labelBaudrate, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelDatabit, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelParity, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelStopbit, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.uiComboBoxBaudrate, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.uiComboBoxDatabit, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.uiComboBoxParity, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.uiComboBoxStopbit, 1, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // labelBaudrate
            // 
            resources.ApplyResources(this.labelBaudrate, "labelBaudrate");
            this.labelBaudrate.Name = "labelBaudrate";
            // 
            // labelDatabit
            // 
            resources.ApplyResources(this.labelDatabit, "labelDatabit");
            this.labelDatabit.Name = "labelDatabit";
            // 
            // labelParity
            // 
            resources.ApplyResources(this.labelParity, "labelParity");
            this.labelParity.Name = "labelParity";
            // 
            // labelStopbit
            // 
            resources.ApplyResources(this.labelStopbit, "labelStopbit");
            this.labelStopbit.Name = "labelStopbit";
            // 
            // uiComboBoxBaudrate
            // 
            this.uiComboBoxBaudrate.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxBaudrate.HoverMode = Janus.Windows.EditControls.HoverMode.None;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem1, "uiComboBoxItem1");
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem2, "uiComboBoxItem2");
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem3, "uiComboBoxItem3");
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem4, "uiComboBoxItem4");
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem5, "uiComboBoxItem5");
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem6, "uiComboBoxItem6");
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem7, "uiComboBoxItem7");
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem8, "uiComboBoxItem8");
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem9, "uiComboBoxItem9");
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem10, "uiComboBoxItem10");
            uiComboBoxItem11.FormatStyle.Alpha = 0;
            uiComboBoxItem11.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem11, "uiComboBoxItem11");
            this.uiComboBoxBaudrate.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6,
            uiComboBoxItem7,
            uiComboBoxItem8,
            uiComboBoxItem9,
            uiComboBoxItem10,
            uiComboBoxItem11});
            resources.ApplyResources(this.uiComboBoxBaudrate, "uiComboBoxBaudrate");
            this.uiComboBoxBaudrate.Name = "uiComboBoxBaudrate";
            this.uiComboBoxBaudrate.SelectedIndex = 3;
            superTipSettings6.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings6, "superTipSettings6");
            superTipSettings6.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiComboBoxBaudrate, superTipSettings6);
            this.uiComboBoxBaudrate.TextAlignment = Janus.Windows.EditControls.TextAlignment.Far;
            this.uiComboBoxBaudrate.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // uiComboBoxDatabit
            // 
            this.uiComboBoxDatabit.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxDatabit.HoverMode = Janus.Windows.EditControls.HoverMode.None;
            uiComboBoxItem12.FormatStyle.Alpha = 0;
            uiComboBoxItem12.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem12, "uiComboBoxItem12");
            uiComboBoxItem13.FormatStyle.Alpha = 0;
            uiComboBoxItem13.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem13, "uiComboBoxItem13");
            uiComboBoxItem14.FormatStyle.Alpha = 0;
            uiComboBoxItem14.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem14, "uiComboBoxItem14");
            this.uiComboBoxDatabit.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem12,
            uiComboBoxItem13,
            uiComboBoxItem14});
            resources.ApplyResources(this.uiComboBoxDatabit, "uiComboBoxDatabit");
            this.uiComboBoxDatabit.Name = "uiComboBoxDatabit";
            this.uiComboBoxDatabit.SelectedIndex = 1;
            superTipSettings7.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings7, "superTipSettings7");
            superTipSettings7.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiComboBoxDatabit, superTipSettings7);
            this.uiComboBoxDatabit.TextAlignment = Janus.Windows.EditControls.TextAlignment.Far;
            this.uiComboBoxDatabit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // uiComboBoxParity
            // 
            this.uiComboBoxParity.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxParity.HoverMode = Janus.Windows.EditControls.HoverMode.None;
            uiComboBoxItem15.FormatStyle.Alpha = 0;
            uiComboBoxItem15.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem15, "uiComboBoxItem15");
            uiComboBoxItem16.FormatStyle.Alpha = 0;
            uiComboBoxItem16.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem16, "uiComboBoxItem16");
            uiComboBoxItem17.FormatStyle.Alpha = 0;
            uiComboBoxItem17.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem17, "uiComboBoxItem17");
            this.uiComboBoxParity.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem15,
            uiComboBoxItem16,
            uiComboBoxItem17});
            resources.ApplyResources(this.uiComboBoxParity, "uiComboBoxParity");
            this.uiComboBoxParity.Name = "uiComboBoxParity";
            this.uiComboBoxParity.SelectedIndex = 0;
            superTipSettings8.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings8, "superTipSettings8");
            superTipSettings8.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiComboBoxParity, superTipSettings8);
            this.uiComboBoxParity.TextAlignment = Janus.Windows.EditControls.TextAlignment.Far;
            this.uiComboBoxParity.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // uiComboBoxStopbit
            // 
            this.uiComboBoxStopbit.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxStopbit.HoverMode = Janus.Windows.EditControls.HoverMode.None;
            uiComboBoxItem18.FormatStyle.Alpha = 0;
            uiComboBoxItem18.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem18, "uiComboBoxItem18");
            uiComboBoxItem19.FormatStyle.Alpha = 0;
            uiComboBoxItem19.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem19, "uiComboBoxItem19");
            this.uiComboBoxStopbit.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem18,
            uiComboBoxItem19});
            resources.ApplyResources(this.uiComboBoxStopbit, "uiComboBoxStopbit");
            this.uiComboBoxStopbit.Name = "uiComboBoxStopbit";
            this.uiComboBoxStopbit.SelectedIndex = 0;
            superTipSettings9.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings9, "superTipSettings9");
            superTipSettings9.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiComboBoxStopbit, superTipSettings9);
            this.uiComboBoxStopbit.TextAlignment = Janus.Windows.EditControls.TextAlignment.Far;
            this.uiComboBoxStopbit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // labelDescription
            // 
            resources.ApplyResources(this.labelDescription, "labelDescription");
            this.labelDescription.Name = "labelDescription";
            // 
            // intermediateStepIRsequences
            // 
            this.intermediateStepIRsequences.BindingImage = ((System.Drawing.Image)(resources.GetObject("intermediateStepIRsequences.BindingImage")));
            this.intermediateStepIRsequences.Controls.Add(this.panel12);
            this.intermediateStepIRsequences.Controls.Add(this.panel11);
            this.intermediateStepIRsequences.Controls.Add(this.panel6);
            this.intermediateStepIRsequences.Controls.Add(this.panel2);
            this.intermediateStepIRsequences.ForeColor = System.Drawing.SystemColors.ControlText;
            this.intermediateStepIRsequences.HeaderPair = ((WizardBase.ColorPair)(resources.GetObject("intermediateStepIRsequences.HeaderPair")));
            this.intermediateStepIRsequences.Name = "intermediateStepIRsequences";
            this.intermediateStepIRsequences.Subtitle = resources.GetString("intermediateStepIRsequences.Subtitle");
            this.intermediateStepIRsequences.SubtitleAppearence = ((WizardBase.TextAppearence)(resources.GetObject("intermediateStepIRsequences.SubtitleAppearence")));
            this.intermediateStepIRsequences.Title = "IR sequences";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.uiButtonIRAddSource);
            this.panel12.Controls.Add(this.uiButtonIRAddUpDown);
            this.panel12.Controls.Add(this.uiButtonIRAddControl);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // uiButtonIRAddSource
            // 
            resources.ApplyResources(this.uiButtonIRAddSource, "uiButtonIRAddSource");
            this.uiButtonIRAddSource.ImageList = this.imageList32;
            this.uiButtonIRAddSource.Name = "uiButtonIRAddSource";
            this.uiButtonIRAddSource.Click += new System.EventHandler(this.uiButtonIRAddSource_Click);
            // 
            // imageList32
            // 
            this.imageList32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList32.ImageStream")));
            this.imageList32.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList32.Images.SetKeyName(0, "left32.png");
            this.imageList32.Images.SetKeyName(1, "right32.png");
            this.imageList32.Images.SetKeyName(2, "right232.png");
            this.imageList32.Images.SetKeyName(3, "plus32.png");
            this.imageList32.Images.SetKeyName(4, "clock32.png");
            this.imageList32.Images.SetKeyName(5, "clock_reset32.png");
            this.imageList32.Images.SetKeyName(6, "clock_run32.png");
            this.imageList32.Images.SetKeyName(7, "clock_stop32.png");
            this.imageList32.Images.SetKeyName(8, "connectionDiagram32.png");
            this.imageList32.Images.SetKeyName(9, "connectionDiagramAdd32.png");
            this.imageList32.Images.SetKeyName(10, "connectionDiagramRemove32.png");
            this.imageList32.Images.SetKeyName(11, "IRlearn_hover48.png");
            this.imageList32.Images.SetKeyName(12, "IRlearn_normal48.png");
            this.imageList32.Images.SetKeyName(13, "control32.png");
            this.imageList32.Images.SetKeyName(14, "sourceAdd32.png");
            this.imageList32.Images.SetKeyName(15, "up_down32.png");
            // 
            // uiButtonIRAddUpDown
            // 
            resources.ApplyResources(this.uiButtonIRAddUpDown, "uiButtonIRAddUpDown");
            this.uiButtonIRAddUpDown.ImageList = this.imageList32;
            this.uiButtonIRAddUpDown.Name = "uiButtonIRAddUpDown";
            this.uiButtonIRAddUpDown.Click += new System.EventHandler(this.uiButtonIRAddUpDown_Click);
            // 
            // uiButtonIRAddControl
            // 
            resources.ApplyResources(this.uiButtonIRAddControl, "uiButtonIRAddControl");
            this.uiButtonIRAddControl.ImageList = this.imageList32;
            this.uiButtonIRAddControl.Name = "uiButtonIRAddControl";
            this.uiButtonIRAddControl.Click += new System.EventHandler(this.uiButtonIRAddControl_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.listViewIRAdded);
            this.panel3.Controls.Add(this.listViewIRNotAdded);
            this.panel3.Controls.Add(this.panel1);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // listViewIRAdded
            // 
            resources.ApplyResources(this.listViewIRAdded, "listViewIRAdded");
            this.listViewIRAdded.FullRowSelect = true;
            this.listViewIRAdded.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewIRAdded.HideSelection = false;
            this.listViewIRAdded.Name = "listViewIRAdded";
            this.listViewIRAdded.Sorting = System.Windows.Forms.SortOrder.Ascending;
            superTipSettings10.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings10, "superTipSettings10");
            superTipSettings10.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.listViewIRAdded, superTipSettings10);
            this.listViewIRAdded.UseCompatibleStateImageBehavior = false;
            this.listViewIRAdded.View = System.Windows.Forms.View.List;
            // 
            // listViewIRNotAdded
            // 
            resources.ApplyResources(this.listViewIRNotAdded, "listViewIRNotAdded");
            this.listViewIRNotAdded.FullRowSelect = true;
            this.listViewIRNotAdded.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewIRNotAdded.HideSelection = false;
            this.listViewIRNotAdded.Name = "listViewIRNotAdded";
            this.listViewIRNotAdded.Sorting = System.Windows.Forms.SortOrder.Ascending;
            superTipSettings11.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings11, "superTipSettings11");
            superTipSettings11.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.listViewIRNotAdded, superTipSettings11);
            this.listViewIRNotAdded.UseCompatibleStateImageBehavior = false;
            this.listViewIRNotAdded.View = System.Windows.Forms.View.List;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uiButtonIRToAdd);
            this.panel1.Controls.Add(this.uiButtonIRToRemoveAll);
            this.panel1.Controls.Add(this.uiButtonIRToRemove);
            this.panel1.Controls.Add(this.uiButtonIRToAddAll);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // uiButtonIRToAdd
            // 
            resources.ApplyResources(this.uiButtonIRToAdd, "uiButtonIRToAdd");
            this.uiButtonIRToAdd.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonIRToAdd.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonIRToAdd.Image")));
            this.uiButtonIRToAdd.Name = "uiButtonIRToAdd";
            superTipSettings12.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings12, "superTipSettings12");
            superTipSettings12.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiButtonIRToAdd, superTipSettings12);
            this.uiButtonIRToAdd.UseThemes = false;
            this.uiButtonIRToAdd.Click += new System.EventHandler(this.uiButtonIRToAdd_Click);
            // 
            // uiButtonIRToRemoveAll
            // 
            resources.ApplyResources(this.uiButtonIRToRemoveAll, "uiButtonIRToRemoveAll");
            this.uiButtonIRToRemoveAll.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonIRToRemoveAll.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonIRToRemoveAll.Image")));
            this.uiButtonIRToRemoveAll.Name = "uiButtonIRToRemoveAll";
            superTipSettings13.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings13, "superTipSettings13");
            superTipSettings13.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiButtonIRToRemoveAll, superTipSettings13);
            this.uiButtonIRToRemoveAll.UseThemes = false;
            this.uiButtonIRToRemoveAll.Click += new System.EventHandler(this.uiButtonIRToRemoveAll_Click);
            // 
            // uiButtonIRToRemove
            // 
            resources.ApplyResources(this.uiButtonIRToRemove, "uiButtonIRToRemove");
            this.uiButtonIRToRemove.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonIRToRemove.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonIRToRemove.Image")));
            this.uiButtonIRToRemove.Name = "uiButtonIRToRemove";
            superTipSettings14.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings14, "superTipSettings14");
            superTipSettings14.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiButtonIRToRemove, superTipSettings14);
            this.uiButtonIRToRemove.UseThemes = false;
            this.uiButtonIRToRemove.Click += new System.EventHandler(this.uiButtonIRToRemove_Click);
            // 
            // uiButtonIRToAddAll
            // 
            resources.ApplyResources(this.uiButtonIRToAddAll, "uiButtonIRToAddAll");
            this.uiButtonIRToAddAll.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonIRToAddAll.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonIRToAddAll.Image")));
            this.uiButtonIRToAddAll.Name = "uiButtonIRToAddAll";
            superTipSettings15.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings15, "superTipSettings15");
            superTipSettings15.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiButtonIRToAddAll, superTipSettings15);
            this.uiButtonIRToAddAll.UseThemes = false;
            this.uiButtonIRToAddAll.Click += new System.EventHandler(this.uiButtonIRToAddAll_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.label4);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // intermediateStepIRlearning
            // 
            this.intermediateStepIRlearning.BindingImage = ((System.Drawing.Image)(resources.GetObject("intermediateStepIRlearning.BindingImage")));
            this.intermediateStepIRlearning.Controls.Add(this.panel4);
            this.intermediateStepIRlearning.Controls.Add(this.uiButtonStartIRLearning);
            this.intermediateStepIRlearning.Controls.Add(this.label2);
            this.intermediateStepIRlearning.Controls.Add(this.uiComboBoxComports);
            this.intermediateStepIRlearning.ForeColor = System.Drawing.SystemColors.ControlText;
            this.intermediateStepIRlearning.Name = "intermediateStepIRlearning";
            this.intermediateStepIRlearning.Subtitle = resources.GetString("intermediateStepIRlearning.Subtitle");
            this.intermediateStepIRlearning.SubtitleAppearence = ((WizardBase.TextAppearence)(resources.GetObject("intermediateStepIRlearning.SubtitleAppearence")));
            this.intermediateStepIRlearning.Title = "IR learning";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Controls.Add(this.listBoxLearnedIRSequences);
            this.panel4.Controls.Add(this.labelIRSubHeadline);
            this.panel4.Controls.Add(this.labelIRHeadline);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // listBoxLearnedIRSequences
            // 
            resources.ApplyResources(this.listBoxLearnedIRSequences, "listBoxLearnedIRSequences");
            this.listBoxLearnedIRSequences.FormattingEnabled = true;
            this.listBoxLearnedIRSequences.Name = "listBoxLearnedIRSequences";
            // 
            // labelIRSubHeadline
            // 
            resources.ApplyResources(this.labelIRSubHeadline, "labelIRSubHeadline");
            this.labelIRSubHeadline.Name = "labelIRSubHeadline";
            // 
            // labelIRHeadline
            // 
            resources.ApplyResources(this.labelIRHeadline, "labelIRHeadline");
            this.labelIRHeadline.Name = "labelIRHeadline";
            // 
            // uiButtonStartIRLearning
            // 
            resources.ApplyResources(this.uiButtonStartIRLearning, "uiButtonStartIRLearning");
            this.uiButtonStartIRLearning.ImageList = this.imageList32;
            this.uiButtonStartIRLearning.Name = "uiButtonStartIRLearning";
            superTipSettings16.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings16, "superTipSettings16");
            superTipSettings16.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiButtonStartIRLearning, superTipSettings16);
            this.uiButtonStartIRLearning.Click += new System.EventHandler(this.uiButtonStartIRLearning_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // uiComboBoxComports
            // 
            this.uiComboBoxComports.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            resources.ApplyResources(this.uiComboBoxComports, "uiComboBoxComports");
            this.uiComboBoxComports.Name = "uiComboBoxComports";
            superTipSettings17.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings17, "superTipSettings17");
            superTipSettings17.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiComboBoxComports, superTipSettings17);
            this.uiComboBoxComports.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxComports.SelectedIndexChanged += new System.EventHandler(this.uiComboBoxComports_SelectedIndexChanged);
            // 
            // intermediateStepRS232
            // 
            this.intermediateStepRS232.BindingImage = ((System.Drawing.Image)(resources.GetObject("intermediateStepRS232.BindingImage")));
            this.intermediateStepRS232.Controls.Add(this.panel13);
            this.intermediateStepRS232.Controls.Add(this.panel7);
            this.intermediateStepRS232.Controls.Add(this.panel5);
            this.intermediateStepRS232.ForeColor = System.Drawing.SystemColors.ControlText;
            this.intermediateStepRS232.Name = "intermediateStepRS232";
            this.intermediateStepRS232.Subtitle = resources.GetString("intermediateStepRS232.Subtitle");
            this.intermediateStepRS232.SubtitleAppearence = ((WizardBase.TextAppearence)(resources.GetObject("intermediateStepRS232.SubtitleAppearence")));
            this.intermediateStepRS232.Title = "RS232 sequences";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.uiGroupBoxRS232Sequences);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // uiGroupBoxRS232Sequences
            // 
            this.uiGroupBoxRS232Sequences.Controls.Add(this.panelRS232SequencesErrorDummy);
            this.uiGroupBoxRS232Sequences.Controls.Add(this.panelRS32Sequences);
            resources.ApplyResources(this.uiGroupBoxRS232Sequences, "uiGroupBoxRS232Sequences");
            this.uiGroupBoxRS232Sequences.Name = "uiGroupBoxRS232Sequences";
            // 
            // panelRS232SequencesErrorDummy
            // 
            this.panelRS232SequencesErrorDummy.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panelRS232SequencesErrorDummy, "panelRS232SequencesErrorDummy");
            this.panelRS232SequencesErrorDummy.Name = "panelRS232SequencesErrorDummy";
            // 
            // panelRS32Sequences
            // 
            resources.ApplyResources(this.panelRS32Sequences, "panelRS32Sequences");
            this.panelRS32Sequences.Name = "panelRS32Sequences";
            superTipSettings18.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings18, "superTipSettings18");
            superTipSettings18.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.panelRS32Sequences, superTipSettings18);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.uiGroupBox1);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiButtonSpecialCharacterOthers);
            this.uiGroupBox1.Controls.Add(this.uiButtonSpecialCharacter5);
            this.uiGroupBox1.Controls.Add(this.uiButtonSpecialCharacter4);
            this.uiGroupBox1.Controls.Add(this.uiButtonSpecialCharacter3);
            this.uiGroupBox1.Controls.Add(this.uiButtonSpecialCharacter2);
            this.uiGroupBox1.Controls.Add(this.uiButtonSpecialCharacter1);
            resources.ApplyResources(this.uiGroupBox1, "uiGroupBox1");
            this.uiGroupBox1.Name = "uiGroupBox1";
            // 
            // uiButtonSpecialCharacterOthers
            // 
            this.uiButtonSpecialCharacterOthers.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.DropDownButton;
            this.uiButtonSpecialCharacterOthers.DropDownContextMenu = this.uiContextMenuSpecialCharacters;
            resources.ApplyResources(this.uiButtonSpecialCharacterOthers, "uiButtonSpecialCharacterOthers");
            this.uiButtonSpecialCharacterOthers.Name = "uiButtonSpecialCharacterOthers";
            this.uiButtonSpecialCharacterOthers.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // uiContextMenuSpecialCharacters
            // 
            this.uiContextMenuSpecialCharacters.CommandManager = this.uiCommandManager1;
            resources.ApplyResources(this.uiContextMenuSpecialCharacters, "uiContextMenuSpecialCharacters");
            this.uiContextMenuSpecialCharacters.UseThemes = Janus.Windows.UI.InheritableBoolean.True;
            this.uiContextMenuSpecialCharacters.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiContextMenuSpecialCharacters.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiContextMenuSpecialCharacters_CommandClick);
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.CommandAddControl,
            this.CommandAddSource,
            this.CommandAddUpDown});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.ContextMenus.AddRange(new Janus.Windows.UI.CommandBars.UIContextMenu[] {
            this.uiContextMenuSpecialCharacters});
            this.uiCommandManager1.Id = new System.Guid("52a3b16e-8a25-4fba-b6fa-4b5d532f18e9");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            resources.ApplyResources(this.BottomRebar1, "BottomRebar1");
            this.BottomRebar1.Name = "BottomRebar1";
            // 
            // CommandAddControl
            // 
            resources.ApplyResources(this.CommandAddControl, "CommandAddControl");
            this.CommandAddControl.Name = "CommandAddControl";
            // 
            // CommandAddSource
            // 
            resources.ApplyResources(this.CommandAddSource, "CommandAddSource");
            this.CommandAddSource.Name = "CommandAddSource";
            // 
            // CommandAddUpDown
            // 
            resources.ApplyResources(this.CommandAddUpDown, "CommandAddUpDown");
            this.CommandAddUpDown.Name = "CommandAddUpDown";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            resources.ApplyResources(this.LeftRebar1, "LeftRebar1");
            this.LeftRebar1.Name = "LeftRebar1";
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            resources.ApplyResources(this.RightRebar1, "RightRebar1");
            this.RightRebar1.Name = "RightRebar1";
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            resources.ApplyResources(this.TopRebar1, "TopRebar1");
            this.TopRebar1.Name = "TopRebar1";
            // 
            // uiButtonSpecialCharacter5
            // 
            resources.ApplyResources(this.uiButtonSpecialCharacter5, "uiButtonSpecialCharacter5");
            this.uiButtonSpecialCharacter5.Name = "uiButtonSpecialCharacter5";
            this.uiButtonSpecialCharacter5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButtonSpecialCharacter5.Click += new System.EventHandler(this.uiButtonSpecialCharacter_Click);
            // 
            // uiButtonSpecialCharacter4
            // 
            resources.ApplyResources(this.uiButtonSpecialCharacter4, "uiButtonSpecialCharacter4");
            this.uiButtonSpecialCharacter4.Name = "uiButtonSpecialCharacter4";
            this.uiButtonSpecialCharacter4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButtonSpecialCharacter4.Click += new System.EventHandler(this.uiButtonSpecialCharacter_Click);
            // 
            // uiButtonSpecialCharacter3
            // 
            resources.ApplyResources(this.uiButtonSpecialCharacter3, "uiButtonSpecialCharacter3");
            this.uiButtonSpecialCharacter3.Name = "uiButtonSpecialCharacter3";
            this.uiButtonSpecialCharacter3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButtonSpecialCharacter3.Click += new System.EventHandler(this.uiButtonSpecialCharacter_Click);
            // 
            // uiButtonSpecialCharacter2
            // 
            resources.ApplyResources(this.uiButtonSpecialCharacter2, "uiButtonSpecialCharacter2");
            this.uiButtonSpecialCharacter2.Name = "uiButtonSpecialCharacter2";
            this.uiButtonSpecialCharacter2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButtonSpecialCharacter2.Click += new System.EventHandler(this.uiButtonSpecialCharacter_Click);
            // 
            // uiButtonSpecialCharacter1
            // 
            resources.ApplyResources(this.uiButtonSpecialCharacter1, "uiButtonSpecialCharacter1");
            this.uiButtonSpecialCharacter1.Name = "uiButtonSpecialCharacter1";
            this.uiButtonSpecialCharacter1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButtonSpecialCharacter1.Click += new System.EventHandler(this.uiButtonSpecialCharacter_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // intermediateStepLANinformation
            // 
            this.intermediateStepLANinformation.BindingImage = ((System.Drawing.Image)(resources.GetObject("intermediateStepLANinformation.BindingImage")));
            this.intermediateStepLANinformation.Controls.Add(this.checkBoxLANUseSameAsRS232);
            this.intermediateStepLANinformation.Controls.Add(this.uiGroupBoxLANParameters);
            this.intermediateStepLANinformation.ForeColor = System.Drawing.SystemColors.ControlText;
            this.intermediateStepLANinformation.Name = "intermediateStepLANinformation";
            this.intermediateStepLANinformation.Subtitle = "Text is set run time.";
            this.intermediateStepLANinformation.SubtitleAppearence = ((WizardBase.TextAppearence)(resources.GetObject("intermediateStepLANinformation.SubtitleAppearence")));
            this.intermediateStepLANinformation.Title = "LAN information";
            // 
            // checkBoxLANUseSameAsRS232
            // 
            resources.ApplyResources(this.checkBoxLANUseSameAsRS232, "checkBoxLANUseSameAsRS232");
            this.checkBoxLANUseSameAsRS232.Checked = true;
            this.checkBoxLANUseSameAsRS232.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxLANUseSameAsRS232.Name = "checkBoxLANUseSameAsRS232";
            superTipSettings19.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings19, "superTipSettings19");
            superTipSettings19.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.checkBoxLANUseSameAsRS232, superTipSettings19);
            this.checkBoxLANUseSameAsRS232.UseVisualStyleBackColor = true;
            // 
            // uiGroupBoxLANParameters
            // 
            resources.ApplyResources(this.uiGroupBoxLANParameters, "uiGroupBoxLANParameters");
            this.uiGroupBoxLANParameters.Controls.Add(this.integerUpDown1);
            this.uiGroupBoxLANParameters.Controls.Add(this.label3);
            this.uiGroupBoxLANParameters.Name = "uiGroupBoxLANParameters";
            // 
            // integerUpDown1
            // 
            this.integerUpDown1.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.integerUpDown1, "integerUpDown1");
            this.integerUpDown1.Maximum = 9999;
            this.integerUpDown1.Minimum = 1;
            this.integerUpDown1.Name = "integerUpDown1";
            superTipSettings20.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings20, "superTipSettings20");
            superTipSettings20.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.integerUpDown1, superTipSettings20);
            this.integerUpDown1.Value = 1;
            this.integerUpDown1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // intermediateStepLANsequences
            // 
            this.intermediateStepLANsequences.BindingImage = ((System.Drawing.Image)(resources.GetObject("intermediateStepLANsequences.BindingImage")));
            this.intermediateStepLANsequences.Controls.Add(this.panel9);
            this.intermediateStepLANsequences.Controls.Add(this.panel8);
            this.intermediateStepLANsequences.ForeColor = System.Drawing.SystemColors.ControlText;
            this.intermediateStepLANsequences.Name = "intermediateStepLANsequences";
            this.intermediateStepLANsequences.Subtitle = "Please specify the LAN sequences you want to add. You can use only the sequences you need right now, but it is recommended to make all the possible sequences in case it should be needed later on.";
            this.intermediateStepLANsequences.SubtitleAppearence = ((WizardBase.TextAppearence)(resources.GetObject("intermediateStepLANsequences.SubtitleAppearence")));
            this.intermediateStepLANsequences.Title = "LAN sequences";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.uiGroupBoxLANSequences);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // uiGroupBoxLANSequences
            // 
            this.uiGroupBoxLANSequences.Controls.Add(this.panelLANSequencesErrorDummy);
            this.uiGroupBoxLANSequences.Controls.Add(this.panelLANSequences);
            resources.ApplyResources(this.uiGroupBoxLANSequences, "uiGroupBoxLANSequences");
            this.uiGroupBoxLANSequences.Name = "uiGroupBoxLANSequences";
            // 
            // panelLANSequencesErrorDummy
            // 
            this.panelLANSequencesErrorDummy.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panelLANSequencesErrorDummy, "panelLANSequencesErrorDummy");
            this.panelLANSequencesErrorDummy.Name = "panelLANSequencesErrorDummy";
            // 
            // panelLANSequences
            // 
            resources.ApplyResources(this.panelLANSequences, "panelLANSequences");
            this.panelLANSequences.Name = "panelLANSequences";
            superTipSettings21.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings21, "superTipSettings21");
            superTipSettings21.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.panelLANSequences, superTipSettings21);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // intermediateStepTiming
            // 
            this.intermediateStepTiming.BindingImage = ((System.Drawing.Image)(resources.GetObject("intermediateStepTiming.BindingImage")));
            this.intermediateStepTiming.Controls.Add(this.tableLayoutPanel3);
            this.intermediateStepTiming.ForeColor = System.Drawing.SystemColors.ControlText;
            this.intermediateStepTiming.Name = "intermediateStepTiming";
            this.intermediateStepTiming.Subtitle = "Please set the timing parameters below. You can use the build in stopwatch to get the precise timing by clicking on the clock icon corresponding to the timing description.";
            this.intermediateStepTiming.SubtitleAppearence = ((WizardBase.TextAppearence)(resources.GetObject("intermediateStepTiming.SubtitleAppearence")));
            this.intermediateStepTiming.Title = "Timing";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.labelTimingWarmup, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelTimingMuteOn, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.labelTimingDeviceReady, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelTimingCoolDown, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelTimingSourceChange, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.integerUpDownTimingWarmup, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.integerUpDownTimingDeviceReady, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.integerUpDownTimingCoolDown, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.integerUpDownTimingSourceChange, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.integerUpDownTimingControlChange, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.integerUpDownTimingMuteOn, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.labelTimingVolume, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.uiComboBoxTimingVolume, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.integerUpDownTimingMuteOff, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.labelTimingControlChange, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.labelTimingMuteOff, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.uiButtonTimingWarmup, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.uiButtonTimingDeviceReady, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.uiButtonTimingCoolDown, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.uiButtonTimingSourceChange, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.uiButtonTimingControlChange, 3, 4);
            this.tableLayoutPanel3.Controls.Add(this.uiButtonTimingMuteOn, 3, 5);
            this.tableLayoutPanel3.Controls.Add(this.label6, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label7, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.label8, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.label9, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.label10, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.label11, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.uiButtonTimingMuteOff, 3, 6);
            this.tableLayoutPanel3.Controls.Add(this.label12, 2, 6);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // labelTimingWarmup
            // 
            resources.ApplyResources(this.labelTimingWarmup, "labelTimingWarmup");
            this.labelTimingWarmup.Name = "labelTimingWarmup";
            // 
            // labelTimingMuteOn
            // 
            resources.ApplyResources(this.labelTimingMuteOn, "labelTimingMuteOn");
            this.labelTimingMuteOn.Name = "labelTimingMuteOn";
            // 
            // labelTimingDeviceReady
            // 
            resources.ApplyResources(this.labelTimingDeviceReady, "labelTimingDeviceReady");
            this.labelTimingDeviceReady.Name = "labelTimingDeviceReady";
            // 
            // labelTimingCoolDown
            // 
            resources.ApplyResources(this.labelTimingCoolDown, "labelTimingCoolDown");
            this.labelTimingCoolDown.Name = "labelTimingCoolDown";
            // 
            // labelTimingSourceChange
            // 
            resources.ApplyResources(this.labelTimingSourceChange, "labelTimingSourceChange");
            this.labelTimingSourceChange.Name = "labelTimingSourceChange";
            // 
            // integerUpDownTimingWarmup
            // 
            resources.ApplyResources(this.integerUpDownTimingWarmup, "integerUpDownTimingWarmup");
            this.integerUpDownTimingWarmup.Maximum = 10000;
            this.integerUpDownTimingWarmup.Name = "integerUpDownTimingWarmup";
            superTipSettings22.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings22, "superTipSettings22");
            superTipSettings22.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.integerUpDownTimingWarmup, superTipSettings22);
            this.integerUpDownTimingWarmup.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.integerUpDownTimingWarmup.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // integerUpDownTimingDeviceReady
            // 
            resources.ApplyResources(this.integerUpDownTimingDeviceReady, "integerUpDownTimingDeviceReady");
            this.integerUpDownTimingDeviceReady.Maximum = 10000;
            this.integerUpDownTimingDeviceReady.Name = "integerUpDownTimingDeviceReady";
            superTipSettings23.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings23, "superTipSettings23");
            superTipSettings23.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.integerUpDownTimingDeviceReady, superTipSettings23);
            this.integerUpDownTimingDeviceReady.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // integerUpDownTimingCoolDown
            // 
            resources.ApplyResources(this.integerUpDownTimingCoolDown, "integerUpDownTimingCoolDown");
            this.integerUpDownTimingCoolDown.Maximum = 10000;
            this.integerUpDownTimingCoolDown.Name = "integerUpDownTimingCoolDown";
            superTipSettings24.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings24, "superTipSettings24");
            superTipSettings24.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.integerUpDownTimingCoolDown, superTipSettings24);
            this.integerUpDownTimingCoolDown.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // integerUpDownTimingSourceChange
            // 
            resources.ApplyResources(this.integerUpDownTimingSourceChange, "integerUpDownTimingSourceChange");
            this.integerUpDownTimingSourceChange.Maximum = 255;
            this.integerUpDownTimingSourceChange.Name = "integerUpDownTimingSourceChange";
            superTipSettings25.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings25, "superTipSettings25");
            superTipSettings25.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.integerUpDownTimingSourceChange, superTipSettings25);
            this.integerUpDownTimingSourceChange.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // integerUpDownTimingControlChange
            // 
            resources.ApplyResources(this.integerUpDownTimingControlChange, "integerUpDownTimingControlChange");
            this.integerUpDownTimingControlChange.Maximum = 255;
            this.integerUpDownTimingControlChange.Name = "integerUpDownTimingControlChange";
            superTipSettings26.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings26, "superTipSettings26");
            superTipSettings26.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.integerUpDownTimingControlChange, superTipSettings26);
            this.integerUpDownTimingControlChange.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // integerUpDownTimingMuteOn
            // 
            resources.ApplyResources(this.integerUpDownTimingMuteOn, "integerUpDownTimingMuteOn");
            this.integerUpDownTimingMuteOn.Maximum = 255;
            this.integerUpDownTimingMuteOn.Name = "integerUpDownTimingMuteOn";
            superTipSettings27.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings27, "superTipSettings27");
            superTipSettings27.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.integerUpDownTimingMuteOn, superTipSettings27);
            this.integerUpDownTimingMuteOn.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // labelTimingVolume
            // 
            resources.ApplyResources(this.labelTimingVolume, "labelTimingVolume");
            this.labelTimingVolume.Name = "labelTimingVolume";
            // 
            // uiComboBoxTimingVolume
            // 
            this.uiComboBoxTimingVolume.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            resources.ApplyResources(this.uiComboBoxTimingVolume, "uiComboBoxTimingVolume");
            this.uiComboBoxTimingVolume.Name = "uiComboBoxTimingVolume";
            superTipSettings28.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings28, "superTipSettings28");
            superTipSettings28.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiComboBoxTimingVolume, superTipSettings28);
            this.uiComboBoxTimingVolume.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // integerUpDownTimingMuteOff
            // 
            resources.ApplyResources(this.integerUpDownTimingMuteOff, "integerUpDownTimingMuteOff");
            this.integerUpDownTimingMuteOff.Maximum = 255;
            this.integerUpDownTimingMuteOff.Name = "integerUpDownTimingMuteOff";
            superTipSettings29.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings29, "superTipSettings29");
            superTipSettings29.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.integerUpDownTimingMuteOff, superTipSettings29);
            this.integerUpDownTimingMuteOff.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // labelTimingControlChange
            // 
            resources.ApplyResources(this.labelTimingControlChange, "labelTimingControlChange");
            this.labelTimingControlChange.Name = "labelTimingControlChange";
            // 
            // labelTimingMuteOff
            // 
            resources.ApplyResources(this.labelTimingMuteOff, "labelTimingMuteOff");
            this.labelTimingMuteOff.Name = "labelTimingMuteOff";
            // 
            // uiButtonTimingWarmup
            // 
            this.uiButtonTimingWarmup.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            resources.ApplyResources(this.uiButtonTimingWarmup, "uiButtonTimingWarmup");
            this.uiButtonTimingWarmup.ImageList = this.imageList32;
            this.uiButtonTimingWarmup.Name = "uiButtonTimingWarmup";
            this.uiButtonTimingWarmup.UseThemes = false;
            this.uiButtonTimingWarmup.Click += new System.EventHandler(this.uiButtonTiming_Click);
            // 
            // uiButtonTimingDeviceReady
            // 
            this.uiButtonTimingDeviceReady.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            resources.ApplyResources(this.uiButtonTimingDeviceReady, "uiButtonTimingDeviceReady");
            this.uiButtonTimingDeviceReady.ImageList = this.imageList32;
            this.uiButtonTimingDeviceReady.Name = "uiButtonTimingDeviceReady";
            this.uiButtonTimingDeviceReady.UseThemes = false;
            this.uiButtonTimingDeviceReady.Click += new System.EventHandler(this.uiButtonTiming_Click);
            // 
            // uiButtonTimingCoolDown
            // 
            this.uiButtonTimingCoolDown.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            resources.ApplyResources(this.uiButtonTimingCoolDown, "uiButtonTimingCoolDown");
            this.uiButtonTimingCoolDown.ImageList = this.imageList32;
            this.uiButtonTimingCoolDown.Name = "uiButtonTimingCoolDown";
            this.uiButtonTimingCoolDown.UseThemes = false;
            this.uiButtonTimingCoolDown.Click += new System.EventHandler(this.uiButtonTiming_Click);
            // 
            // uiButtonTimingSourceChange
            // 
            this.uiButtonTimingSourceChange.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            resources.ApplyResources(this.uiButtonTimingSourceChange, "uiButtonTimingSourceChange");
            this.uiButtonTimingSourceChange.ImageList = this.imageList32;
            this.uiButtonTimingSourceChange.Name = "uiButtonTimingSourceChange";
            this.uiButtonTimingSourceChange.UseThemes = false;
            this.uiButtonTimingSourceChange.Click += new System.EventHandler(this.uiButtonTiming_Click);
            // 
            // uiButtonTimingControlChange
            // 
            this.uiButtonTimingControlChange.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            resources.ApplyResources(this.uiButtonTimingControlChange, "uiButtonTimingControlChange");
            this.uiButtonTimingControlChange.ImageList = this.imageList32;
            this.uiButtonTimingControlChange.Name = "uiButtonTimingControlChange";
            this.uiButtonTimingControlChange.UseThemes = false;
            this.uiButtonTimingControlChange.Click += new System.EventHandler(this.uiButtonTiming_Click);
            // 
            // uiButtonTimingMuteOn
            // 
            this.uiButtonTimingMuteOn.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            resources.ApplyResources(this.uiButtonTimingMuteOn, "uiButtonTimingMuteOn");
            this.uiButtonTimingMuteOn.ImageList = this.imageList32;
            this.uiButtonTimingMuteOn.Name = "uiButtonTimingMuteOn";
            this.uiButtonTimingMuteOn.UseThemes = false;
            this.uiButtonTimingMuteOn.Click += new System.EventHandler(this.uiButtonTiming_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // uiButtonTimingMuteOff
            // 
            this.uiButtonTimingMuteOff.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            resources.ApplyResources(this.uiButtonTimingMuteOff, "uiButtonTimingMuteOff");
            this.uiButtonTimingMuteOff.ImageList = this.imageList32;
            this.uiButtonTimingMuteOff.Name = "uiButtonTimingMuteOff";
            this.uiButtonTimingMuteOff.UseThemes = false;
            this.uiButtonTimingMuteOff.Click += new System.EventHandler(this.uiButtonTiming_Click);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // finishStep1
            // 
            resources.ApplyResources(this.finishStep1, "finishStep1");
            this.finishStep1.BindingImage = ((System.Drawing.Image)(resources.GetObject("finishStep1.BindingImage")));
            this.finishStep1.Controls.Add(this.uiGroupBoxConnectionDiagram);
            this.finishStep1.Controls.Add(this.panel10);
            this.finishStep1.Name = "finishStep1";
            // 
            // uiGroupBoxConnectionDiagram
            // 
            this.uiGroupBoxConnectionDiagram.Controls.Add(this.pictureBoxConnectionDiagram);
            this.uiGroupBoxConnectionDiagram.Controls.Add(this.uiButtonConnectionDiagramRemove);
            this.uiGroupBoxConnectionDiagram.Controls.Add(this.uiButtonConnectionDiagramAdd);
            this.uiGroupBoxConnectionDiagram.Controls.Add(this.label1);
            resources.ApplyResources(this.uiGroupBoxConnectionDiagram, "uiGroupBoxConnectionDiagram");
            this.uiGroupBoxConnectionDiagram.Name = "uiGroupBoxConnectionDiagram";
            // 
            // pictureBoxConnectionDiagram
            // 
            resources.ApplyResources(this.pictureBoxConnectionDiagram, "pictureBoxConnectionDiagram");
            this.pictureBoxConnectionDiagram.Name = "pictureBoxConnectionDiagram";
            this.pictureBoxConnectionDiagram.TabStop = false;
            // 
            // uiButtonConnectionDiagramRemove
            // 
            this.uiButtonConnectionDiagramRemove.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            resources.ApplyResources(this.uiButtonConnectionDiagramRemove, "uiButtonConnectionDiagramRemove");
            this.uiButtonConnectionDiagramRemove.ImageList = this.imageList32;
            this.uiButtonConnectionDiagramRemove.Name = "uiButtonConnectionDiagramRemove";
            superTipSettings30.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings30, "superTipSettings30");
            superTipSettings30.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiButtonConnectionDiagramRemove, superTipSettings30);
            this.uiButtonConnectionDiagramRemove.UseThemes = false;
            this.uiButtonConnectionDiagramRemove.Click += new System.EventHandler(this.uiButtonConnectionDiagramRemove_Click);
            // 
            // uiButtonConnectionDiagramAdd
            // 
            this.uiButtonConnectionDiagramAdd.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            resources.ApplyResources(this.uiButtonConnectionDiagramAdd, "uiButtonConnectionDiagramAdd");
            this.uiButtonConnectionDiagramAdd.ImageList = this.imageList32;
            this.uiButtonConnectionDiagramAdd.Name = "uiButtonConnectionDiagramAdd";
            superTipSettings31.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings31, "superTipSettings31");
            superTipSettings31.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiButtonConnectionDiagramAdd, superTipSettings31);
            this.uiButtonConnectionDiagramAdd.UseThemes = false;
            this.uiButtonConnectionDiagramAdd.Click += new System.EventHandler(this.uiButtonConnectionDiagramAdd_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.uiCheckBoxOpenInAdvanced);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // uiCheckBoxOpenInAdvanced
            // 
            resources.ApplyResources(this.uiCheckBoxOpenInAdvanced, "uiCheckBoxOpenInAdvanced");
            this.uiCheckBoxOpenInAdvanced.Name = "uiCheckBoxOpenInAdvanced";
            superTipSettings32.HeaderImage = global::ZenveDor.Properties.Resources._3D_Shadow_32x321;
            resources.ApplyResources(superTipSettings32, "superTipSettings32");
            superTipSettings32.ImageListProvider = null;
            this.janusSuperTip1.SetSuperTip(this.uiCheckBoxOpenInAdvanced, superTipSettings32);
            this.uiCheckBoxOpenInAdvanced.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // officeFormAdorner1
            // 
            resources.ApplyResources(this.officeFormAdorner1, "officeFormAdorner1");
            this.officeFormAdorner1.Form = this;
            this.officeFormAdorner1.Office2007CustomColor = System.Drawing.Color.Empty;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // janusSuperTip1
            // 
            this.janusSuperTip1.AutoPopDelay = 6000;
            this.janusSuperTip1.ImageList = null;
            // 
            // imageList150
            // 
            this.imageList150.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList150.ImageStream")));
            this.imageList150.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList150.Images.SetKeyName(0, "RemoteControl1.png");
            this.imageList150.Images.SetKeyName(1, "RemoteControl2.png");
            this.imageList150.Images.SetKeyName(2, "RemoteControl3.png");
            this.imageList150.Images.SetKeyName(3, "RemoteControl4.png");
            this.imageList150.Images.SetKeyName(4, "RemoteControl5.png");
            // 
            // timerRemoteControlAni
            // 
            this.timerRemoteControlAni.Tick += new System.EventHandler(this.timerRemoteControlAni_Tick);
            // 
            // FormWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl1);
            this.Controls.Add(this.TopRebar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormWizard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormWizard_FormClosing);
            this.Load += new System.EventHandler(this.FormWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelManager1)).EndInit();
            this.intermediateStepBasicInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxDeviceInfo)).EndInit();
            this.uiGroupBoxDeviceInfo.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxBasicInformationInputFormat)).EndInit();
            this.uiGroupBoxBasicInformationInputFormat.ResumeLayout(false);
            this.panelBasicInformationInputFormat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxBasicInformationControlTypes)).EndInit();
            this.uiGroupBoxBasicInformationControlTypes.ResumeLayout(false);
            this.panelBasicInformationControlTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxRS232Parameters)).EndInit();
            this.uiGroupBoxRS232Parameters.ResumeLayout(false);
            this.uiGroupBoxRS232Parameters.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.intermediateStepIRsequences.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.intermediateStepIRlearning.ResumeLayout(false);
            this.intermediateStepIRlearning.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.intermediateStepRS232.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxRS232Sequences)).EndInit();
            this.uiGroupBoxRS232Sequences.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiContextMenuSpecialCharacters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.intermediateStepLANinformation.ResumeLayout(false);
            this.intermediateStepLANinformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxLANParameters)).EndInit();
            this.uiGroupBoxLANParameters.ResumeLayout(false);
            this.uiGroupBoxLANParameters.PerformLayout();
            this.intermediateStepLANsequences.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxLANSequences)).EndInit();
            this.uiGroupBoxLANSequences.ResumeLayout(false);
            this.intermediateStepTiming.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.finishStep1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxConnectionDiagram)).EndInit();
            this.uiGroupBoxConnectionDiagram.ResumeLayout(false);
            this.uiGroupBoxConnectionDiagram.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnectionDiagram)).EndInit();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
