namespace ZenveDor.VisualUserControls.RS232
{
	partial class RS232Mute
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RS232Mute));
			this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
			this.uiTabPageMuteOn = new Janus.Windows.UI.Tab.UITabPage();
			this.uiButtonTestMuteOn2 = new Janus.Windows.EditControls.UIButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.uiButtonTestMuteOn1 = new Janus.Windows.EditControls.UIButton();
			this.label4 = new System.Windows.Forms.Label();
			this.integerUpDownReadyOn = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.commandFieldControl2 = new ZenveDor.CommandFieldControl();
			this.commandFieldControl1 = new ZenveDor.CommandFieldControl();
			this.label3 = new System.Windows.Forms.Label();
			this.integerUpDownTimebetweenOn = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.uiTabPageMuteOff = new Janus.Windows.UI.Tab.UITabPage();
			this.uiButtonTestMuteOff2 = new Janus.Windows.EditControls.UIButton();
			this.uiButtonTestMuteOff1 = new Janus.Windows.EditControls.UIButton();
			this.label5 = new System.Windows.Forms.Label();
			this.integerUpDownReadyOff = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.commandFieldControl3 = new ZenveDor.CommandFieldControl();
			this.commandFieldControl4 = new ZenveDor.CommandFieldControl();
			this.label7 = new System.Windows.Forms.Label();
			this.integerUpDownTimebetweenOff = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.editBoxDescription = new Janus.Windows.GridEX.EditControls.EditBox();
			this.uiTabHeadline = new Janus.Windows.UI.Tab.UITab();
			this.labelHeadline2 = new System.Windows.Forms.Label();
			this.labelHeadline = new System.Windows.Forms.Label();
			this.panelCustomByteDelay = new System.Windows.Forms.Panel();
			this.label10 = new System.Windows.Forms.Label();
			this.integerUpDownCustomByteDelay = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.uiCheckBoxUseCustomByteDelay = new Janus.Windows.EditControls.UICheckBox();
			((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
			this.uiTab1.SuspendLayout();
			this.uiTabPageMuteOn.SuspendLayout();
			this.uiTabPageMuteOff.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).BeginInit();
			this.panelCustomByteDelay.SuspendLayout();
			this.SuspendLayout();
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
			this.uiTab1.TabStripFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
			this.uiTab1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
			// 
			// uiTabPageMuteOn
			// 
			this.uiTabPageMuteOn.Controls.Add(this.uiButtonTestMuteOn2);
			this.uiTabPageMuteOn.Controls.Add(this.uiButtonTestMuteOn1);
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
			// uiButtonTestMuteOn2
			// 
			resources.ApplyResources(this.uiButtonTestMuteOn2, "uiButtonTestMuteOn2");
			this.uiButtonTestMuteOn2.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.uiButtonTestMuteOn2.HighlightActiveButton = false;
			this.uiButtonTestMuteOn2.ImageList = this.imageList1;
			this.uiButtonTestMuteOn2.Name = "uiButtonTestMuteOn2";
			this.uiButtonTestMuteOn2.Click += new System.EventHandler(this.uiButtonTest_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "rs232test_normal32.png");
			this.imageList1.Images.SetKeyName(1, "rs232test_hover32.png");
			// 
			// uiButtonTestMuteOn1
			// 
			resources.ApplyResources(this.uiButtonTestMuteOn1, "uiButtonTestMuteOn1");
			this.uiButtonTestMuteOn1.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.uiButtonTestMuteOn1.Cursor = System.Windows.Forms.Cursors.Default;
			this.uiButtonTestMuteOn1.HighlightActiveButton = false;
			this.uiButtonTestMuteOn1.ImageList = this.imageList1;
			this.uiButtonTestMuteOn1.Name = "uiButtonTestMuteOn1";
			this.uiButtonTestMuteOn1.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonTestMuteOn1.Click += new System.EventHandler(this.uiButtonTest_Click);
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
			this.integerUpDownReadyOn.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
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
			this.commandFieldControl2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			this.commandFieldControl2.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.commandFieldControl2.ChecksumStartIndex = 0;
			this.commandFieldControl2.ChecksumStopIndex = 0;
			this.commandFieldControl2.ChecksumTargetIndex = 0;
			this.commandFieldControl2.ChecksumType = "";
			this.commandFieldControl2.MaximumNumberOfTextBoxes = ((uint)(250u));
			this.commandFieldControl2.Name = "commandFieldControl2";
			this.commandFieldControl2.ShowToolTips = false;
			this.commandFieldControl2.TextBoxBackgroundColor = System.Drawing.Color.White;
			this.commandFieldControl2.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
			this.commandFieldControl2.TextBoxesText = "";
			this.commandFieldControl2.TextBoxFont = null;
			this.commandFieldControl2.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Hex;
			this.commandFieldControl2.TextBoxTextColor = System.Drawing.Color.Empty;
			this.commandFieldControl2.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControl2.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
			this.commandFieldControl2.TextBoxWidth = 20;
			this.commandFieldControl2.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
			// 
			// commandFieldControl1
			// 
			resources.ApplyResources(this.commandFieldControl1, "commandFieldControl1");
			this.commandFieldControl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			this.commandFieldControl1.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.commandFieldControl1.ChecksumStartIndex = 0;
			this.commandFieldControl1.ChecksumStopIndex = 0;
			this.commandFieldControl1.ChecksumTargetIndex = 0;
			this.commandFieldControl1.ChecksumType = "";
			this.commandFieldControl1.MaximumNumberOfTextBoxes = ((uint)(250u));
			this.commandFieldControl1.Name = "commandFieldControl1";
			this.commandFieldControl1.ShowToolTips = false;
			this.commandFieldControl1.TextBoxBackgroundColor = System.Drawing.Color.White;
			this.commandFieldControl1.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
			this.commandFieldControl1.TextBoxesText = "";
			this.commandFieldControl1.TextBoxFont = null;
			this.commandFieldControl1.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Hex;
			this.commandFieldControl1.TextBoxTextColor = System.Drawing.Color.Empty;
			this.commandFieldControl1.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
			this.commandFieldControl1.TextBoxWidth = 20;
			this.commandFieldControl1.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Name = "label3";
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
			this.integerUpDownTimebetweenOn.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.integerUpDownTimebetweenOn.ValueChanged += new System.EventHandler(this.control_Changed);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Name = "label1";
			// 
			// uiTabPageMuteOff
			// 
			this.uiTabPageMuteOff.Controls.Add(this.uiButtonTestMuteOff2);
			this.uiTabPageMuteOff.Controls.Add(this.uiButtonTestMuteOff1);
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
			// uiButtonTestMuteOff2
			// 
			resources.ApplyResources(this.uiButtonTestMuteOff2, "uiButtonTestMuteOff2");
			this.uiButtonTestMuteOff2.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.uiButtonTestMuteOff2.HighlightActiveButton = false;
			this.uiButtonTestMuteOff2.ImageList = this.imageList1;
			this.uiButtonTestMuteOff2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.uiButtonTestMuteOff2.Name = "uiButtonTestMuteOff2";
			this.uiButtonTestMuteOff2.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonTestMuteOff2.Click += new System.EventHandler(this.uiButtonTest_Click);
			// 
			// uiButtonTestMuteOff1
			// 
			resources.ApplyResources(this.uiButtonTestMuteOff1, "uiButtonTestMuteOff1");
			this.uiButtonTestMuteOff1.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			this.uiButtonTestMuteOff1.HighlightActiveButton = false;
			this.uiButtonTestMuteOff1.ImageList = this.imageList1;
			this.uiButtonTestMuteOff1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
			this.uiButtonTestMuteOff1.Name = "uiButtonTestMuteOff1";
			this.uiButtonTestMuteOff1.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
			this.uiButtonTestMuteOff1.Click += new System.EventHandler(this.uiButtonTest_Click);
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
			this.integerUpDownReadyOff.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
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
			this.commandFieldControl3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			this.commandFieldControl3.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.commandFieldControl3.ChecksumStartIndex = 0;
			this.commandFieldControl3.ChecksumStopIndex = 0;
			this.commandFieldControl3.ChecksumTargetIndex = 0;
			this.commandFieldControl3.ChecksumType = "";
			this.commandFieldControl3.MaximumNumberOfTextBoxes = ((uint)(250u));
			this.commandFieldControl3.Name = "commandFieldControl3";
			this.commandFieldControl3.ShowToolTips = false;
			this.commandFieldControl3.TextBoxBackgroundColor = System.Drawing.Color.White;
			this.commandFieldControl3.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
			this.commandFieldControl3.TextBoxesText = "";
			this.commandFieldControl3.TextBoxFont = null;
			this.commandFieldControl3.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Hex;
			this.commandFieldControl3.TextBoxTextColor = System.Drawing.Color.Empty;
			this.commandFieldControl3.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControl3.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
			this.commandFieldControl3.TextBoxWidth = 20;
			this.commandFieldControl3.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
			// 
			// commandFieldControl4
			// 
			resources.ApplyResources(this.commandFieldControl4, "commandFieldControl4");
			this.commandFieldControl4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
			this.commandFieldControl4.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.commandFieldControl4.ChecksumStartIndex = 0;
			this.commandFieldControl4.ChecksumStopIndex = 0;
			this.commandFieldControl4.ChecksumTargetIndex = 0;
			this.commandFieldControl4.ChecksumType = "";
			this.commandFieldControl4.MaximumNumberOfTextBoxes = ((uint)(250u));
			this.commandFieldControl4.Name = "commandFieldControl4";
			this.commandFieldControl4.ShowToolTips = false;
			this.commandFieldControl4.TextBoxBackgroundColor = System.Drawing.Color.White;
			this.commandFieldControl4.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
			this.commandFieldControl4.TextBoxesText = "";
			this.commandFieldControl4.TextBoxFont = null;
			this.commandFieldControl4.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Hex;
			this.commandFieldControl4.TextBoxTextColor = System.Drawing.Color.Empty;
			this.commandFieldControl4.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControl4.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
			this.commandFieldControl4.TextBoxWidth = 20;
			this.commandFieldControl4.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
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
			this.integerUpDownTimebetweenOff.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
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
			// editBoxDescription
			// 
			resources.ApplyResources(this.editBoxDescription, "editBoxDescription");
			this.editBoxDescription.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
			this.editBoxDescription.Multiline = true;
			this.editBoxDescription.Name = "editBoxDescription";
			this.editBoxDescription.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.editBoxDescription.TextChanged += new System.EventHandler(this.control_Changed);
			// 
			// uiTabHeadline
			// 
			resources.ApplyResources(this.uiTabHeadline, "uiTabHeadline");
			this.uiTabHeadline.Name = "uiTabHeadline";
			this.uiTabHeadline.TabStop = false;
			this.uiTabHeadline.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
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
			// panelCustomByteDelay
			// 
			this.panelCustomByteDelay.Controls.Add(this.label10);
			this.panelCustomByteDelay.Controls.Add(this.integerUpDownCustomByteDelay);
			this.panelCustomByteDelay.Controls.Add(this.uiCheckBoxUseCustomByteDelay);
			resources.ApplyResources(this.panelCustomByteDelay, "panelCustomByteDelay");
			this.panelCustomByteDelay.Name = "panelCustomByteDelay";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// integerUpDownCustomByteDelay
			// 
			resources.ApplyResources(this.integerUpDownCustomByteDelay, "integerUpDownCustomByteDelay");
			this.integerUpDownCustomByteDelay.Maximum = 1000;
			this.integerUpDownCustomByteDelay.Name = "integerUpDownCustomByteDelay";
			this.integerUpDownCustomByteDelay.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
			this.integerUpDownCustomByteDelay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
			this.integerUpDownCustomByteDelay.ValueChanged += new System.EventHandler(this.control_Changed);
			// 
			// uiCheckBoxUseCustomByteDelay
			// 
			resources.ApplyResources(this.uiCheckBoxUseCustomByteDelay, "uiCheckBoxUseCustomByteDelay");
			this.uiCheckBoxUseCustomByteDelay.Name = "uiCheckBoxUseCustomByteDelay";
			this.uiCheckBoxUseCustomByteDelay.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.uiCheckBoxUseCustomByteDelay.CheckedChanged += new System.EventHandler(this.control_Changed);
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.panelCustomByteDelay);
			this.Controls.Add(this.uiTabHeadline);
			this.Controls.Add(this.labelHeadline2);
			this.Controls.Add(this.labelHeadline);
			this.Controls.Add(this.editBoxDescription);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.uiTab1);
			this.DoubleBuffered = true;
			this.Name = "RS232Mute";
			((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
			this.uiTab1.ResumeLayout(false);
			this.uiTabPageMuteOn.ResumeLayout(false);
			this.uiTabPageMuteOn.PerformLayout();
			this.uiTabPageMuteOff.ResumeLayout(false);
			this.uiTabPageMuteOff.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).EndInit();
			this.panelCustomByteDelay.ResumeLayout(false);
			this.panelCustomByteDelay.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

        private Janus.Windows.UI.Tab.UITab uiTab1;
		private Janus.Windows.UI.Tab.UITabPage uiTabPageMuteOn;
		private Janus.Windows.UI.Tab.UITabPage uiTabPageMuteOff;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimebetweenOn;
		private System.Windows.Forms.Label label1;
		private CommandFieldControl commandFieldControl1;
		private CommandFieldControl commandFieldControl2;
		private System.Windows.Forms.Label label4;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownReadyOn;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label5;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownReadyOff;
		private System.Windows.Forms.Label label6;
		private CommandFieldControl commandFieldControl3;
		private CommandFieldControl commandFieldControl4;
		private System.Windows.Forms.Label label7;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimebetweenOff;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxDescription;
		private Janus.Windows.UI.Tab.UITab uiTabHeadline;
		private System.Windows.Forms.Label labelHeadline2;
		private System.Windows.Forms.Label labelHeadline;
		private System.Windows.Forms.ImageList imageList1;
		private Janus.Windows.EditControls.UIButton uiButtonTestMuteOn1;
		private Janus.Windows.EditControls.UIButton uiButtonTestMuteOn2;
		private Janus.Windows.EditControls.UIButton uiButtonTestMuteOff2;
		private Janus.Windows.EditControls.UIButton uiButtonTestMuteOff1;
		private System.Windows.Forms.Panel panelCustomByteDelay;
		private System.Windows.Forms.Label label10;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownCustomByteDelay;
		private Janus.Windows.EditControls.UICheckBox uiCheckBoxUseCustomByteDelay;
	}
}
