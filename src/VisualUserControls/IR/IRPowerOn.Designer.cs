namespace ZenveDor.VisualUserControls.IR
{
    partial class IRPowerOn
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IRPowerOn));
            this.uiTabHeadline = new Janus.Windows.UI.Tab.UITab();
            this.labelHeadline2 = new System.Windows.Forms.Label();
            this.labelHeadline = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.integerUpDownDeviceReadytime = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.editBoxDescription = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.integerUpDownWarmupTime = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.commandFieldControl2 = new ZenveDor.CommandFieldControl();
            this.integerUpDownTimebetween = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.commandFieldControl1 = new ZenveDor.CommandFieldControl();
            this.uiButtonTest2 = new Janus.Windows.EditControls.UIButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.uiButtonTest1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).BeginInit();
            this.SuspendLayout();
            // 
            // uiTabHeadline
            // 
            resources.ApplyResources(this.uiTabHeadline, "uiTabHeadline");
            this.uiTabHeadline.Name = "uiTabHeadline";
            this.uiTabHeadline.TabStop = false;
            this.uiTabHeadline.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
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
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // integerUpDownDeviceReadytime
            // 
            resources.ApplyResources(this.integerUpDownDeviceReadytime, "integerUpDownDeviceReadytime");
            this.integerUpDownDeviceReadytime.Maximum = 10000;
            this.integerUpDownDeviceReadytime.Name = "integerUpDownDeviceReadytime";
            this.integerUpDownDeviceReadytime.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDownDeviceReadytime.Value = 45;
            this.integerUpDownDeviceReadytime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownDeviceReadytime.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // editBoxDescription
            // 
            resources.ApplyResources(this.editBoxDescription, "editBoxDescription");
            this.editBoxDescription.Multiline = true;
            this.editBoxDescription.Name = "editBoxDescription";
            this.editBoxDescription.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBoxDescription.TextChanged += new System.EventHandler(this.control_Changed);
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
            // integerUpDownWarmupTime
            // 
            resources.ApplyResources(this.integerUpDownWarmupTime, "integerUpDownWarmupTime");
            this.integerUpDownWarmupTime.Maximum = 10000;
            this.integerUpDownWarmupTime.Name = "integerUpDownWarmupTime";
            this.integerUpDownWarmupTime.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDownWarmupTime.Value = 30;
            this.integerUpDownWarmupTime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownWarmupTime.ValueChanged += new System.EventHandler(this.control_Changed);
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
            // commandFieldControl2
            // 
            resources.ApplyResources(this.commandFieldControl2, "commandFieldControl2");
            this.commandFieldControl2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.commandFieldControl2.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.commandFieldControl2.ChecksumStartIndex = ((uint)(0u));
            this.commandFieldControl2.ChecksumStopIndex = ((uint)(0u));
            this.commandFieldControl2.ChecksumTargetIndex = ((uint)(0u));
            this.commandFieldControl2.ChecksumType = "";
            this.commandFieldControl2.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldControl2.Name = "commandFieldControl2";
            this.commandFieldControl2.ShowToolTips = false;
            this.commandFieldControl2.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControl2.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControl2.TextBoxesText = " ";
            this.commandFieldControl2.TextBoxFont = null;
            this.commandFieldControl2.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.IR;
            this.commandFieldControl2.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControl2.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControl2.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControl2.TextBoxWidth = 15;
            this.commandFieldControl2.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // integerUpDownTimebetween
            // 
            this.integerUpDownTimebetween.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.integerUpDownTimebetween.Increment = 100;
            resources.ApplyResources(this.integerUpDownTimebetween, "integerUpDownTimebetween");
            this.integerUpDownTimebetween.Maximum = 25500;
            this.integerUpDownTimebetween.Name = "integerUpDownTimebetween";
            this.integerUpDownTimebetween.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDownTimebetween.Value = 500;
            this.integerUpDownTimebetween.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownTimebetween.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // commandFieldControl1
            // 
            resources.ApplyResources(this.commandFieldControl1, "commandFieldControl1");
            this.commandFieldControl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.commandFieldControl1.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.commandFieldControl1.ChecksumStartIndex = ((uint)(0u));
            this.commandFieldControl1.ChecksumStopIndex = ((uint)(0u));
            this.commandFieldControl1.ChecksumTargetIndex = ((uint)(0u));
            this.commandFieldControl1.ChecksumType = "";
            this.commandFieldControl1.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldControl1.Name = "commandFieldControl1";
            this.commandFieldControl1.ShowToolTips = false;
            this.commandFieldControl1.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControl1.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControl1.TextBoxesText = " ";
            this.commandFieldControl1.TextBoxFont = null;
            this.commandFieldControl1.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.IR;
            this.commandFieldControl1.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxWidth = 15;
            this.commandFieldControl1.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // uiButtonTest2
            // 
            resources.ApplyResources(this.uiButtonTest2, "uiButtonTest2");
            this.uiButtonTest2.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.uiButtonTest2.HighlightActiveButton = false;
            this.uiButtonTest2.ImageList = this.imageList1;
            this.uiButtonTest2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.uiButtonTest2.Name = "uiButtonTest2";
            this.uiButtonTest2.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTest2.Click += new System.EventHandler(this.uiButtonTest_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "IRlearn_hover48.png");
            this.imageList1.Images.SetKeyName(1, "IRlearn_normal48.png");
            // 
            // uiButtonTest1
            // 
            resources.ApplyResources(this.uiButtonTest1, "uiButtonTest1");
            this.uiButtonTest1.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.uiButtonTest1.HighlightActiveButton = false;
            this.uiButtonTest1.ImageList = this.imageList1;
            this.uiButtonTest1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.uiButtonTest1.Name = "uiButtonTest1";
            this.uiButtonTest1.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTest1.Click += new System.EventHandler(this.uiButtonTest_Click);
            // 
            // IRPowerOn
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.uiButtonTest2);
            this.Controls.Add(this.uiButtonTest1);
            this.Controls.Add(this.uiTabHeadline);
            this.Controls.Add(this.labelHeadline2);
            this.Controls.Add(this.labelHeadline);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.integerUpDownDeviceReadytime);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.editBoxDescription);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.integerUpDownWarmupTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.commandFieldControl2);
            this.Controls.Add(this.integerUpDownTimebetween);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.commandFieldControl1);
            this.DoubleBuffered = true;
            this.Name = "IRPowerOn";
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CommandFieldControl commandFieldControl1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimebetween;
        private System.Windows.Forms.Label label2;
        private CommandFieldControl commandFieldControl2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownWarmupTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox editBoxDescription;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownDeviceReadytime;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelHeadline;
        private System.Windows.Forms.Label labelHeadline2;
        private Janus.Windows.UI.Tab.UITab uiTabHeadline;
        private Janus.Windows.EditControls.UIButton uiButtonTest1;
        private System.Windows.Forms.ImageList imageList1;
        private Janus.Windows.EditControls.UIButton uiButtonTest2;
    }
}
