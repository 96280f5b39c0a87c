namespace ZenveDor.VisualUserControls.IR
{
    partial class IRMute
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IRMute));
            this.integerUpDownTimebetweenOn = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.uiTabHeadline = new Janus.Windows.UI.Tab.UITab();
            this.labelHeadline2 = new System.Windows.Forms.Label();
            this.editBoxDescription = new Janus.Windows.GridEX.EditControls.EditBox();
            this.uiTabPageMuteOff = new Janus.Windows.UI.Tab.UITabPage();
            this.uiButtonLearnMuteOff2 = new Janus.Windows.EditControls.UIButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.uiButtonLearnMuteOff1 = new Janus.Windows.EditControls.UIButton();
            this.label5 = new System.Windows.Forms.Label();
            this.integerUpDownReadyOff = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.commandFieldControl3 = new CommandFieldControl();
            this.commandFieldControl4 = new CommandFieldControl();
            this.label7 = new System.Windows.Forms.Label();
            this.integerUpDownTimebetweenOff = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPageMuteOn = new Janus.Windows.UI.Tab.UITabPage();
            this.uiButtonLearnMuteOn2 = new Janus.Windows.EditControls.UIButton();
            this.uiButtonLearnMuteOn1 = new Janus.Windows.EditControls.UIButton();
            this.label4 = new System.Windows.Forms.Label();
            this.integerUpDownReadyOn = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.commandFieldControl2 = new CommandFieldControl();
            this.commandFieldControl1 = new CommandFieldControl();
            this.labelHeadline = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).BeginInit();
            this.uiTabPageMuteOff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
            this.uiTab1.SuspendLayout();
            this.uiTabPageMuteOn.SuspendLayout();
            this.SuspendLayout();
            // 
            // integerUpDownTimebetweenOn
            // 
            this.integerUpDownTimebetweenOn.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.integerUpDownTimebetweenOn.Increment = 100;
            resources.ApplyResources(this.integerUpDownTimebetweenOn, "integerUpDownTimebetweenOn");
            this.integerUpDownTimebetweenOn.Maximum = 25500;
            this.integerUpDownTimebetweenOn.Name = "integerUpDownTimebetweenOn";
            this.integerUpDownTimebetweenOn.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.integerUpDownTimebetweenOn.Value = 500;
            this.integerUpDownTimebetweenOn.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownTimebetweenOn.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Name = "label1";
            // 
            // uiTabHeadline
            // 
            resources.ApplyResources(this.uiTabHeadline, "uiTabHeadline");
            this.uiTabHeadline.Name = "uiTabHeadline";
            this.uiTabHeadline.TabStop = false;
            this.uiTabHeadline.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2007;
            // 
            // labelHeadline2
            // 
            resources.ApplyResources(this.labelHeadline2, "labelHeadline2");
            this.labelHeadline2.Name = "labelHeadline2";
            // 
            // editBoxDescription
            // 
            resources.ApplyResources(this.editBoxDescription, "editBoxDescription");
            this.editBoxDescription.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.editBoxDescription.Multiline = true;
            this.editBoxDescription.Name = "editBoxDescription";
            this.editBoxDescription.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBoxDescription.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // uiTabPageMuteOff
            // 
            this.uiTabPageMuteOff.Controls.Add(this.uiButtonLearnMuteOff2);
            this.uiTabPageMuteOff.Controls.Add(this.uiButtonLearnMuteOff1);
            this.uiTabPageMuteOff.Controls.Add(this.label5);
            this.uiTabPageMuteOff.Controls.Add(this.integerUpDownReadyOff);
            this.uiTabPageMuteOff.Controls.Add(this.label6);
            this.uiTabPageMuteOff.Controls.Add(this.commandFieldControl3);
            this.uiTabPageMuteOff.Controls.Add(this.commandFieldControl4);
            this.uiTabPageMuteOff.Controls.Add(this.label7);
            this.uiTabPageMuteOff.Controls.Add(this.integerUpDownTimebetweenOff);
            this.uiTabPageMuteOff.Controls.Add(this.label8);
            resources.ApplyResources(this.uiTabPageMuteOff, "uiTabPageMuteOff");
            this.uiTabPageMuteOff.Name = "uiTabPageMuteOff";
            this.uiTabPageMuteOff.TabStop = true;
            // 
            // uiButtonLearnMuteOff2
            // 
            resources.ApplyResources(this.uiButtonLearnMuteOff2, "uiButtonLearnMuteOff2");
            this.uiButtonLearnMuteOff2.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonLearnMuteOff2.Cursor = System.Windows.Forms.Cursors.Default;
            this.uiButtonLearnMuteOff2.HighlightActiveButton = false;
            this.uiButtonLearnMuteOff2.ImageList = this.imageList1;
            this.uiButtonLearnMuteOff2.Name = "uiButtonLearnMuteOff2";
            this.uiButtonLearnMuteOff2.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonLearnMuteOff2.Click += new System.EventHandler(this.uiButtonLearn_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "IRlearn_normal48.png");
            this.imageList1.Images.SetKeyName(1, "IRlearn_hover48.png");
            // 
            // uiButtonLearnMuteOff1
            // 
            resources.ApplyResources(this.uiButtonLearnMuteOff1, "uiButtonLearnMuteOff1");
            this.uiButtonLearnMuteOff1.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonLearnMuteOff1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uiButtonLearnMuteOff1.HighlightActiveButton = false;
            this.uiButtonLearnMuteOff1.ImageList = this.imageList1;
            this.uiButtonLearnMuteOff1.Name = "uiButtonLearnMuteOff1";
            this.uiButtonLearnMuteOff1.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonLearnMuteOff1.Click += new System.EventHandler(this.uiButtonLearn_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Name = "label5";
            // 
            // integerUpDownReadyOff
            // 
            resources.ApplyResources(this.integerUpDownReadyOff, "integerUpDownReadyOff");
            this.integerUpDownReadyOff.Maximum = 255;
            this.integerUpDownReadyOff.Name = "integerUpDownReadyOff";
            this.integerUpDownReadyOff.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.integerUpDownReadyOff.Value = 2;
            this.integerUpDownReadyOff.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownReadyOff.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Name = "label6";
            // 
            // commandFieldControl3
            // 
            resources.ApplyResources(this.commandFieldControl3, "commandFieldControl3");
            this.commandFieldControl3.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.commandFieldControl3.ChecksumColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldControl3.ChecksumStartIndex = 0;
            this.commandFieldControl3.ChecksumStopIndex = 0;
            this.commandFieldControl3.ChecksumTargetIndex = 0;
            this.commandFieldControl3.ChecksumType = "";
            this.commandFieldControl3.MaximumNumberOfTextBoxes = 250u;
            this.commandFieldControl3.Name = "commandFieldControl3";
            this.commandFieldControl3.ShowToolTips = false;
            this.commandFieldControl3.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControl3.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControl3.TextBoxesText = " ";
            this.commandFieldControl3.TextBoxFont = null;
            this.commandFieldControl3.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.IR;
            this.commandFieldControl3.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControl3.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControl3.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControl3.TextBoxWidth = 20;
            this.commandFieldControl3.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // commandFieldControl4
            // 
            resources.ApplyResources(this.commandFieldControl4, "commandFieldControl4");
            this.commandFieldControl4.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.commandFieldControl4.ChecksumColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldControl4.ChecksumStartIndex = 0;
            this.commandFieldControl4.ChecksumStopIndex = 0;
            this.commandFieldControl4.ChecksumTargetIndex = 0;
            this.commandFieldControl4.ChecksumType = "";
            this.commandFieldControl4.MaximumNumberOfTextBoxes = 250u;
            this.commandFieldControl4.Name = "commandFieldControl4";
            this.commandFieldControl4.ShowToolTips = false;
            this.commandFieldControl4.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControl4.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControl4.TextBoxesText = " ";
            this.commandFieldControl4.TextBoxFont = null;
            this.commandFieldControl4.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.IR;
            this.commandFieldControl4.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControl4.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControl4.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControl4.TextBoxWidth = 20;
            this.commandFieldControl4.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Name = "label7";
            // 
            // integerUpDownTimebetweenOff
            // 
            this.integerUpDownTimebetweenOff.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.integerUpDownTimebetweenOff.Increment = 100;
            resources.ApplyResources(this.integerUpDownTimebetweenOff, "integerUpDownTimebetweenOff");
            this.integerUpDownTimebetweenOff.Maximum = 25500;
            this.integerUpDownTimebetweenOff.Name = "integerUpDownTimebetweenOff";
            this.integerUpDownTimebetweenOff.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.integerUpDownTimebetweenOff.Value = 500;
            this.integerUpDownTimebetweenOff.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownTimebetweenOff.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Name = "label3";
            // 
            // uiTab1
            // 
            resources.ApplyResources(this.uiTab1, "uiTab1");
            this.uiTab1.BackColor = System.Drawing.Color.Transparent;
            this.uiTab1.MinimumSize = new System.Drawing.Size(690, 195);
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPageMuteOn,
            this.uiTabPageMuteOff});
            this.uiTab1.TabStripFormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiTab1.TabStripFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Solid;
            this.uiTab1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2007;
            // 
            // uiTabPageMuteOn
            // 
            this.uiTabPageMuteOn.Controls.Add(this.uiButtonLearnMuteOn2);
            this.uiTabPageMuteOn.Controls.Add(this.uiButtonLearnMuteOn1);
            this.uiTabPageMuteOn.Controls.Add(this.label4);
            this.uiTabPageMuteOn.Controls.Add(this.integerUpDownReadyOn);
            this.uiTabPageMuteOn.Controls.Add(this.label2);
            this.uiTabPageMuteOn.Controls.Add(this.commandFieldControl2);
            this.uiTabPageMuteOn.Controls.Add(this.commandFieldControl1);
            this.uiTabPageMuteOn.Controls.Add(this.label3);
            this.uiTabPageMuteOn.Controls.Add(this.integerUpDownTimebetweenOn);
            this.uiTabPageMuteOn.Controls.Add(this.label1);
            resources.ApplyResources(this.uiTabPageMuteOn, "uiTabPageMuteOn");
            this.uiTabPageMuteOn.Name = "uiTabPageMuteOn";
            this.uiTabPageMuteOn.TabStop = true;
            // 
            // uiButtonLearnMuteOn2
            // 
            resources.ApplyResources(this.uiButtonLearnMuteOn2, "uiButtonLearnMuteOn2");
            this.uiButtonLearnMuteOn2.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonLearnMuteOn2.HighlightActiveButton = false;
            this.uiButtonLearnMuteOn2.ImageList = this.imageList1;
            this.uiButtonLearnMuteOn2.Name = "uiButtonLearnMuteOn2";
            this.uiButtonLearnMuteOn2.Click += new System.EventHandler(this.uiButtonLearn_Click);
            // 
            // uiButtonLearnMuteOn1
            // 
            resources.ApplyResources(this.uiButtonLearnMuteOn1, "uiButtonLearnMuteOn1");
            this.uiButtonLearnMuteOn1.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonLearnMuteOn1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uiButtonLearnMuteOn1.HighlightActiveButton = false;
            this.uiButtonLearnMuteOn1.ImageList = this.imageList1;
            this.uiButtonLearnMuteOn1.Name = "uiButtonLearnMuteOn1";
            this.uiButtonLearnMuteOn1.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonLearnMuteOn1.Click += new System.EventHandler(this.uiButtonLearn_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Name = "label4";
            // 
            // integerUpDownReadyOn
            // 
            resources.ApplyResources(this.integerUpDownReadyOn, "integerUpDownReadyOn");
            this.integerUpDownReadyOn.Maximum = 255;
            this.integerUpDownReadyOn.Name = "integerUpDownReadyOn";
            this.integerUpDownReadyOn.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.integerUpDownReadyOn.Value = 2;
            this.integerUpDownReadyOn.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownReadyOn.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Name = "label2";
            // 
            // commandFieldControl2
            // 
            resources.ApplyResources(this.commandFieldControl2, "commandFieldControl2");
            this.commandFieldControl2.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.commandFieldControl2.ChecksumColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldControl2.ChecksumStartIndex = 0;
            this.commandFieldControl2.ChecksumStopIndex = 0;
            this.commandFieldControl2.ChecksumTargetIndex = 0;
            this.commandFieldControl2.ChecksumType = "";
            this.commandFieldControl2.MaximumNumberOfTextBoxes = 250u;
            this.commandFieldControl2.Name = "commandFieldControl2";
            this.commandFieldControl2.ShowToolTips = false;
            this.commandFieldControl2.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControl2.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControl2.TextBoxesText = " ";
            this.commandFieldControl2.TextBoxFont = null;
            this.commandFieldControl2.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.IR;
            this.commandFieldControl2.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControl2.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControl2.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControl2.TextBoxWidth = 15;
            this.commandFieldControl2.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // commandFieldControl1
            // 
            resources.ApplyResources(this.commandFieldControl1, "commandFieldControl1");
            this.commandFieldControl1.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.commandFieldControl1.ChecksumColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldControl1.ChecksumStartIndex = 0;
            this.commandFieldControl1.ChecksumStopIndex = 0;
            this.commandFieldControl1.ChecksumTargetIndex = 0;
            this.commandFieldControl1.ChecksumType = "";
            this.commandFieldControl1.MaximumNumberOfTextBoxes = 250u;
            this.commandFieldControl1.Name = "commandFieldControl1";
            this.commandFieldControl1.ShowToolTips = false;
            this.commandFieldControl1.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControl1.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControl1.TextBoxesText = " ";
            this.commandFieldControl1.TextBoxFont = null;
            this.commandFieldControl1.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.IR;
            this.commandFieldControl1.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxWidth = 15;
            this.commandFieldControl1.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // labelHeadline
            // 
            resources.ApplyResources(this.labelHeadline, "labelHeadline");
            this.labelHeadline.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            this.labelHeadline.Name = "labelHeadline";
            // 
            // IRMute
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.uiTabHeadline);
            this.Controls.Add(this.labelHeadline2);
            this.Controls.Add(this.editBoxDescription);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.uiTab1);
            this.Controls.Add(this.labelHeadline);
            this.DoubleBuffered = true;
            this.Name = "IRMute";
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).EndInit();
            this.uiTabPageMuteOff.ResumeLayout(false);
            this.uiTabPageMuteOff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
            this.uiTab1.ResumeLayout(false);
            this.uiTabPageMuteOn.ResumeLayout(false);
            this.uiTabPageMuteOn.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimebetweenOn;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.UI.Tab.UITab uiTabHeadline;
        private System.Windows.Forms.Label labelHeadline2;
        private Janus.Windows.GridEX.EditControls.EditBox editBoxDescription;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageMuteOff;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownReadyOff;
        private System.Windows.Forms.Label label6;
        private CommandFieldControl commandFieldControl3;
        private CommandFieldControl commandFieldControl4;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimebetweenOff;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.UI.Tab.UITab uiTab1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageMuteOn;
        private Janus.Windows.EditControls.UIButton uiButtonLearnMuteOn2;
        private Janus.Windows.EditControls.UIButton uiButtonLearnMuteOn1;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownReadyOn;
        private System.Windows.Forms.Label label2;
        private CommandFieldControl commandFieldControl2;
        private CommandFieldControl commandFieldControl1;
        private System.Windows.Forms.Label labelHeadline;
        private Janus.Windows.EditControls.UIButton uiButtonLearnMuteOff1;
        private Janus.Windows.EditControls.UIButton uiButtonLearnMuteOff2;
    }
}
