namespace ZenveDor.VisualUserControls.IR
{
    partial class IRVolume
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IRVolume));
            this.panelHeader = new System.Windows.Forms.Panel();
            this.labelHeadline = new System.Windows.Forms.Label();
            this.labelHeadline2 = new System.Windows.Forms.Label();
            this.uiTabHeadline = new Janus.Windows.UI.Tab.UITab();
            this.editBoxDescription = new Janus.Windows.GridEX.EditControls.EditBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.uiTabPageStartStopVolume = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPageStartStopVolumeUp = new Janus.Windows.UI.Tab.UITabPage();
            this.uiButtonLearnStartStopUp2 = new Janus.Windows.EditControls.UIButton();
            this.uiButtonLearnStartStopUp1 = new Janus.Windows.EditControls.UIButton();
            this.label5 = new System.Windows.Forms.Label();
            this.commandFieldControlStartStopVolumeUp2 = new CommandFieldControl();
            this.label7 = new System.Windows.Forms.Label();
            this.commandFieldControlStartStopVolumeUp1 = new CommandFieldControl();
            this.uiTabPageStartStopVolumeDown = new Janus.Windows.UI.Tab.UITabPage();
            this.uiButtonTestStartStopDown2 = new Janus.Windows.EditControls.UIButton();
            this.uiButtonTestStartStopDown1 = new Janus.Windows.EditControls.UIButton();
            this.label6 = new System.Windows.Forms.Label();
            this.commandFieldControlStartStopVolumeDown2 = new CommandFieldControl();
            this.label8 = new System.Windows.Forms.Label();
            this.commandFieldControlStartStopVolumeDown1 = new CommandFieldControl();
            this.panelContinuous = new System.Windows.Forms.Panel();
            this.uiTabContinuous = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPageContUp = new Janus.Windows.UI.Tab.UITabPage();
            this.uiButtonLearnContinuousUp = new Janus.Windows.EditControls.UIButton();
            this.label3 = new System.Windows.Forms.Label();
            this.integerUpDownContVolumeUpRepeat = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.commandFieldControlContVolumeUp = new CommandFieldControl();
            this.uiTabPageContDown = new Janus.Windows.UI.Tab.UITabPage();
            this.uiButtonTestContinuousDown = new Janus.Windows.EditControls.UIButton();
            this.label2 = new System.Windows.Forms.Label();
            this.integerUpDownContVolumeDownRepeat = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.commandFieldControlContVolumeDown = new CommandFieldControl();
            this.panelStartStop = new System.Windows.Forms.Panel();
            this.uiGroupBoxDescription = new Janus.Windows.EditControls.UIGroupBox();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabPageStartStopVolume)).BeginInit();
            this.uiTabPageStartStopVolume.SuspendLayout();
            this.uiTabPageStartStopVolumeUp.SuspendLayout();
            this.uiTabPageStartStopVolumeDown.SuspendLayout();
            this.panelContinuous.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabContinuous)).BeginInit();
            this.uiTabContinuous.SuspendLayout();
            this.uiTabPageContUp.SuspendLayout();
            this.uiTabPageContDown.SuspendLayout();
            this.panelStartStop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxDescription)).BeginInit();
            this.uiGroupBoxDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.labelHeadline);
            this.panelHeader.Controls.Add(this.labelHeadline2);
            this.panelHeader.Controls.Add(this.uiTabHeadline);
            resources.ApplyResources(this.panelHeader, "panelHeader");
            this.panelHeader.Name = "panelHeader";
            // 
            // labelHeadline
            // 
            resources.ApplyResources(this.labelHeadline, "labelHeadline");
            this.labelHeadline.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            this.labelHeadline.Name = "labelHeadline";
            // 
            // labelHeadline2
            // 
            resources.ApplyResources(this.labelHeadline2, "labelHeadline2");
            this.labelHeadline2.Name = "labelHeadline2";
            // 
            // uiTabHeadline
            // 
            resources.ApplyResources(this.uiTabHeadline, "uiTabHeadline");
            this.uiTabHeadline.Name = "uiTabHeadline";
            this.uiTabHeadline.TabStop = false;
            this.uiTabHeadline.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            // 
            // editBoxDescription
            // 
            resources.ApplyResources(this.editBoxDescription, "editBoxDescription");
            this.editBoxDescription.Multiline = true;
            this.editBoxDescription.Name = "editBoxDescription";
            this.editBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.editBoxDescription.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.editBoxDescription.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "IRlearn_hover48.png");
            this.imageList1.Images.SetKeyName(1, "IRlearn_normal48.png");
            // 
            // uiTabPageStartStopVolume
            // 
            this.uiTabPageStartStopVolume.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiTabPageStartStopVolume, "uiTabPageStartStopVolume");
            this.uiTabPageStartStopVolume.Name = "uiTabPageStartStopVolume";
            this.uiTabPageStartStopVolume.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPageStartStopVolumeUp,
            this.uiTabPageStartStopVolumeDown});
            this.uiTabPageStartStopVolume.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            // 
            // uiTabPageStartStopVolumeUp
            // 
            this.uiTabPageStartStopVolumeUp.Controls.Add(this.uiButtonLearnStartStopUp2);
            this.uiTabPageStartStopVolumeUp.Controls.Add(this.uiButtonLearnStartStopUp1);
            this.uiTabPageStartStopVolumeUp.Controls.Add(this.label5);
            this.uiTabPageStartStopVolumeUp.Controls.Add(this.commandFieldControlStartStopVolumeUp2);
            this.uiTabPageStartStopVolumeUp.Controls.Add(this.label7);
            this.uiTabPageStartStopVolumeUp.Controls.Add(this.commandFieldControlStartStopVolumeUp1);
            resources.ApplyResources(this.uiTabPageStartStopVolumeUp, "uiTabPageStartStopVolumeUp");
            this.uiTabPageStartStopVolumeUp.Name = "uiTabPageStartStopVolumeUp";
            this.uiTabPageStartStopVolumeUp.TabStop = true;
            // 
            // uiButtonLearnStartStopUp2
            // 
            resources.ApplyResources(this.uiButtonLearnStartStopUp2, "uiButtonLearnStartStopUp2");
            this.uiButtonLearnStartStopUp2.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonLearnStartStopUp2.HighlightActiveButton = false;
            this.uiButtonLearnStartStopUp2.ImageList = this.imageList1;
            this.uiButtonLearnStartStopUp2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.uiButtonLearnStartStopUp2.Name = "uiButtonLearnStartStopUp2";
            this.uiButtonLearnStartStopUp2.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonLearnStartStopUp2.Click += new System.EventHandler(this.uiButtonLearn_Click);
            // 
            // uiButtonLearnStartStopUp1
            // 
            resources.ApplyResources(this.uiButtonLearnStartStopUp1, "uiButtonLearnStartStopUp1");
            this.uiButtonLearnStartStopUp1.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonLearnStartStopUp1.HighlightActiveButton = false;
            this.uiButtonLearnStartStopUp1.ImageList = this.imageList1;
            this.uiButtonLearnStartStopUp1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.uiButtonLearnStartStopUp1.Name = "uiButtonLearnStartStopUp1";
            this.uiButtonLearnStartStopUp1.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonLearnStartStopUp1.Click += new System.EventHandler(this.uiButtonLearn_Click);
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
            this.commandFieldControlStartStopVolumeUp2.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.commandFieldControlStartStopVolumeUp2.ChecksumColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldControlStartStopVolumeUp2.ChecksumStartIndex = 0;
            this.commandFieldControlStartStopVolumeUp2.ChecksumStopIndex = 0;
            this.commandFieldControlStartStopVolumeUp2.ChecksumTargetIndex = 0;
            this.commandFieldControlStartStopVolumeUp2.ChecksumType = "";
            this.commandFieldControlStartStopVolumeUp2.MaximumNumberOfTextBoxes = 250u;
            this.commandFieldControlStartStopVolumeUp2.Name = "commandFieldControlStartStopVolumeUp2";
            this.commandFieldControlStartStopVolumeUp2.ShowToolTips = false;
            this.commandFieldControlStartStopVolumeUp2.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControlStartStopVolumeUp2.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControlStartStopVolumeUp2.TextBoxesText = " ";
            this.commandFieldControlStartStopVolumeUp2.TextBoxFont = null;
            this.commandFieldControlStartStopVolumeUp2.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.IR;
            this.commandFieldControlStartStopVolumeUp2.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeUp2.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeUp2.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeUp2.TextBoxWidth = 15;
            this.commandFieldControlStartStopVolumeUp2.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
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
            this.commandFieldControlStartStopVolumeUp1.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.commandFieldControlStartStopVolumeUp1.ChecksumColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldControlStartStopVolumeUp1.ChecksumStartIndex = 0;
            this.commandFieldControlStartStopVolumeUp1.ChecksumStopIndex = 0;
            this.commandFieldControlStartStopVolumeUp1.ChecksumTargetIndex = 0;
            this.commandFieldControlStartStopVolumeUp1.ChecksumType = "";
            this.commandFieldControlStartStopVolumeUp1.MaximumNumberOfTextBoxes = 250u;
            this.commandFieldControlStartStopVolumeUp1.Name = "commandFieldControlStartStopVolumeUp1";
            this.commandFieldControlStartStopVolumeUp1.ShowToolTips = false;
            this.commandFieldControlStartStopVolumeUp1.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControlStartStopVolumeUp1.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControlStartStopVolumeUp1.TextBoxesText = " ";
            this.commandFieldControlStartStopVolumeUp1.TextBoxFont = null;
            this.commandFieldControlStartStopVolumeUp1.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.IR;
            this.commandFieldControlStartStopVolumeUp1.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeUp1.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeUp1.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeUp1.TextBoxWidth = 20;
            this.commandFieldControlStartStopVolumeUp1.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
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
            this.uiButtonTestStartStopDown2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.uiButtonTestStartStopDown2.Name = "uiButtonTestStartStopDown2";
            this.uiButtonTestStartStopDown2.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTestStartStopDown2.Click += new System.EventHandler(this.uiButtonLearn_Click);
            // 
            // uiButtonTestStartStopDown1
            // 
            resources.ApplyResources(this.uiButtonTestStartStopDown1, "uiButtonTestStartStopDown1");
            this.uiButtonTestStartStopDown1.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTestStartStopDown1.HighlightActiveButton = false;
            this.uiButtonTestStartStopDown1.ImageList = this.imageList1;
            this.uiButtonTestStartStopDown1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.uiButtonTestStartStopDown1.Name = "uiButtonTestStartStopDown1";
            this.uiButtonTestStartStopDown1.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTestStartStopDown1.Click += new System.EventHandler(this.uiButtonLearn_Click);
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
            this.commandFieldControlStartStopVolumeDown2.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.commandFieldControlStartStopVolumeDown2.ChecksumColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldControlStartStopVolumeDown2.ChecksumStartIndex = 0;
            this.commandFieldControlStartStopVolumeDown2.ChecksumStopIndex = 0;
            this.commandFieldControlStartStopVolumeDown2.ChecksumTargetIndex = 0;
            this.commandFieldControlStartStopVolumeDown2.ChecksumType = "";
            this.commandFieldControlStartStopVolumeDown2.MaximumNumberOfTextBoxes = 250u;
            this.commandFieldControlStartStopVolumeDown2.Name = "commandFieldControlStartStopVolumeDown2";
            this.commandFieldControlStartStopVolumeDown2.ShowToolTips = false;
            this.commandFieldControlStartStopVolumeDown2.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControlStartStopVolumeDown2.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControlStartStopVolumeDown2.TextBoxesText = " ";
            this.commandFieldControlStartStopVolumeDown2.TextBoxFont = null;
            this.commandFieldControlStartStopVolumeDown2.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.IR;
            this.commandFieldControlStartStopVolumeDown2.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeDown2.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeDown2.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeDown2.TextBoxWidth = 15;
            this.commandFieldControlStartStopVolumeDown2.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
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
            this.commandFieldControlStartStopVolumeDown1.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.commandFieldControlStartStopVolumeDown1.ChecksumColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldControlStartStopVolumeDown1.ChecksumStartIndex = 0;
            this.commandFieldControlStartStopVolumeDown1.ChecksumStopIndex = 0;
            this.commandFieldControlStartStopVolumeDown1.ChecksumTargetIndex = 0;
            this.commandFieldControlStartStopVolumeDown1.ChecksumType = "";
            this.commandFieldControlStartStopVolumeDown1.MaximumNumberOfTextBoxes = 250u;
            this.commandFieldControlStartStopVolumeDown1.Name = "commandFieldControlStartStopVolumeDown1";
            this.commandFieldControlStartStopVolumeDown1.ShowToolTips = false;
            this.commandFieldControlStartStopVolumeDown1.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControlStartStopVolumeDown1.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControlStartStopVolumeDown1.TextBoxesText = " ";
            this.commandFieldControlStartStopVolumeDown1.TextBoxFont = null;
            this.commandFieldControlStartStopVolumeDown1.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.IR;
            this.commandFieldControlStartStopVolumeDown1.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeDown1.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeDown1.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControlStartStopVolumeDown1.TextBoxWidth = 15;
            this.commandFieldControlStartStopVolumeDown1.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // panelContinuous
            // 
            this.panelContinuous.Controls.Add(this.uiTabContinuous);
            resources.ApplyResources(this.panelContinuous, "panelContinuous");
            this.panelContinuous.Name = "panelContinuous";
            // 
            // uiTabContinuous
            // 
            this.uiTabContinuous.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiTabContinuous, "uiTabContinuous");
            this.uiTabContinuous.Name = "uiTabContinuous";
            this.uiTabContinuous.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPageContUp,
            this.uiTabPageContDown});
            this.uiTabContinuous.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            // 
            // uiTabPageContUp
            // 
            this.uiTabPageContUp.Controls.Add(this.uiButtonLearnContinuousUp);
            this.uiTabPageContUp.Controls.Add(this.label3);
            this.uiTabPageContUp.Controls.Add(this.integerUpDownContVolumeUpRepeat);
            this.uiTabPageContUp.Controls.Add(this.label4);
            this.uiTabPageContUp.Controls.Add(this.commandFieldControlContVolumeUp);
            resources.ApplyResources(this.uiTabPageContUp, "uiTabPageContUp");
            this.uiTabPageContUp.Name = "uiTabPageContUp";
            this.uiTabPageContUp.TabStop = true;
            // 
            // uiButtonLearnContinuousUp
            // 
            resources.ApplyResources(this.uiButtonLearnContinuousUp, "uiButtonLearnContinuousUp");
            this.uiButtonLearnContinuousUp.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonLearnContinuousUp.HighlightActiveButton = false;
            this.uiButtonLearnContinuousUp.ImageList = this.imageList1;
            this.uiButtonLearnContinuousUp.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.uiButtonLearnContinuousUp.Name = "uiButtonLearnContinuousUp";
            this.uiButtonLearnContinuousUp.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonLearnContinuousUp.Click += new System.EventHandler(this.uiButtonLearn_Click);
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
            this.integerUpDownContVolumeUpRepeat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.integerUpDownContVolumeUpRepeat.Value = 100;
            this.integerUpDownContVolumeUpRepeat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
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
            this.commandFieldControlContVolumeUp.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.commandFieldControlContVolumeUp.ChecksumColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldControlContVolumeUp.ChecksumStartIndex = 0;
            this.commandFieldControlContVolumeUp.ChecksumStopIndex = 0;
            this.commandFieldControlContVolumeUp.ChecksumTargetIndex = 0;
            this.commandFieldControlContVolumeUp.ChecksumType = "";
            this.commandFieldControlContVolumeUp.MaximumNumberOfTextBoxes = 250u;
            this.commandFieldControlContVolumeUp.Name = "commandFieldControlContVolumeUp";
            this.commandFieldControlContVolumeUp.ShowToolTips = false;
            this.commandFieldControlContVolumeUp.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControlContVolumeUp.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControlContVolumeUp.TextBoxesText = " ";
            this.commandFieldControlContVolumeUp.TextBoxFont = null;
            this.commandFieldControlContVolumeUp.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.IR;
            this.commandFieldControlContVolumeUp.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControlContVolumeUp.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControlContVolumeUp.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControlContVolumeUp.TextBoxWidth = 15;
            this.commandFieldControlContVolumeUp.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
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
            this.uiButtonTestContinuousDown.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.uiButtonTestContinuousDown.Name = "uiButtonTestContinuousDown";
            this.uiButtonTestContinuousDown.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTestContinuousDown.Click += new System.EventHandler(this.uiButtonLearn_Click);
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
            this.integerUpDownContVolumeDownRepeat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.integerUpDownContVolumeDownRepeat.Value = 100;
            this.integerUpDownContVolumeDownRepeat.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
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
            this.commandFieldControlContVolumeDown.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.commandFieldControlContVolumeDown.ChecksumColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldControlContVolumeDown.ChecksumStartIndex = 0;
            this.commandFieldControlContVolumeDown.ChecksumStopIndex = 0;
            this.commandFieldControlContVolumeDown.ChecksumTargetIndex = 0;
            this.commandFieldControlContVolumeDown.ChecksumType = "";
            this.commandFieldControlContVolumeDown.MaximumNumberOfTextBoxes = 250u;
            this.commandFieldControlContVolumeDown.Name = "commandFieldControlContVolumeDown";
            this.commandFieldControlContVolumeDown.ShowToolTips = false;
            this.commandFieldControlContVolumeDown.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControlContVolumeDown.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControlContVolumeDown.TextBoxesText = " ";
            this.commandFieldControlContVolumeDown.TextBoxFont = null;
            this.commandFieldControlContVolumeDown.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.IR;
            this.commandFieldControlContVolumeDown.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControlContVolumeDown.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControlContVolumeDown.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControlContVolumeDown.TextBoxWidth = 15;
            this.commandFieldControlContVolumeDown.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // panelStartStop
            // 
            this.panelStartStop.Controls.Add(this.uiTabPageStartStopVolume);
            resources.ApplyResources(this.panelStartStop, "panelStartStop");
            this.panelStartStop.Name = "panelStartStop";
            // 
            // uiGroupBoxDescription
            // 
            this.uiGroupBoxDescription.Controls.Add(this.editBoxDescription);
            resources.ApplyResources(this.uiGroupBoxDescription, "uiGroupBoxDescription");
            this.uiGroupBoxDescription.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBoxDescription.Name = "uiGroupBoxDescription";
            this.uiGroupBoxDescription.TextOffset = 2;
            // 
            // IRVolume
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.uiGroupBoxDescription);
            this.Controls.Add(this.panelStartStop);
            this.Controls.Add(this.panelContinuous);
            this.Controls.Add(this.panelHeader);
            this.DoubleBuffered = true;
            this.Name = "IRVolume";
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabPageStartStopVolume)).EndInit();
            this.uiTabPageStartStopVolume.ResumeLayout(false);
            this.uiTabPageStartStopVolumeUp.ResumeLayout(false);
            this.uiTabPageStartStopVolumeUp.PerformLayout();
            this.uiTabPageStartStopVolumeDown.ResumeLayout(false);
            this.uiTabPageStartStopVolumeDown.PerformLayout();
            this.panelContinuous.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiTabContinuous)).EndInit();
            this.uiTabContinuous.ResumeLayout(false);
            this.uiTabPageContUp.ResumeLayout(false);
            this.uiTabPageContUp.PerformLayout();
            this.uiTabPageContDown.ResumeLayout(false);
            this.uiTabPageContDown.PerformLayout();
            this.panelStartStop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBoxDescription)).EndInit();
            this.uiGroupBoxDescription.ResumeLayout(false);
            this.uiGroupBoxDescription.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label labelHeadline;
        private System.Windows.Forms.Label labelHeadline2;
        private Janus.Windows.UI.Tab.UITab uiTabHeadline;
        private Janus.Windows.GridEX.EditControls.EditBox editBoxDescription;
        private System.Windows.Forms.ImageList imageList1;
        private Janus.Windows.UI.Tab.UITab uiTabPageStartStopVolume;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageStartStopVolumeUp;
        private Janus.Windows.EditControls.UIButton uiButtonLearnStartStopUp2;
        private Janus.Windows.EditControls.UIButton uiButtonLearnStartStopUp1;
        private System.Windows.Forms.Label label5;
        private CommandFieldControl commandFieldControlStartStopVolumeUp2;
        private System.Windows.Forms.Label label7;
        private CommandFieldControl commandFieldControlStartStopVolumeUp1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageStartStopVolumeDown;
        private Janus.Windows.EditControls.UIButton uiButtonTestStartStopDown2;
        private Janus.Windows.EditControls.UIButton uiButtonTestStartStopDown1;
        private System.Windows.Forms.Label label6;
        private CommandFieldControl commandFieldControlStartStopVolumeDown2;
        private System.Windows.Forms.Label label8;
        private CommandFieldControl commandFieldControlStartStopVolumeDown1;
        private System.Windows.Forms.Panel panelContinuous;
        private Janus.Windows.UI.Tab.UITab uiTabContinuous;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageContUp;
        private Janus.Windows.EditControls.UIButton uiButtonLearnContinuousUp;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownContVolumeUpRepeat;
        private System.Windows.Forms.Label label4;
        private CommandFieldControl commandFieldControlContVolumeUp;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageContDown;
        private Janus.Windows.EditControls.UIButton uiButtonTestContinuousDown;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownContVolumeDownRepeat;
        private System.Windows.Forms.Label label1;
        private CommandFieldControl commandFieldControlContVolumeDown;
        private System.Windows.Forms.Panel panelStartStop;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBoxDescription;
    }
}
