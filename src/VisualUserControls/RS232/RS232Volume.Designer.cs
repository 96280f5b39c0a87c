namespace ZenveDor.VisualUserControls.RS232
{
    partial class RS232Volume
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RS232Volume));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.uiTabContinuous = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPageContUp = new Janus.Windows.UI.Tab.UITabPage();
            this.uiButtonTestContinuousUp = new Janus.Windows.EditControls.UIButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.integerUpDownContVolumeUpRepeat = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.commandFieldControlContVolumeUp = new ZenveDor.CommandFieldControl();
            this.uiTabPageContDown = new Janus.Windows.UI.Tab.UITabPage();
            this.uiButtonTestContinuousDown = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.integerUpDownContVolumeDownRepeat = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.commandFieldControlContVolumeDown = new ZenveDor.CommandFieldControl();
            this.uiTabPageStartStopVolume = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPageStartStopVolumeUp = new Janus.Windows.UI.Tab.UITabPage();
            this.uiButtonTestStartStopUp2 = new Janus.Windows.EditControls.UIButton();
            this.uiButtonTestStartStopUp1 = new Janus.Windows.EditControls.UIButton();
            this.label5 = new System.Windows.Forms.Label();
            this.commandFieldControlStartStopVolumeUp2 = new ZenveDor.CommandFieldControl();
            this.label7 = new System.Windows.Forms.Label();
            this.commandFieldControlStartStopVolumeUp1 = new ZenveDor.CommandFieldControl();
            this.uiTabPageStartStopVolumeDown = new Janus.Windows.UI.Tab.UITabPage();
            this.uiButtonTestStartStopDown2 = new Janus.Windows.EditControls.UIButton();
            this.uiButtonTestStartStopDown1 = new Janus.Windows.EditControls.UIButton();
            this.label6 = new System.Windows.Forms.Label();
            this.commandFieldControlStartStopVolumeDown2 = new ZenveDor.CommandFieldControl();
            this.label8 = new System.Windows.Forms.Label();
            this.commandFieldControlStartStopVolumeDown1 = new ZenveDor.CommandFieldControl();
            this.uiButtonTestInDecrement = new Janus.Windows.EditControls.UIButton();
            this.integerUpDownInDecrementInDecrease = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDownInDecrementMaximum = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDownInDecrementMinimum = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.labelInDecrementMaximum = new System.Windows.Forms.Label();
            this.labelInDecrementMinimum = new System.Windows.Forms.Label();
            this.integerUpDownInDecrementRepeattime = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.uiComboBoxByteOrder = new Janus.Windows.EditControls.UIComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.uiComboBoxCountFormat = new Janus.Windows.EditControls.UIComboBox();
            this.uiComboBoxCountType = new Janus.Windows.EditControls.UIComboBox();
            this.labelCountFormat = new System.Windows.Forms.Label();
            this.labelCountType = new System.Windows.Forms.Label();
            this.commandFieldControlInDecrement = new ZenveDor.CommandFieldControl();
            this.labelChecksum = new System.Windows.Forms.Label();
            this.editBoxDescription = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiTabHeadline = new Janus.Windows.UI.Tab.UITab();
            this.labelHeadline2 = new System.Windows.Forms.Label();
            this.labelHeadline = new System.Windows.Forms.Label();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.panelWarning = new System.Windows.Forms.Panel();
            this.labelWarning = new System.Windows.Forms.Label();
            this.pictureBoxWarning = new System.Windows.Forms.PictureBox();
            this.panelContinuous = new System.Windows.Forms.Panel();
            this.panelStartStop = new System.Windows.Forms.Panel();
            this.uiGroupBoxInDecrement = new Janus.Windows.EditControls.UIGroupBox();
            this.panelInDeMinMax = new System.Windows.Forms.Panel();
            this.uiCheckBoxAddLeadingZeros = new Janus.Windows.EditControls.UICheckBox();
            this.uiCheckBoxUsePlusforPositiveValues = new Janus.Windows.EditControls.UICheckBox();
            this.panelInDeRepeatTime = new System.Windows.Forms.Panel();
            this.panelInDeChecksumInfo = new System.Windows.Forms.Panel();
            this.panelInDeFirstSelectedByte = new System.Windows.Forms.Panel();
            this.panelInDeCommand = new System.Windows.Forms.Panel();
            this.panelInDeCountFormat = new System.Windows.Forms.Panel();
            this.panelInDeCountType = new System.Windows.Forms.Panel();
            this.uiGroupBoxDescription = new Janus.Windows.EditControls.UIGroupBox();
            this.panelDescription = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.panelCustomByteDelay = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.integerUpDownCustomByteDelay = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.uiCheckBoxUseCustomByteDelay = new Janus.Windows.EditControls.UICheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabContinuous)).BeginInit();
            this.uiTabContinuous.SuspendLayout();
            this.uiTabPageContUp.SuspendLayout();
            this.uiTabPageContDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabPageStartStopVolume)).BeginInit();
            this.uiTabPageStartStopVolume.SuspendLayout();
            this.uiTabPageStartStopVolumeUp.SuspendLayout();
            this.uiTabPageStartStopVolumeDown.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).BeginInit();
            this.panelHeader.SuspendLayout();
            this.panelWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning)).BeginInit();
            this.panelContinuous.SuspendLayout();
            this.panelStartStop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxInDecrement)).BeginInit();
            this.uiGroupBoxInDecrement.SuspendLayout();
            this.panelInDeMinMax.SuspendLayout();
            this.panelInDeRepeatTime.SuspendLayout();
            this.panelInDeChecksumInfo.SuspendLayout();
            this.panelInDeFirstSelectedByte.SuspendLayout();
            this.panelInDeCommand.SuspendLayout();
            this.panelInDeCountFormat.SuspendLayout();
            this.panelInDeCountType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxDescription)).BeginInit();
            this.uiGroupBoxDescription.SuspendLayout();
            this.panelDescription.SuspendLayout();
            this.panelCustomByteDelay.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiTabContinuous
            // 
            resources.ApplyResources(this.uiTabContinuous, "uiTabContinuous");
            this.uiTabContinuous.BackColor = System.Drawing.Color.Transparent;
            this.uiTabContinuous.Name = "uiTabContinuous";
            this.uiTabContinuous.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPageContUp,
            this.uiTabPageContDown});
            this.uiTabContinuous.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.VS2005;
            // 
            // uiTabPageContUp
            // 
            this.uiTabPageContUp.Controls.Add(this.uiButtonTestContinuousUp);
            this.uiTabPageContUp.Controls.Add(this.label3);
            this.uiTabPageContUp.Controls.Add(this.integerUpDownContVolumeUpRepeat);
            this.uiTabPageContUp.Controls.Add(this.label4);
            this.uiTabPageContUp.Controls.Add(this.commandFieldControlContVolumeUp);
            resources.ApplyResources(this.uiTabPageContUp, "uiTabPageContUp");
            this.uiTabPageContUp.Name = "uiTabPageContUp";
            this.uiTabPageContUp.TabStop = true;
            // 
            // uiButtonTestContinuousUp
            // 
            resources.ApplyResources(this.uiButtonTestContinuousUp, "uiButtonTestContinuousUp");
            this.uiButtonTestContinuousUp.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTestContinuousUp.HighlightActiveButton = false;
            this.uiButtonTestContinuousUp.ImageList = this.imageList1;
            this.uiButtonTestContinuousUp.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.uiButtonTestContinuousUp.Name = "uiButtonTestContinuousUp";
            this.uiButtonTestContinuousUp.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTestContinuousUp.Click += new System.EventHandler(this.uiButtonTest_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "rs232test_normal32.png");
            this.imageList1.Images.SetKeyName(1, "rs232test_hover32.png");
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // integerUpDownContVolumeUpRepeat
            // 
            this.integerUpDownContVolumeUpRepeat.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.integerUpDownContVolumeUpRepeat.Increment = 100;
            resources.ApplyResources(this.integerUpDownContVolumeUpRepeat, "integerUpDownContVolumeUpRepeat");
            this.integerUpDownContVolumeUpRepeat.Maximum = 25500;
            this.integerUpDownContVolumeUpRepeat.Name = "integerUpDownContVolumeUpRepeat";
            this.integerUpDownContVolumeUpRepeat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.integerUpDownContVolumeUpRepeat.Value = 100;
            this.integerUpDownContVolumeUpRepeat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownContVolumeUpRepeat.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Name = "label4";
            // 
            // commandFieldControlContVolumeUp
            // 
            resources.ApplyResources(this.commandFieldControlContVolumeUp, "commandFieldControlContVolumeUp");
            this.commandFieldControlContVolumeUp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.commandFieldControlContVolumeUp.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.commandFieldControlContVolumeUp.ChecksumStartIndex = 0;
            this.commandFieldControlContVolumeUp.ChecksumStopIndex = 0;
            this.commandFieldControlContVolumeUp.ChecksumTargetIndex = 0;
            this.commandFieldControlContVolumeUp.ChecksumType = "";
            this.commandFieldControlContVolumeUp.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldControlContVolumeUp.Name = "commandFieldControlContVolumeUp";
            this.commandFieldControlContVolumeUp.ShowToolTips = false;
            this.commandFieldControlContVolumeUp.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControlContVolumeUp.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControlContVolumeUp.TextBoxesText = "";
            this.commandFieldControlContVolumeUp.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControlContVolumeUp.TextBoxFont = null;
            this.commandFieldControlContVolumeUp.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Hex;
            this.commandFieldControlContVolumeUp.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
            this.commandFieldControlContVolumeUp.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControlContVolumeUp.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControlContVolumeUp.TextBoxWidth = 20;
            this.commandFieldControlContVolumeUp.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // uiTabPageContDown
            // 
            this.uiTabPageContDown.Controls.Add(this.uiButtonTestContinuousDown);
            this.uiTabPageContDown.Controls.Add(this.label2);
            this.uiTabPageContDown.Controls.Add(this.integerUpDownContVolumeDownRepeat);
            this.uiTabPageContDown.Controls.Add(this.label1);
            this.uiTabPageContDown.Controls.Add(this.commandFieldControlContVolumeDown);
            resources.ApplyResources(this.uiTabPageContDown, "uiTabPageContDown");
            this.uiTabPageContDown.Name = "uiTabPageContDown";
            this.uiTabPageContDown.TabStop = true;
            // 
            // uiButtonTestContinuousDown
            // 
            resources.ApplyResources(this.uiButtonTestContinuousDown, "uiButtonTestContinuousDown");
            this.uiButtonTestContinuousDown.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTestContinuousDown.HighlightActiveButton = false;
            this.uiButtonTestContinuousDown.ImageList = this.imageList1;
            this.uiButtonTestContinuousDown.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.uiButtonTestContinuousDown.Name = "uiButtonTestContinuousDown";
            this.uiButtonTestContinuousDown.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTestContinuousDown.Click += new System.EventHandler(this.uiButtonTest_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // integerUpDownContVolumeDownRepeat
            // 
            this.integerUpDownContVolumeDownRepeat.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.integerUpDownContVolumeDownRepeat.Increment = 100;
            resources.ApplyResources(this.integerUpDownContVolumeDownRepeat, "integerUpDownContVolumeDownRepeat");
            this.integerUpDownContVolumeDownRepeat.Maximum = 25500;
            this.integerUpDownContVolumeDownRepeat.Name = "integerUpDownContVolumeDownRepeat";
            this.integerUpDownContVolumeDownRepeat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.integerUpDownContVolumeDownRepeat.Value = 100;
            this.integerUpDownContVolumeDownRepeat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownContVolumeDownRepeat.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // commandFieldControlContVolumeDown
            // 
            resources.ApplyResources(this.commandFieldControlContVolumeDown, "commandFieldControlContVolumeDown");
            this.commandFieldControlContVolumeDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.commandFieldControlContVolumeDown.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.commandFieldControlContVolumeDown.ChecksumStartIndex = 0;
            this.commandFieldControlContVolumeDown.ChecksumStopIndex = 0;
            this.commandFieldControlContVolumeDown.ChecksumTargetIndex = 0;
            this.commandFieldControlContVolumeDown.ChecksumType = "";
            this.commandFieldControlContVolumeDown.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldControlContVolumeDown.Name = "commandFieldControlContVolumeDown";
            this.commandFieldControlContVolumeDown.ShowToolTips = false;
            this.commandFieldControlContVolumeDown.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControlContVolumeDown.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControlContVolumeDown.TextBoxesText = "";
            this.commandFieldControlContVolumeDown.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControlContVolumeDown.TextBoxFont = null;
            this.commandFieldControlContVolumeDown.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Hex;
            this.commandFieldControlContVolumeDown.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
            this.commandFieldControlContVolumeDown.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControlContVolumeDown.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControlContVolumeDown.TextBoxWidth = 20;
            this.commandFieldControlContVolumeDown.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // uiTabPageStartStopVolume
            // 
            resources.ApplyResources(this.uiTabPageStartStopVolume, "uiTabPageStartStopVolume");
            this.uiTabPageStartStopVolume.BackColor = System.Drawing.Color.Transparent;
            this.uiTabPageStartStopVolume.Name = "uiTabPageStartStopVolume";
            this.uiTabPageStartStopVolume.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPageStartStopVolumeUp,
            this.uiTabPageStartStopVolumeDown});
            this.uiTabPageStartStopVolume.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.VS2005;
            // 
            // uiTabPageStartStopVolumeUp
            // 
            this.uiTabPageStartStopVolumeUp.Controls.Add(this.uiButtonTestStartStopUp2);
            this.uiTabPageStartStopVolumeUp.Controls.Add(this.uiButtonTestStartStopUp1);
            this.uiTabPageStartStopVolumeUp.Controls.Add(this.label5);
            this.uiTabPageStartStopVolumeUp.Controls.Add(this.commandFieldControlStartStopVolumeUp2);
            this.uiTabPageStartStopVolumeUp.Controls.Add(this.label7);
            this.uiTabPageStartStopVolumeUp.Controls.Add(this.commandFieldControlStartStopVolumeUp1);
            resources.ApplyResources(this.uiTabPageStartStopVolumeUp, "uiTabPageStartStopVolumeUp");
            this.uiTabPageStartStopVolumeUp.Name = "uiTabPageStartStopVolumeUp";
            this.uiTabPageStartStopVolumeUp.TabStop = true;
            // 
            // uiButtonTestStartStopUp2
            // 
            resources.ApplyResources(this.uiButtonTestStartStopUp2, "uiButtonTestStartStopUp2");
            this.uiButtonTestStartStopUp2.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTestStartStopUp2.HighlightActiveButton = false;
            this.uiButtonTestStartStopUp2.ImageList = this.imageList1;
            this.uiButtonTestStartStopUp2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.uiButtonTestStartStopUp2.Name = "uiButtonTestStartStopUp2";
            this.uiButtonTestStartStopUp2.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTestStartStopUp2.Click += new System.EventHandler(this.uiButtonTest_Click);
            // 
            // uiButtonTestStartStopUp1
            // 
            resources.ApplyResources(this.uiButtonTestStartStopUp1, "uiButtonTestStartStopUp1");
            this.uiButtonTestStartStopUp1.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTestStartStopUp1.HighlightActiveButton = false;
            this.uiButtonTestStartStopUp1.ImageList = this.imageList1;
            this.uiButtonTestStartStopUp1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.uiButtonTestStartStopUp1.Name = "uiButtonTestStartStopUp1";
            this.uiButtonTestStartStopUp1.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTestStartStopUp1.Click += new System.EventHandler(this.uiButtonTest_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Name = "label5";
            // 
            // commandFieldControlStartStopVolumeUp2
            // 
            resources.ApplyResources(this.commandFieldControlStartStopVolumeUp2, "commandFieldControlStartStopVolumeUp2");
            this.commandFieldControlStartStopVolumeUp2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.commandFieldControlStartStopVolumeUp2.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.commandFieldControlStartStopVolumeUp2.ChecksumStartIndex = 0;
            this.commandFieldControlStartStopVolumeUp2.ChecksumStopIndex = 0;
            this.commandFieldControlStartStopVolumeUp2.ChecksumTargetIndex = 0;
            this.commandFieldControlStartStopVolumeUp2.ChecksumType = "";
            this.commandFieldControlStartStopVolumeUp2.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldControlStartStopVolumeUp2.Name = "commandFieldControlStartStopVolumeUp2";
            this.commandFieldControlStartStopVolumeUp2.ShowToolTips = false;
            this.commandFieldControlStartStopVolumeUp2.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControlStartStopVolumeUp2.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControlStartStopVolumeUp2.TextBoxesText = "";
            this.commandFieldControlStartStopVolumeUp2.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeUp2.TextBoxFont = null;
            this.commandFieldControlStartStopVolumeUp2.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Hex;
            this.commandFieldControlStartStopVolumeUp2.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
            this.commandFieldControlStartStopVolumeUp2.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeUp2.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeUp2.TextBoxWidth = 20;
            this.commandFieldControlStartStopVolumeUp2.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Name = "label7";
            // 
            // commandFieldControlStartStopVolumeUp1
            // 
            resources.ApplyResources(this.commandFieldControlStartStopVolumeUp1, "commandFieldControlStartStopVolumeUp1");
            this.commandFieldControlStartStopVolumeUp1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.commandFieldControlStartStopVolumeUp1.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.commandFieldControlStartStopVolumeUp1.ChecksumStartIndex = 0;
            this.commandFieldControlStartStopVolumeUp1.ChecksumStopIndex = 0;
            this.commandFieldControlStartStopVolumeUp1.ChecksumTargetIndex = 0;
            this.commandFieldControlStartStopVolumeUp1.ChecksumType = "";
            this.commandFieldControlStartStopVolumeUp1.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldControlStartStopVolumeUp1.Name = "commandFieldControlStartStopVolumeUp1";
            this.commandFieldControlStartStopVolumeUp1.ShowToolTips = false;
            this.commandFieldControlStartStopVolumeUp1.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControlStartStopVolumeUp1.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControlStartStopVolumeUp1.TextBoxesText = "";
            this.commandFieldControlStartStopVolumeUp1.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeUp1.TextBoxFont = null;
            this.commandFieldControlStartStopVolumeUp1.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Hex;
            this.commandFieldControlStartStopVolumeUp1.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
            this.commandFieldControlStartStopVolumeUp1.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeUp1.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeUp1.TextBoxWidth = 20;
            this.commandFieldControlStartStopVolumeUp1.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // uiTabPageStartStopVolumeDown
            // 
            this.uiTabPageStartStopVolumeDown.Controls.Add(this.uiButtonTestStartStopDown2);
            this.uiTabPageStartStopVolumeDown.Controls.Add(this.uiButtonTestStartStopDown1);
            this.uiTabPageStartStopVolumeDown.Controls.Add(this.label6);
            this.uiTabPageStartStopVolumeDown.Controls.Add(this.commandFieldControlStartStopVolumeDown2);
            this.uiTabPageStartStopVolumeDown.Controls.Add(this.label8);
            this.uiTabPageStartStopVolumeDown.Controls.Add(this.commandFieldControlStartStopVolumeDown1);
            resources.ApplyResources(this.uiTabPageStartStopVolumeDown, "uiTabPageStartStopVolumeDown");
            this.uiTabPageStartStopVolumeDown.Name = "uiTabPageStartStopVolumeDown";
            this.uiTabPageStartStopVolumeDown.TabStop = true;
            // 
            // uiButtonTestStartStopDown2
            // 
            resources.ApplyResources(this.uiButtonTestStartStopDown2, "uiButtonTestStartStopDown2");
            this.uiButtonTestStartStopDown2.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTestStartStopDown2.HighlightActiveButton = false;
            this.uiButtonTestStartStopDown2.ImageList = this.imageList1;
            this.uiButtonTestStartStopDown2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.uiButtonTestStartStopDown2.Name = "uiButtonTestStartStopDown2";
            this.uiButtonTestStartStopDown2.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTestStartStopDown2.Click += new System.EventHandler(this.uiButtonTest_Click);
            // 
            // uiButtonTestStartStopDown1
            // 
            resources.ApplyResources(this.uiButtonTestStartStopDown1, "uiButtonTestStartStopDown1");
            this.uiButtonTestStartStopDown1.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTestStartStopDown1.HighlightActiveButton = false;
            this.uiButtonTestStartStopDown1.ImageList = this.imageList1;
            this.uiButtonTestStartStopDown1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.uiButtonTestStartStopDown1.Name = "uiButtonTestStartStopDown1";
            this.uiButtonTestStartStopDown1.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTestStartStopDown1.Click += new System.EventHandler(this.uiButtonTest_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Name = "label6";
            // 
            // commandFieldControlStartStopVolumeDown2
            // 
            resources.ApplyResources(this.commandFieldControlStartStopVolumeDown2, "commandFieldControlStartStopVolumeDown2");
            this.commandFieldControlStartStopVolumeDown2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.commandFieldControlStartStopVolumeDown2.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.commandFieldControlStartStopVolumeDown2.ChecksumStartIndex = 0;
            this.commandFieldControlStartStopVolumeDown2.ChecksumStopIndex = 0;
            this.commandFieldControlStartStopVolumeDown2.ChecksumTargetIndex = 0;
            this.commandFieldControlStartStopVolumeDown2.ChecksumType = "";
            this.commandFieldControlStartStopVolumeDown2.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldControlStartStopVolumeDown2.Name = "commandFieldControlStartStopVolumeDown2";
            this.commandFieldControlStartStopVolumeDown2.ShowToolTips = false;
            this.commandFieldControlStartStopVolumeDown2.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControlStartStopVolumeDown2.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControlStartStopVolumeDown2.TextBoxesText = "";
            this.commandFieldControlStartStopVolumeDown2.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeDown2.TextBoxFont = null;
            this.commandFieldControlStartStopVolumeDown2.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Hex;
            this.commandFieldControlStartStopVolumeDown2.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
            this.commandFieldControlStartStopVolumeDown2.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeDown2.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeDown2.TextBoxWidth = 20;
            this.commandFieldControlStartStopVolumeDown2.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Name = "label8";
            // 
            // commandFieldControlStartStopVolumeDown1
            // 
            resources.ApplyResources(this.commandFieldControlStartStopVolumeDown1, "commandFieldControlStartStopVolumeDown1");
            this.commandFieldControlStartStopVolumeDown1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.commandFieldControlStartStopVolumeDown1.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.commandFieldControlStartStopVolumeDown1.ChecksumStartIndex = 0;
            this.commandFieldControlStartStopVolumeDown1.ChecksumStopIndex = 0;
            this.commandFieldControlStartStopVolumeDown1.ChecksumTargetIndex = 0;
            this.commandFieldControlStartStopVolumeDown1.ChecksumType = "";
            this.commandFieldControlStartStopVolumeDown1.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldControlStartStopVolumeDown1.Name = "commandFieldControlStartStopVolumeDown1";
            this.commandFieldControlStartStopVolumeDown1.ShowToolTips = false;
            this.commandFieldControlStartStopVolumeDown1.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControlStartStopVolumeDown1.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControlStartStopVolumeDown1.TextBoxesText = "";
            this.commandFieldControlStartStopVolumeDown1.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeDown1.TextBoxFont = null;
            this.commandFieldControlStartStopVolumeDown1.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Hex;
            this.commandFieldControlStartStopVolumeDown1.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
            this.commandFieldControlStartStopVolumeDown1.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeDown1.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeDown1.TextBoxWidth = 20;
            this.commandFieldControlStartStopVolumeDown1.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // uiButtonTestInDecrement
            // 
            resources.ApplyResources(this.uiButtonTestInDecrement, "uiButtonTestInDecrement");
            this.uiButtonTestInDecrement.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTestInDecrement.HighlightActiveButton = false;
            this.uiButtonTestInDecrement.ImageList = this.imageList1;
            this.uiButtonTestInDecrement.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.uiButtonTestInDecrement.Name = "uiButtonTestInDecrement";
            this.uiButtonTestInDecrement.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTestInDecrement.Click += new System.EventHandler(this.uiButtonTest_Click);
            // 
            // integerUpDownInDecrementInDecrease
            // 
            resources.ApplyResources(this.integerUpDownInDecrementInDecrease, "integerUpDownInDecrementInDecrease");
            this.integerUpDownInDecrementInDecrease.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.integerUpDownInDecrementInDecrease.Maximum = 255;
            this.integerUpDownInDecrementInDecrease.Minimum = 1;
            this.integerUpDownInDecrementInDecrease.Name = "integerUpDownInDecrementInDecrease";
            this.integerUpDownInDecrementInDecrease.Value = 1;
            this.integerUpDownInDecrementInDecrease.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownInDecrementInDecrease.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // integerUpDownInDecrementMaximum
            // 
            resources.ApplyResources(this.integerUpDownInDecrementMaximum, "integerUpDownInDecrementMaximum");
            this.integerUpDownInDecrementMaximum.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.integerUpDownInDecrementMaximum.Maximum = 32000;
            this.integerUpDownInDecrementMaximum.Minimum = -32000;
            this.integerUpDownInDecrementMaximum.Name = "integerUpDownInDecrementMaximum";
            this.integerUpDownInDecrementMaximum.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownInDecrementMaximum.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // integerUpDownInDecrementMinimum
            // 
            resources.ApplyResources(this.integerUpDownInDecrementMinimum, "integerUpDownInDecrementMinimum");
            this.integerUpDownInDecrementMinimum.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.integerUpDownInDecrementMinimum.Maximum = 32000;
            this.integerUpDownInDecrementMinimum.Minimum = -32000;
            this.integerUpDownInDecrementMinimum.Name = "integerUpDownInDecrementMinimum";
            this.integerUpDownInDecrementMinimum.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownInDecrementMinimum.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Name = "label14";
            // 
            // labelInDecrementMaximum
            // 
            resources.ApplyResources(this.labelInDecrementMaximum, "labelInDecrementMaximum");
            this.labelInDecrementMaximum.BackColor = System.Drawing.Color.Transparent;
            this.labelInDecrementMaximum.Name = "labelInDecrementMaximum";
            // 
            // labelInDecrementMinimum
            // 
            resources.ApplyResources(this.labelInDecrementMinimum, "labelInDecrementMinimum");
            this.labelInDecrementMinimum.BackColor = System.Drawing.Color.Transparent;
            this.labelInDecrementMinimum.Name = "labelInDecrementMinimum";
            // 
            // integerUpDownInDecrementRepeattime
            // 
            resources.ApplyResources(this.integerUpDownInDecrementRepeattime, "integerUpDownInDecrementRepeattime");
            this.integerUpDownInDecrementRepeattime.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.integerUpDownInDecrementRepeattime.Increment = 100;
            this.integerUpDownInDecrementRepeattime.Maximum = 25500;
            this.integerUpDownInDecrementRepeattime.Name = "integerUpDownInDecrementRepeattime";
            this.integerUpDownInDecrementRepeattime.Value = 500;
            this.integerUpDownInDecrementRepeattime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownInDecrementRepeattime.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Name = "label12";
            // 
            // uiComboBoxByteOrder
            // 
            resources.ApplyResources(this.uiComboBoxByteOrder, "uiComboBoxByteOrder");
            this.uiComboBoxByteOrder.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxByteOrder.HoverMode = Janus.Windows.EditControls.HoverMode.Standard;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem1, "uiComboBoxItem1");
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem2, "uiComboBoxItem2");
            this.uiComboBoxByteOrder.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.uiComboBoxByteOrder.Name = "uiComboBoxByteOrder";
            this.uiComboBoxByteOrder.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiComboBoxByteOrder.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Name = "label10";
            // 
            // uiComboBoxCountFormat
            // 
            resources.ApplyResources(this.uiComboBoxCountFormat, "uiComboBoxCountFormat");
            this.uiComboBoxCountFormat.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxCountFormat.HoverMode = Janus.Windows.EditControls.HoverMode.Standard;
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem3, "uiComboBoxItem3");
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem4, "uiComboBoxItem4");
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem5, "uiComboBoxItem5");
            this.uiComboBoxCountFormat.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5});
            this.uiComboBoxCountFormat.Name = "uiComboBoxCountFormat";
            this.uiComboBoxCountFormat.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiComboBoxCountFormat.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // uiComboBoxCountType
            // 
            resources.ApplyResources(this.uiComboBoxCountType, "uiComboBoxCountType");
            this.uiComboBoxCountType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxCountType.HoverMode = Janus.Windows.EditControls.HoverMode.Standard;
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem6, "uiComboBoxItem6");
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem7, "uiComboBoxItem7");
            this.uiComboBoxCountType.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem6,
            uiComboBoxItem7});
            this.uiComboBoxCountType.Name = "uiComboBoxCountType";
            this.uiComboBoxCountType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiComboBoxCountType.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelCountFormat
            // 
            resources.ApplyResources(this.labelCountFormat, "labelCountFormat");
            this.labelCountFormat.BackColor = System.Drawing.Color.Transparent;
            this.labelCountFormat.Name = "labelCountFormat";
            // 
            // labelCountType
            // 
            resources.ApplyResources(this.labelCountType, "labelCountType");
            this.labelCountType.BackColor = System.Drawing.Color.Transparent;
            this.labelCountType.Name = "labelCountType";
            // 
            // commandFieldControlInDecrement
            // 
            resources.ApplyResources(this.commandFieldControlInDecrement, "commandFieldControlInDecrement");
            this.commandFieldControlInDecrement.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.commandFieldControlInDecrement.ChecksumColor = System.Drawing.Color.Red;
            this.commandFieldControlInDecrement.ChecksumStartIndex = 0;
            this.commandFieldControlInDecrement.ChecksumStopIndex = 0;
            this.commandFieldControlInDecrement.ChecksumTargetIndex = 0;
            this.commandFieldControlInDecrement.ChecksumType = "";
            this.commandFieldControlInDecrement.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldControlInDecrement.Name = "commandFieldControlInDecrement";
            this.commandFieldControlInDecrement.ShowToolTips = false;
            this.commandFieldControlInDecrement.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControlInDecrement.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControlInDecrement.TextBoxesText = "";
            this.commandFieldControlInDecrement.TextBoxFirstVolumeCountColor = System.Drawing.Color.DarkOrchid;
            this.commandFieldControlInDecrement.TextBoxFont = null;
            this.commandFieldControlInDecrement.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Hex;
            this.commandFieldControlInDecrement.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
            this.commandFieldControlInDecrement.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControlInDecrement.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControlInDecrement.TextBoxWidth = 20;
            this.commandFieldControlInDecrement.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // labelChecksum
            // 
            resources.ApplyResources(this.labelChecksum, "labelChecksum");
            this.labelChecksum.BackColor = System.Drawing.Color.Transparent;
            this.labelChecksum.Name = "labelChecksum";
            // 
            // editBoxDescription
            // 
            resources.ApplyResources(this.editBoxDescription, "editBoxDescription");
            this.editBoxDescription.Multiline = true;
            this.editBoxDescription.Name = "editBoxDescription";
            this.editBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.editBoxDescription.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBoxDescription.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // uiTabHeadline
            // 
            resources.ApplyResources(this.uiTabHeadline, "uiTabHeadline");
            this.uiTabHeadline.Name = "uiTabHeadline";
            this.uiTabHeadline.TabStop = false;
            this.uiTabHeadline.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.VS2005;
            // 
            // labelHeadline2
            // 
            resources.ApplyResources(this.labelHeadline2, "labelHeadline2");
            this.labelHeadline2.Name = "labelHeadline2";
            // 
            // labelHeadline
            // 
            resources.ApplyResources(this.labelHeadline, "labelHeadline");
            this.labelHeadline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.labelHeadline.Name = "labelHeadline";
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.panelWarning);
            this.panelHeader.Controls.Add(this.labelHeadline);
            this.panelHeader.Controls.Add(this.labelHeadline2);
            this.panelHeader.Controls.Add(this.uiTabHeadline);
            resources.ApplyResources(this.panelHeader, "panelHeader");
            this.panelHeader.Name = "panelHeader";
            // 
            // panelWarning
            // 
            resources.ApplyResources(this.panelWarning, "panelWarning");
            this.panelWarning.Controls.Add(this.labelWarning);
            this.panelWarning.Controls.Add(this.pictureBoxWarning);
            this.panelWarning.Name = "panelWarning";
            // 
            // labelWarning
            // 
            resources.ApplyResources(this.labelWarning, "labelWarning");
            this.labelWarning.Name = "labelWarning";
            // 
            // pictureBoxWarning
            // 
            resources.ApplyResources(this.pictureBoxWarning, "pictureBoxWarning");
            this.pictureBoxWarning.Image = global::ZenveDor.Properties.Resources.warning32;
            this.pictureBoxWarning.Name = "pictureBoxWarning";
            this.pictureBoxWarning.TabStop = false;
            // 
            // panelContinuous
            // 
            this.panelContinuous.Controls.Add(this.uiTabContinuous);
            resources.ApplyResources(this.panelContinuous, "panelContinuous");
            this.panelContinuous.Name = "panelContinuous";
            // 
            // panelStartStop
            // 
            this.panelStartStop.Controls.Add(this.uiTabPageStartStopVolume);
            resources.ApplyResources(this.panelStartStop, "panelStartStop");
            this.panelStartStop.Name = "panelStartStop";
            // 
            // uiGroupBoxInDecrement
            // 
            this.uiGroupBoxInDecrement.Controls.Add(this.panelInDeMinMax);
            this.uiGroupBoxInDecrement.Controls.Add(this.panelInDeRepeatTime);
            this.uiGroupBoxInDecrement.Controls.Add(this.panelInDeChecksumInfo);
            this.uiGroupBoxInDecrement.Controls.Add(this.panelInDeFirstSelectedByte);
            this.uiGroupBoxInDecrement.Controls.Add(this.panelInDeCommand);
            this.uiGroupBoxInDecrement.Controls.Add(this.panelInDeCountFormat);
            this.uiGroupBoxInDecrement.Controls.Add(this.panelInDeCountType);
            resources.ApplyResources(this.uiGroupBoxInDecrement, "uiGroupBoxInDecrement");
            this.uiGroupBoxInDecrement.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBoxInDecrement.Name = "uiGroupBoxInDecrement";
            // 
            // panelInDeMinMax
            // 
            this.panelInDeMinMax.Controls.Add(this.uiCheckBoxAddLeadingZeros);
            this.panelInDeMinMax.Controls.Add(this.uiCheckBoxUsePlusforPositiveValues);
            this.panelInDeMinMax.Controls.Add(this.labelInDecrementMinimum);
            this.panelInDeMinMax.Controls.Add(this.label14);
            this.panelInDeMinMax.Controls.Add(this.labelInDecrementMaximum);
            this.panelInDeMinMax.Controls.Add(this.integerUpDownInDecrementMinimum);
            this.panelInDeMinMax.Controls.Add(this.integerUpDownInDecrementMaximum);
            this.panelInDeMinMax.Controls.Add(this.integerUpDownInDecrementInDecrease);
            resources.ApplyResources(this.panelInDeMinMax, "panelInDeMinMax");
            this.panelInDeMinMax.Name = "panelInDeMinMax";
            // 
            // uiCheckBoxAddLeadingZeros
            // 
            resources.ApplyResources(this.uiCheckBoxAddLeadingZeros, "uiCheckBoxAddLeadingZeros");
            this.uiCheckBoxAddLeadingZeros.Name = "uiCheckBoxAddLeadingZeros";
            this.uiCheckBoxAddLeadingZeros.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiCheckBoxAddLeadingZeros.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // uiCheckBoxUsePlusforPositiveValues
            // 
            resources.ApplyResources(this.uiCheckBoxUsePlusforPositiveValues, "uiCheckBoxUsePlusforPositiveValues");
            this.uiCheckBoxUsePlusforPositiveValues.Name = "uiCheckBoxUsePlusforPositiveValues";
            this.uiCheckBoxUsePlusforPositiveValues.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiCheckBoxUsePlusforPositiveValues.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // panelInDeRepeatTime
            // 
            this.panelInDeRepeatTime.Controls.Add(this.label12);
            this.panelInDeRepeatTime.Controls.Add(this.integerUpDownInDecrementRepeattime);
            resources.ApplyResources(this.panelInDeRepeatTime, "panelInDeRepeatTime");
            this.panelInDeRepeatTime.Name = "panelInDeRepeatTime";
            // 
            // panelInDeChecksumInfo
            // 
            this.panelInDeChecksumInfo.Controls.Add(this.labelChecksum);
            resources.ApplyResources(this.panelInDeChecksumInfo, "panelInDeChecksumInfo");
            this.panelInDeChecksumInfo.Name = "panelInDeChecksumInfo";
            // 
            // panelInDeFirstSelectedByte
            // 
            this.panelInDeFirstSelectedByte.Controls.Add(this.label10);
            this.panelInDeFirstSelectedByte.Controls.Add(this.uiComboBoxByteOrder);
            resources.ApplyResources(this.panelInDeFirstSelectedByte, "panelInDeFirstSelectedByte");
            this.panelInDeFirstSelectedByte.Name = "panelInDeFirstSelectedByte";
            // 
            // panelInDeCommand
            // 
            this.panelInDeCommand.Controls.Add(this.commandFieldControlInDecrement);
            this.panelInDeCommand.Controls.Add(this.uiButtonTestInDecrement);
            resources.ApplyResources(this.panelInDeCommand, "panelInDeCommand");
            this.panelInDeCommand.Name = "panelInDeCommand";
            // 
            // panelInDeCountFormat
            // 
            this.panelInDeCountFormat.Controls.Add(this.labelCountFormat);
            this.panelInDeCountFormat.Controls.Add(this.uiComboBoxCountFormat);
            resources.ApplyResources(this.panelInDeCountFormat, "panelInDeCountFormat");
            this.panelInDeCountFormat.Name = "panelInDeCountFormat";
            // 
            // panelInDeCountType
            // 
            this.panelInDeCountType.Controls.Add(this.labelCountType);
            this.panelInDeCountType.Controls.Add(this.uiComboBoxCountType);
            resources.ApplyResources(this.panelInDeCountType, "panelInDeCountType");
            this.panelInDeCountType.Name = "panelInDeCountType";
            // 
            // uiGroupBoxDescription
            // 
            this.uiGroupBoxDescription.Controls.Add(this.panelDescription);
            this.uiGroupBoxDescription.Controls.Add(this.panelCustomByteDelay);
            resources.ApplyResources(this.uiGroupBoxDescription, "uiGroupBoxDescription");
            this.uiGroupBoxDescription.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBoxDescription.Name = "uiGroupBoxDescription";
            this.uiGroupBoxDescription.TextOffset = 1;
            // 
            // panelDescription
            // 
            this.panelDescription.Controls.Add(this.label15);
            this.panelDescription.Controls.Add(this.editBoxDescription);
            resources.ApplyResources(this.panelDescription, "panelDescription");
            this.panelDescription.Name = "panelDescription";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // panelCustomByteDelay
            // 
            this.panelCustomByteDelay.Controls.Add(this.label9);
            this.panelCustomByteDelay.Controls.Add(this.integerUpDownCustomByteDelay);
            this.panelCustomByteDelay.Controls.Add(this.uiCheckBoxUseCustomByteDelay);
            resources.ApplyResources(this.panelCustomByteDelay, "panelCustomByteDelay");
            this.panelCustomByteDelay.Name = "panelCustomByteDelay";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // integerUpDownCustomByteDelay
            // 
            resources.ApplyResources(this.integerUpDownCustomByteDelay, "integerUpDownCustomByteDelay");
            this.integerUpDownCustomByteDelay.Maximum = 1000;
            this.integerUpDownCustomByteDelay.Name = "integerUpDownCustomByteDelay";
            this.integerUpDownCustomByteDelay.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.integerUpDownCustomByteDelay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownCustomByteDelay.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // uiCheckBoxUseCustomByteDelay
            // 
            resources.ApplyResources(this.uiCheckBoxUseCustomByteDelay, "uiCheckBoxUseCustomByteDelay");
            this.uiCheckBoxUseCustomByteDelay.Name = "uiCheckBoxUseCustomByteDelay";
            this.uiCheckBoxUseCustomByteDelay.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiCheckBoxUseCustomByteDelay.CheckedChanged += new System.EventHandler(this.control_Changed);
            // 
            // RS232Volume
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.uiGroupBoxDescription);
            this.Controls.Add(this.uiGroupBoxInDecrement);
            this.Controls.Add(this.panelStartStop);
            this.Controls.Add(this.panelContinuous);
            this.Controls.Add(this.panelHeader);
            this.DoubleBuffered = true;
            this.Name = "RS232Volume";
            ((System.ComponentModel.ISupportInitialize)(this.uiTabContinuous)).EndInit();
            this.uiTabContinuous.ResumeLayout(false);
            this.uiTabPageContUp.ResumeLayout(false);
            this.uiTabPageContUp.PerformLayout();
            this.uiTabPageContDown.ResumeLayout(false);
            this.uiTabPageContDown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabPageStartStopVolume)).EndInit();
            this.uiTabPageStartStopVolume.ResumeLayout(false);
            this.uiTabPageStartStopVolumeUp.ResumeLayout(false);
            this.uiTabPageStartStopVolumeUp.PerformLayout();
            this.uiTabPageStartStopVolumeDown.ResumeLayout(false);
            this.uiTabPageStartStopVolumeDown.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning)).EndInit();
            this.panelContinuous.ResumeLayout(false);
            this.panelStartStop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxInDecrement)).EndInit();
            this.uiGroupBoxInDecrement.ResumeLayout(false);
            this.panelInDeMinMax.ResumeLayout(false);
            this.panelInDeMinMax.PerformLayout();
            this.panelInDeRepeatTime.ResumeLayout(false);
            this.panelInDeRepeatTime.PerformLayout();
            this.panelInDeChecksumInfo.ResumeLayout(false);
            this.panelInDeChecksumInfo.PerformLayout();
            this.panelInDeFirstSelectedByte.ResumeLayout(false);
            this.panelInDeFirstSelectedByte.PerformLayout();
            this.panelInDeCommand.ResumeLayout(false);
            this.panelInDeCommand.PerformLayout();
            this.panelInDeCountFormat.ResumeLayout(false);
            this.panelInDeCountFormat.PerformLayout();
            this.panelInDeCountType.ResumeLayout(false);
            this.panelInDeCountType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxDescription)).EndInit();
            this.uiGroupBoxDescription.ResumeLayout(false);
            this.panelDescription.ResumeLayout(false);
            this.panelDescription.PerformLayout();
            this.panelCustomByteDelay.ResumeLayout(false);
            this.panelCustomByteDelay.PerformLayout();
            this.ResumeLayout(false);
        }

        #region Declarations
        #region Custom declarations
        public enum eSelectedType
        {
            Continuous,
            StartStop,
            InDecrement,
            None
        }
        public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
        #endregion

        private Janus.Windows.UI.Tab.UITab uiTabContinuous;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageContUp;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageContDown;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownContVolumeDownRepeat;
        private System.Windows.Forms.Label label1;
        private ZenveDor.CommandFieldControl commandFieldControlContVolumeDown;
        private Janus.Windows.GridEX.EditControls.EditBox editBoxDescription;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownContVolumeUpRepeat;
        private System.Windows.Forms.Label label4;
        private ZenveDor.CommandFieldControl commandFieldControlContVolumeUp;
        private Janus.Windows.UI.Tab.UITab uiTabPageStartStopVolume;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageStartStopVolumeUp;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageStartStopVolumeDown;
        private ZenveDor.CommandFieldControl commandFieldControlStartStopVolumeUp1;
        private System.Windows.Forms.Label label5;
        private ZenveDor.CommandFieldControl commandFieldControlStartStopVolumeUp2;
        private System.Windows.Forms.Label label6;
        private ZenveDor.CommandFieldControl commandFieldControlStartStopVolumeDown2;
        private System.Windows.Forms.Label label8;
        private ZenveDor.CommandFieldControl commandFieldControlStartStopVolumeDown1;
        private ZenveDor.CommandFieldControl commandFieldControlInDecrement;
        private System.Windows.Forms.Label labelChecksum;
        private Janus.Windows.EditControls.UIComboBox uiComboBoxCountFormat;
        private Janus.Windows.EditControls.UIComboBox uiComboBoxCountType;
        private System.Windows.Forms.Label labelCountFormat;
        private System.Windows.Forms.Label labelCountType;
        private Janus.Windows.EditControls.UIComboBox uiComboBoxByteOrder;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownInDecrementInDecrease;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownInDecrementMaximum;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownInDecrementMinimum;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelInDecrementMaximum;
        private System.Windows.Forms.Label labelInDecrementMinimum;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownInDecrementRepeattime;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.UI.Tab.UITab uiTabHeadline;
        private System.Windows.Forms.Label labelHeadline2;
        private System.Windows.Forms.Label labelHeadline;
        private System.Windows.Forms.ImageList imageList1;
        private Janus.Windows.EditControls.UIButton uiButtonTestContinuousUp;
        private Janus.Windows.EditControls.UIButton uiButtonTestContinuousDown;
        private Janus.Windows.EditControls.UIButton uiButtonTestStartStopUp2;
        private Janus.Windows.EditControls.UIButton uiButtonTestStartStopUp1;
        private Janus.Windows.EditControls.UIButton uiButtonTestStartStopDown2;
        private Janus.Windows.EditControls.UIButton uiButtonTestStartStopDown1;
        private Janus.Windows.EditControls.UIButton uiButtonTestInDecrement;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Panel panelContinuous;
        private System.Windows.Forms.Panel panelStartStop;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBoxInDecrement;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBoxDescription;
        private System.Windows.Forms.Panel panelInDeRepeatTime;
        private System.Windows.Forms.Panel panelInDeChecksumInfo;
        private System.Windows.Forms.Panel panelInDeFirstSelectedByte;
        private System.Windows.Forms.Panel panelInDeCommand;
        private System.Windows.Forms.Panel panelInDeCountFormat;
        private System.Windows.Forms.Panel panelInDeCountType;
        private System.Windows.Forms.Panel panelInDeMinMax;
        private System.Windows.Forms.Panel panelWarning;
        private System.Windows.Forms.Label labelWarning;
        private System.Windows.Forms.PictureBox pictureBoxWarning;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panelCustomByteDelay;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownCustomByteDelay;
        private Janus.Windows.EditControls.UICheckBox uiCheckBoxUseCustomByteDelay;
        private Janus.Windows.EditControls.UICheckBox uiCheckBoxUsePlusforPositiveValues;
        private System.Windows.Forms.Panel panelDescription;
        private Janus.Windows.EditControls.UICheckBox uiCheckBoxAddLeadingZeros;
        #endregion
    }
}
