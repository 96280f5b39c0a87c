namespace ZenveDor.VisualUserControls.RS232
{
	partial class RS232Settings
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
			if (disposing && ( components != null ))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RS232Settings));
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem39 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem40 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem41 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem42 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem43 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem44 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem45 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem46 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem47 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem48 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem49 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem50 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem51 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem52 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem53 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem54 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem55 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem56 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem57 = new Janus.Windows.EditControls.UIComboBoxItem();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.labelBaudrate = new System.Windows.Forms.Label();
			this.labelDatabit = new System.Windows.Forms.Label();
			this.labelParity = new System.Windows.Forms.Label();
			this.labelStopbit = new System.Windows.Forms.Label();
			this.uiComboBoxBaudrate = new Janus.Windows.EditControls.UIComboBox();
			this.uiComboBoxDatabit = new Janus.Windows.EditControls.UIComboBox();
			this.uiComboBoxParity = new Janus.Windows.EditControls.UIComboBox();
			this.uiComboBoxStopbit = new Janus.Windows.EditControls.UIComboBox();
			this.labelDescription = new System.Windows.Forms.Label();
			this.uiTabHeadlineSettings = new Janus.Windows.UI.Tab.UITab();
			this.labelHeadlineSettings1 = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
			this.label3 = new System.Windows.Forms.Label();
			this.labelHeadlineBytedelay = new System.Windows.Forms.Label();
			this.panelRS232ByteDelay = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.integerUpDownByteDelay = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.labelByteDelay = new System.Windows.Forms.Label();
			this.panelRS232Feedback = new System.Windows.Forms.Panel();
			this.panelRS232Separator = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.commandFieldSeparator = new ZenveDor.CommandFieldControl();
			this.labelSeparator = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.integerUpDownDelayBetweenRequests = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
			this.labelFeedback = new System.Windows.Forms.Label();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.label7 = new System.Windows.Forms.Label();
			this.uiTab2 = new Janus.Windows.UI.Tab.UITab();
			this.label8 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panelLoginTCPUDPTelnet = new System.Windows.Forms.Panel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.panelTCPUDPLogin = new System.Windows.Forms.Panel();
			this.label15 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.commandFieldPassword = new ZenveDor.CommandFieldControl();
			this.labelPassword = new System.Windows.Forms.Label();
			this.commandFieldPasswordSearch = new ZenveDor.CommandFieldControl();
			this.label12 = new System.Windows.Forms.Label();
			this.commandFieldUsername = new ZenveDor.CommandFieldControl();
			this.labelUsername = new System.Windows.Forms.Label();
			this.commandFieldUsernameSearch = new ZenveDor.CommandFieldControl();
			this.label10 = new System.Windows.Forms.Label();
			this.uiTab3 = new Janus.Windows.UI.Tab.UITab();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiTabHeadlineSettings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
			this.panelRS232ByteDelay.SuspendLayout();
			this.panelRS232Feedback.SuspendLayout();
			this.panelRS232Separator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uiTab2)).BeginInit();
			this.panel2.SuspendLayout();
			this.panelLoginTCPUDPTelnet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.panelTCPUDPLogin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiTab3)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = global::ZenveDor.Properties.Resources.serial48;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel1);
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.labelBaudrate, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelDatabit, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelParity, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.labelStopbit, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.uiComboBoxBaudrate, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.uiComboBoxDatabit, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.uiComboBoxParity, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.uiComboBoxStopbit, 1, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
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
			this.uiComboBoxBaudrate.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
			uiComboBoxItem39.FormatStyle.Alpha = 0;
			uiComboBoxItem39.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem39, "uiComboBoxItem39");
			uiComboBoxItem40.FormatStyle.Alpha = 0;
			uiComboBoxItem40.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem40, "uiComboBoxItem40");
			uiComboBoxItem41.FormatStyle.Alpha = 0;
			uiComboBoxItem41.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem41, "uiComboBoxItem41");
			uiComboBoxItem42.FormatStyle.Alpha = 0;
			uiComboBoxItem42.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem42, "uiComboBoxItem42");
			uiComboBoxItem43.FormatStyle.Alpha = 0;
			uiComboBoxItem43.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem43, "uiComboBoxItem43");
			uiComboBoxItem44.FormatStyle.Alpha = 0;
			uiComboBoxItem44.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem44, "uiComboBoxItem44");
			uiComboBoxItem45.FormatStyle.Alpha = 0;
			uiComboBoxItem45.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem45, "uiComboBoxItem45");
			uiComboBoxItem46.FormatStyle.Alpha = 0;
			uiComboBoxItem46.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem46, "uiComboBoxItem46");
			uiComboBoxItem47.FormatStyle.Alpha = 0;
			uiComboBoxItem47.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem47, "uiComboBoxItem47");
			uiComboBoxItem48.FormatStyle.Alpha = 0;
			uiComboBoxItem48.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem48, "uiComboBoxItem48");
			uiComboBoxItem49.FormatStyle.Alpha = 0;
			uiComboBoxItem49.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem49, "uiComboBoxItem49");
			this.uiComboBoxBaudrate.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem39,
            uiComboBoxItem40,
            uiComboBoxItem41,
            uiComboBoxItem42,
            uiComboBoxItem43,
            uiComboBoxItem44,
            uiComboBoxItem45,
            uiComboBoxItem46,
            uiComboBoxItem47,
            uiComboBoxItem48,
            uiComboBoxItem49});
			resources.ApplyResources(this.uiComboBoxBaudrate, "uiComboBoxBaudrate");
			this.uiComboBoxBaudrate.Name = "uiComboBoxBaudrate";
			this.uiComboBoxBaudrate.SelectedIndex = 3;
			this.uiComboBoxBaudrate.TextAlignment = Janus.Windows.EditControls.TextAlignment.Near;
			this.uiComboBoxBaudrate.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
			this.uiComboBoxBaudrate.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
			// 
			// uiComboBoxDatabit
			// 
			this.uiComboBoxDatabit.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.uiComboBoxDatabit.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
			uiComboBoxItem50.FormatStyle.Alpha = 0;
			uiComboBoxItem50.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem50, "uiComboBoxItem50");
			uiComboBoxItem51.FormatStyle.Alpha = 0;
			uiComboBoxItem51.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem51, "uiComboBoxItem51");
			uiComboBoxItem52.FormatStyle.Alpha = 0;
			uiComboBoxItem52.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem52, "uiComboBoxItem52");
			this.uiComboBoxDatabit.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem50,
            uiComboBoxItem51,
            uiComboBoxItem52});
			resources.ApplyResources(this.uiComboBoxDatabit, "uiComboBoxDatabit");
			this.uiComboBoxDatabit.Name = "uiComboBoxDatabit";
			this.uiComboBoxDatabit.SelectedIndex = 1;
			this.uiComboBoxDatabit.TextAlignment = Janus.Windows.EditControls.TextAlignment.Near;
			this.uiComboBoxDatabit.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
			this.uiComboBoxDatabit.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
			// 
			// uiComboBoxParity
			// 
			this.uiComboBoxParity.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.uiComboBoxParity.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
			uiComboBoxItem53.FormatStyle.Alpha = 0;
			uiComboBoxItem53.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem53, "uiComboBoxItem53");
			uiComboBoxItem54.FormatStyle.Alpha = 0;
			uiComboBoxItem54.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem54, "uiComboBoxItem54");
			uiComboBoxItem55.FormatStyle.Alpha = 0;
			uiComboBoxItem55.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem55, "uiComboBoxItem55");
			this.uiComboBoxParity.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem53,
            uiComboBoxItem54,
            uiComboBoxItem55});
			resources.ApplyResources(this.uiComboBoxParity, "uiComboBoxParity");
			this.uiComboBoxParity.Name = "uiComboBoxParity";
			this.uiComboBoxParity.SelectedIndex = 0;
			this.uiComboBoxParity.TextAlignment = Janus.Windows.EditControls.TextAlignment.Near;
			this.uiComboBoxParity.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
			this.uiComboBoxParity.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
			// 
			// uiComboBoxStopbit
			// 
			this.uiComboBoxStopbit.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this.uiComboBoxStopbit.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
			uiComboBoxItem56.FormatStyle.Alpha = 0;
			uiComboBoxItem56.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem56, "uiComboBoxItem56");
			uiComboBoxItem57.FormatStyle.Alpha = 0;
			uiComboBoxItem57.IsSeparator = false;
			resources.ApplyResources(uiComboBoxItem57, "uiComboBoxItem57");
			this.uiComboBoxStopbit.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem56,
            uiComboBoxItem57});
			resources.ApplyResources(this.uiComboBoxStopbit, "uiComboBoxStopbit");
			this.uiComboBoxStopbit.Name = "uiComboBoxStopbit";
			this.uiComboBoxStopbit.SelectedIndex = 0;
			this.uiComboBoxStopbit.TextAlignment = Janus.Windows.EditControls.TextAlignment.Near;
			this.uiComboBoxStopbit.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
			this.uiComboBoxStopbit.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
			// 
			// labelDescription
			// 
			resources.ApplyResources(this.labelDescription, "labelDescription");
			this.labelDescription.Name = "labelDescription";
			// 
			// uiTabHeadlineSettings
			// 
			resources.ApplyResources(this.uiTabHeadlineSettings, "uiTabHeadlineSettings");
			this.uiTabHeadlineSettings.Name = "uiTabHeadlineSettings";
			this.uiTabHeadlineSettings.TabStop = false;
			this.uiTabHeadlineSettings.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.VS2010;
			// 
			// labelHeadlineSettings1
			// 
			resources.ApplyResources(this.labelHeadlineSettings1, "labelHeadlineSettings1");
			this.labelHeadlineSettings1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
			this.labelHeadlineSettings1.Name = "labelHeadlineSettings1";
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.Image = global::ZenveDor.Properties.Resources.delay48;
			resources.ApplyResources(this.pictureBox3, "pictureBox3");
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.TabStop = false;
			// 
			// uiTab1
			// 
			resources.ApplyResources(this.uiTab1, "uiTab1");
			this.uiTab1.Name = "uiTab1";
			this.uiTab1.TabStop = false;
			this.uiTab1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.VS2010;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// labelHeadlineBytedelay
			// 
			resources.ApplyResources(this.labelHeadlineBytedelay, "labelHeadlineBytedelay");
			this.labelHeadlineBytedelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
			this.labelHeadlineBytedelay.Name = "labelHeadlineBytedelay";
			// 
			// panelRS232ByteDelay
			// 
			this.panelRS232ByteDelay.Controls.Add(this.label4);
			this.panelRS232ByteDelay.Controls.Add(this.integerUpDownByteDelay);
			this.panelRS232ByteDelay.Controls.Add(this.labelByteDelay);
			this.panelRS232ByteDelay.Controls.Add(this.pictureBox3);
			this.panelRS232ByteDelay.Controls.Add(this.labelHeadlineBytedelay);
			this.panelRS232ByteDelay.Controls.Add(this.uiTab1);
			this.panelRS232ByteDelay.Controls.Add(this.label3);
			resources.ApplyResources(this.panelRS232ByteDelay, "panelRS232ByteDelay");
			this.panelRS232ByteDelay.Name = "panelRS232ByteDelay";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// integerUpDownByteDelay
			// 
			this.integerUpDownByteDelay.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
			resources.ApplyResources(this.integerUpDownByteDelay, "integerUpDownByteDelay");
			this.integerUpDownByteDelay.Maximum = 10000;
			this.integerUpDownByteDelay.Name = "integerUpDownByteDelay";
			this.integerUpDownByteDelay.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.integerUpDownByteDelay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.integerUpDownByteDelay.ValueChanged += new System.EventHandler(this.control_Changed);
			// 
			// labelByteDelay
			// 
			resources.ApplyResources(this.labelByteDelay, "labelByteDelay");
			this.labelByteDelay.Name = "labelByteDelay";
			// 
			// panelRS232Feedback
			// 
			this.panelRS232Feedback.Controls.Add(this.panelRS232Separator);
			this.panelRS232Feedback.Controls.Add(this.label5);
			this.panelRS232Feedback.Controls.Add(this.integerUpDownDelayBetweenRequests);
			this.panelRS232Feedback.Controls.Add(this.labelFeedback);
			this.panelRS232Feedback.Controls.Add(this.pictureBox4);
			this.panelRS232Feedback.Controls.Add(this.label7);
			this.panelRS232Feedback.Controls.Add(this.uiTab2);
			this.panelRS232Feedback.Controls.Add(this.label8);
			resources.ApplyResources(this.panelRS232Feedback, "panelRS232Feedback");
			this.panelRS232Feedback.Name = "panelRS232Feedback";
			// 
			// panelRS232Separator
			// 
			this.panelRS232Separator.Controls.Add(this.label1);
			this.panelRS232Separator.Controls.Add(this.commandFieldSeparator);
			this.panelRS232Separator.Controls.Add(this.labelSeparator);
			resources.ApplyResources(this.panelRS232Separator, "panelRS232Separator");
			this.panelRS232Separator.Name = "panelRS232Separator";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// commandFieldSeparator
			// 
			resources.ApplyResources(this.commandFieldSeparator, "commandFieldSeparator");
			this.commandFieldSeparator.BorderColor = System.Drawing.SystemColors.ActiveCaption;
			this.commandFieldSeparator.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.commandFieldSeparator.ChecksumStartIndex = 0;
			this.commandFieldSeparator.ChecksumStopIndex = 0;
			this.commandFieldSeparator.ChecksumTargetIndex = 0;
			this.commandFieldSeparator.ChecksumType = "";
			this.commandFieldSeparator.MaximumNumberOfTextBoxes = ((uint)(250u));
			this.commandFieldSeparator.Name = "commandFieldSeparator";
			this.commandFieldSeparator.ShowToolTips = false;
			this.commandFieldSeparator.TextBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.commandFieldSeparator.TextBoxBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.commandFieldSeparator.TextBoxesText = "";
			this.commandFieldSeparator.TextBoxFirstVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(50)))), ((int)(((byte)(204)))));
			this.commandFieldSeparator.TextBoxFont = null;
			this.commandFieldSeparator.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Char;
			this.commandFieldSeparator.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
			this.commandFieldSeparator.TextBoxTextColor = System.Drawing.Color.Empty;
			this.commandFieldSeparator.TextBoxTextColorActive = System.Drawing.Color.Empty;
			this.commandFieldSeparator.TextBoxWidth = 15;
			this.commandFieldSeparator.OnTextBoxListFull += new ZenveDor.CommandFieldControl.TextBoxListFullEventHandler(this.commandFieldSeparator_OnTextBoxListFull);
			this.commandFieldSeparator.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
			this.commandFieldSeparator.OnWhiteSpaceMouseDown += new ZenveDor.CommandFieldControl.WhiteSpaceMouseDownEventHandler(this.commandFieldSeparator_OnWhiteSpaceMouseDown);
			// 
			// labelSeparator
			// 
			resources.ApplyResources(this.labelSeparator, "labelSeparator");
			this.labelSeparator.Name = "labelSeparator";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// integerUpDownDelayBetweenRequests
			// 
			this.integerUpDownDelayBetweenRequests.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
			this.integerUpDownDelayBetweenRequests.Increment = 100;
			resources.ApplyResources(this.integerUpDownDelayBetweenRequests, "integerUpDownDelayBetweenRequests");
			this.integerUpDownDelayBetweenRequests.Maximum = 1000000;
			this.integerUpDownDelayBetweenRequests.Minimum = 200;
			this.integerUpDownDelayBetweenRequests.Name = "integerUpDownDelayBetweenRequests";
			this.integerUpDownDelayBetweenRequests.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			this.integerUpDownDelayBetweenRequests.Value = 1000;
			this.integerUpDownDelayBetweenRequests.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.integerUpDownDelayBetweenRequests.ValueChanged += new System.EventHandler(this.control_Changed);
			// 
			// labelFeedback
			// 
			resources.ApplyResources(this.labelFeedback, "labelFeedback");
			this.labelFeedback.Name = "labelFeedback";
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox4.Image = global::ZenveDor.Properties.Resources.feedback48;
			resources.ApplyResources(this.pictureBox4, "pictureBox4");
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.TabStop = false;
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
			this.label7.Name = "label7";
			// 
			// uiTab2
			// 
			resources.ApplyResources(this.uiTab2, "uiTab2");
			this.uiTab2.Name = "uiTab2";
			this.uiTab2.TabStop = false;
			this.uiTab2.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.VS2010;
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Controls.Add(this.panelRS232Feedback);
			this.panel2.Controls.Add(this.panelRS232ByteDelay);
			this.panel2.Controls.Add(this.panelLoginTCPUDPTelnet);
			this.panel2.Name = "panel2";
			// 
			// panelLoginTCPUDPTelnet
			// 
			this.panelLoginTCPUDPTelnet.BackColor = System.Drawing.Color.Transparent;
			this.panelLoginTCPUDPTelnet.Controls.Add(this.pictureBox2);
			this.panelLoginTCPUDPTelnet.Controls.Add(this.panelTCPUDPLogin);
			this.panelLoginTCPUDPTelnet.Controls.Add(this.uiTab3);
			this.panelLoginTCPUDPTelnet.Controls.Add(this.label2);
			resources.ApplyResources(this.panelLoginTCPUDPTelnet, "panelLoginTCPUDPTelnet");
			this.panelLoginTCPUDPTelnet.Name = "panelLoginTCPUDPTelnet";
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.Image = global::ZenveDor.Properties.Resources.preferences48;
			resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			// 
			// panelTCPUDPLogin
			// 
			this.panelTCPUDPLogin.Controls.Add(this.label15);
			this.panelTCPUDPLogin.Controls.Add(this.label9);
			this.panelTCPUDPLogin.Controls.Add(this.label14);
			this.panelTCPUDPLogin.Controls.Add(this.commandFieldPassword);
			this.panelTCPUDPLogin.Controls.Add(this.labelPassword);
			this.panelTCPUDPLogin.Controls.Add(this.commandFieldPasswordSearch);
			this.panelTCPUDPLogin.Controls.Add(this.label12);
			this.panelTCPUDPLogin.Controls.Add(this.commandFieldUsername);
			this.panelTCPUDPLogin.Controls.Add(this.labelUsername);
			this.panelTCPUDPLogin.Controls.Add(this.commandFieldUsernameSearch);
			this.panelTCPUDPLogin.Controls.Add(this.label10);
			resources.ApplyResources(this.panelTCPUDPLogin, "panelTCPUDPLogin");
			this.panelTCPUDPLogin.Name = "panelTCPUDPLogin";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// commandFieldPassword
			// 
			resources.ApplyResources(this.commandFieldPassword, "commandFieldPassword");
			this.commandFieldPassword.BorderColor = System.Drawing.SystemColors.ActiveCaption;
			this.commandFieldPassword.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.commandFieldPassword.ChecksumStartIndex = 0;
			this.commandFieldPassword.ChecksumStopIndex = 0;
			this.commandFieldPassword.ChecksumTargetIndex = 0;
			this.commandFieldPassword.ChecksumType = "";
			this.commandFieldPassword.MaximumNumberOfTextBoxes = ((uint)(250u));
			this.commandFieldPassword.Name = "commandFieldPassword";
			this.commandFieldPassword.ShowToolTips = false;
			this.commandFieldPassword.TextBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.commandFieldPassword.TextBoxBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.commandFieldPassword.TextBoxesText = "";
			this.commandFieldPassword.TextBoxFirstVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(50)))), ((int)(((byte)(204)))));
			this.commandFieldPassword.TextBoxFont = null;
			this.commandFieldPassword.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Char;
			this.commandFieldPassword.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
			this.commandFieldPassword.TextBoxTextColor = System.Drawing.Color.Empty;
			this.commandFieldPassword.TextBoxTextColorActive = System.Drawing.Color.Empty;
			this.commandFieldPassword.TextBoxWidth = 15;
			this.commandFieldPassword.OnTextBoxListFull += new ZenveDor.CommandFieldControl.TextBoxListFullEventHandler(this.commandFieldSeparator_OnTextBoxListFull);
			this.commandFieldPassword.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
			this.commandFieldPassword.OnWhiteSpaceMouseDown += new ZenveDor.CommandFieldControl.WhiteSpaceMouseDownEventHandler(this.commandFieldPassword_OnWhiteSpaceMouseDown);
			// 
			// labelPassword
			// 
			resources.ApplyResources(this.labelPassword, "labelPassword");
			this.labelPassword.Name = "labelPassword";
			// 
			// commandFieldPasswordSearch
			// 
			resources.ApplyResources(this.commandFieldPasswordSearch, "commandFieldPasswordSearch");
			this.commandFieldPasswordSearch.BorderColor = System.Drawing.SystemColors.ActiveCaption;
			this.commandFieldPasswordSearch.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.commandFieldPasswordSearch.ChecksumStartIndex = 0;
			this.commandFieldPasswordSearch.ChecksumStopIndex = 0;
			this.commandFieldPasswordSearch.ChecksumTargetIndex = 0;
			this.commandFieldPasswordSearch.ChecksumType = "";
			this.commandFieldPasswordSearch.MaximumNumberOfTextBoxes = ((uint)(250u));
			this.commandFieldPasswordSearch.Name = "commandFieldPasswordSearch";
			this.commandFieldPasswordSearch.ShowToolTips = false;
			this.commandFieldPasswordSearch.TextBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.commandFieldPasswordSearch.TextBoxBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.commandFieldPasswordSearch.TextBoxesText = "";
			this.commandFieldPasswordSearch.TextBoxFirstVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(50)))), ((int)(((byte)(204)))));
			this.commandFieldPasswordSearch.TextBoxFont = null;
			this.commandFieldPasswordSearch.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Char;
			this.commandFieldPasswordSearch.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
			this.commandFieldPasswordSearch.TextBoxTextColor = System.Drawing.Color.Empty;
			this.commandFieldPasswordSearch.TextBoxTextColorActive = System.Drawing.Color.Empty;
			this.commandFieldPasswordSearch.TextBoxWidth = 15;
			this.commandFieldPasswordSearch.OnTextBoxListFull += new ZenveDor.CommandFieldControl.TextBoxListFullEventHandler(this.commandFieldSeparator_OnTextBoxListFull);
			this.commandFieldPasswordSearch.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
			this.commandFieldPasswordSearch.OnWhiteSpaceMouseDown += new ZenveDor.CommandFieldControl.WhiteSpaceMouseDownEventHandler(this.commandFieldPasswordSearch_OnWhiteSpaceMouseDown);
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// commandFieldUsername
			// 
			resources.ApplyResources(this.commandFieldUsername, "commandFieldUsername");
			this.commandFieldUsername.BorderColor = System.Drawing.SystemColors.ActiveCaption;
			this.commandFieldUsername.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.commandFieldUsername.ChecksumStartIndex = 0;
			this.commandFieldUsername.ChecksumStopIndex = 0;
			this.commandFieldUsername.ChecksumTargetIndex = 0;
			this.commandFieldUsername.ChecksumType = "";
			this.commandFieldUsername.MaximumNumberOfTextBoxes = ((uint)(250u));
			this.commandFieldUsername.Name = "commandFieldUsername";
			this.commandFieldUsername.ShowToolTips = false;
			this.commandFieldUsername.TextBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.commandFieldUsername.TextBoxBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.commandFieldUsername.TextBoxesText = "";
			this.commandFieldUsername.TextBoxFirstVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(50)))), ((int)(((byte)(204)))));
			this.commandFieldUsername.TextBoxFont = null;
			this.commandFieldUsername.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Char;
			this.commandFieldUsername.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
			this.commandFieldUsername.TextBoxTextColor = System.Drawing.Color.Empty;
			this.commandFieldUsername.TextBoxTextColorActive = System.Drawing.Color.Empty;
			this.commandFieldUsername.TextBoxWidth = 15;
			this.commandFieldUsername.OnTextBoxListFull += new ZenveDor.CommandFieldControl.TextBoxListFullEventHandler(this.commandFieldSeparator_OnTextBoxListFull);
			this.commandFieldUsername.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
			this.commandFieldUsername.OnWhiteSpaceMouseDown += new ZenveDor.CommandFieldControl.WhiteSpaceMouseDownEventHandler(this.commandFieldUsername_OnWhiteSpaceMouseDown);
			// 
			// labelUsername
			// 
			resources.ApplyResources(this.labelUsername, "labelUsername");
			this.labelUsername.Name = "labelUsername";
			// 
			// commandFieldUsernameSearch
			// 
			resources.ApplyResources(this.commandFieldUsernameSearch, "commandFieldUsernameSearch");
			this.commandFieldUsernameSearch.BorderColor = System.Drawing.SystemColors.ActiveCaption;
			this.commandFieldUsernameSearch.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.commandFieldUsernameSearch.ChecksumStartIndex = 0;
			this.commandFieldUsernameSearch.ChecksumStopIndex = 0;
			this.commandFieldUsernameSearch.ChecksumTargetIndex = 0;
			this.commandFieldUsernameSearch.ChecksumType = "";
			this.commandFieldUsernameSearch.MaximumNumberOfTextBoxes = ((uint)(250u));
			this.commandFieldUsernameSearch.Name = "commandFieldUsernameSearch";
			this.commandFieldUsernameSearch.ShowToolTips = false;
			this.commandFieldUsernameSearch.TextBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.commandFieldUsernameSearch.TextBoxBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
			this.commandFieldUsernameSearch.TextBoxesText = "";
			this.commandFieldUsernameSearch.TextBoxFirstVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(50)))), ((int)(((byte)(204)))));
			this.commandFieldUsernameSearch.TextBoxFont = null;
			this.commandFieldUsernameSearch.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Char;
			this.commandFieldUsernameSearch.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(139)))), ((int)(((byte)(139)))));
			this.commandFieldUsernameSearch.TextBoxTextColor = System.Drawing.Color.Empty;
			this.commandFieldUsernameSearch.TextBoxTextColorActive = System.Drawing.Color.Empty;
			this.commandFieldUsernameSearch.TextBoxWidth = 15;
			this.commandFieldUsernameSearch.OnTextBoxListFull += new ZenveDor.CommandFieldControl.TextBoxListFullEventHandler(this.commandFieldSeparator_OnTextBoxListFull);
			this.commandFieldUsernameSearch.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
			this.commandFieldUsernameSearch.OnWhiteSpaceMouseDown += new ZenveDor.CommandFieldControl.WhiteSpaceMouseDownEventHandler(this.commandFieldUsernameSearch_OnWhiteSpaceMouseDown);
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// uiTab3
			// 
			resources.ApplyResources(this.uiTab3, "uiTab3");
			this.uiTab3.Name = "uiTab3";
			this.uiTab3.TabStop = false;
			this.uiTab3.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.VS2010;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
			this.label2.Name = "label2";
			// 
			// RS232Settings
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.uiTabHeadlineSettings);
			this.Controls.Add(this.labelHeadlineSettings1);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.pictureBox1);
			this.DoubleBuffered = true;
			this.Name = "RS232Settings";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiTabHeadlineSettings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
			this.panelRS232ByteDelay.ResumeLayout(false);
			this.panelRS232ByteDelay.PerformLayout();
			this.panelRS232Feedback.ResumeLayout(false);
			this.panelRS232Feedback.PerformLayout();
			this.panelRS232Separator.ResumeLayout(false);
			this.panelRS232Separator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uiTab2)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panelLoginTCPUDPTelnet.ResumeLayout(false);
			this.panelLoginTCPUDPTelnet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.panelTCPUDPLogin.ResumeLayout(false);
			this.panelTCPUDPLogin.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiTab3)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Label labelDescription;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label labelBaudrate;
		private System.Windows.Forms.Label labelDatabit;
		private System.Windows.Forms.Label labelParity;
		private System.Windows.Forms.Label labelStopbit;
		private Janus.Windows.EditControls.UIComboBox uiComboBoxBaudrate;
		private Janus.Windows.EditControls.UIComboBox uiComboBoxDatabit;
		private Janus.Windows.EditControls.UIComboBox uiComboBoxParity;
		private Janus.Windows.EditControls.UIComboBox uiComboBoxStopbit;
		private Janus.Windows.UI.Tab.UITab uiTabHeadlineSettings;
		private System.Windows.Forms.Label labelHeadlineSettings1;
		private System.Windows.Forms.PictureBox pictureBox3;
		private Janus.Windows.UI.Tab.UITab uiTab1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelHeadlineBytedelay;
		private System.Windows.Forms.Panel panelRS232ByteDelay;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownByteDelay;
		private System.Windows.Forms.Label labelByteDelay;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panelRS232Feedback;
		private System.Windows.Forms.Label label5;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownDelayBetweenRequests;
		private System.Windows.Forms.Label labelFeedback;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.Label label7;
		private Janus.Windows.UI.Tab.UITab uiTab2;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label labelSeparator;
		private System.Windows.Forms.Label label1;
		private ZenveDor.CommandFieldControl commandFieldSeparator;
		private System.Windows.Forms.Panel panelRS232Separator;
		private System.Windows.Forms.Panel panelLoginTCPUDPTelnet;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Panel panelTCPUDPLogin;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label14;
		private CommandFieldControl commandFieldPassword;
		private System.Windows.Forms.Label labelPassword;
		private CommandFieldControl commandFieldPasswordSearch;
		private System.Windows.Forms.Label label12;
		private CommandFieldControl commandFieldUsername;
		private System.Windows.Forms.Label labelUsername;
		private CommandFieldControl commandFieldUsernameSearch;
		private System.Windows.Forms.Label label10;
		private Janus.Windows.UI.Tab.UITab uiTab3;
		private System.Windows.Forms.Label label2;
	}
}
