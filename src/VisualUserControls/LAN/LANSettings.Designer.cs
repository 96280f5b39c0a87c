namespace ZenveDor.VisualUserControls.LAN
{
    partial class LANSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LANSettings));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.integerUpDownPort = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.uiTabHeadlineSettings = new Janus.Windows.UI.Tab.UITab();
            this.labelHeadlineSettings1 = new System.Windows.Forms.Label();
            this.panelLANByteDelay = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.integerUpDownByteDelay = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.labelByteDelay = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.labelHeadlineBytedelay = new System.Windows.Forms.Label();
            this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
            this.label5 = new System.Windows.Forms.Label();
            this.uiComboBoxProtocol = new Janus.Windows.EditControls.UIComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelLANFeedback = new System.Windows.Forms.Panel();
            this.panelLANSeparator = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.commandFieldSeparator = new CommandFieldControl();
            this.labelSeparator = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.integerUpDownDelayBetweenRequests = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.labelFeedback = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.labelHeadlineFeedback = new System.Windows.Forms.Label();
            this.uiTab2 = new Janus.Windows.UI.Tab.UITab();
            this.label8 = new System.Windows.Forms.Label();
            this.panelWrongTelnetLogin = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.editBoxWrongLogin = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panelLoginTCPUDPTelnet = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panelTCPUDPLogin = new System.Windows.Forms.Panel();
            this.labelDefaultPassword = new System.Windows.Forms.Label();
            this.labelDefaultUsername = new System.Windows.Forms.Label();
            this.editBoxPassword = new Janus.Windows.GridEX.EditControls.EditBox();
            this.editBoxPasswordSearch = new Janus.Windows.GridEX.EditControls.EditBox();
            this.editBoxUsername = new Janus.Windows.GridEX.EditControls.EditBox();
            this.editBoxUsernameSearch = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.commandFieldPassword = new CommandFieldControl();
            this.labelPassword = new System.Windows.Forms.Label();
            this.commandFieldPasswordSearch = new CommandFieldControl();
            this.label12 = new System.Windows.Forms.Label();
            this.commandFieldUsername = new CommandFieldControl();
            this.labelUsername = new System.Windows.Forms.Label();
            this.commandFieldUsernameSearch = new CommandFieldControl();
            this.label10 = new System.Windows.Forms.Label();
            this.uiTab3 = new Janus.Windows.UI.Tab.UITab();
            this.label7 = new System.Windows.Forms.Label();
            this.panelPjLinkLogin = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.uiTab4 = new Janus.Windows.UI.Tab.UITab();
            this.label16 = new System.Windows.Forms.Label();
            this.editBoxDefaultPassword = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelPort = new System.Windows.Forms.Panel();
            this.labelPort = new System.Windows.Forms.Label();
            this.panelProtocol = new System.Windows.Forms.Panel();
            this.labelProtocol = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadlineSettings)).BeginInit();
            this.panelLANByteDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelLANFeedback.SuspendLayout();
            this.panelLANSeparator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab2)).BeginInit();
            this.panelWrongTelnetLogin.SuspendLayout();
            this.panelLoginTCPUDPTelnet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panelTCPUDPLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab3)).BeginInit();
            this.panelPjLinkLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab4)).BeginInit();
            this.panelPort.SuspendLayout();
            this.panelProtocol.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::ZenveDor.Properties.Resources.lan48;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // integerUpDownPort
            // 
            this.integerUpDownPort.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.integerUpDownPort, "integerUpDownPort");
            this.integerUpDownPort.Maximum = 65535;
            this.integerUpDownPort.MaxLength = 5;
            this.integerUpDownPort.Minimum = 1;
            this.integerUpDownPort.Name = "integerUpDownPort";
            this.integerUpDownPort.Value = 1;
            this.integerUpDownPort.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.integerUpDownPort.ValueChanged += new System.EventHandler(this.control_Changed);
            this.integerUpDownPort.Enter += new System.EventHandler(this.IntegerUpDownPortEnter);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // uiTabHeadlineSettings
            // 
            resources.ApplyResources(this.uiTabHeadlineSettings, "uiTabHeadlineSettings");
            this.uiTabHeadlineSettings.Name = "uiTabHeadlineSettings";
            this.uiTabHeadlineSettings.TabStop = false;
            this.uiTabHeadlineSettings.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            // 
            // labelHeadlineSettings1
            // 
            resources.ApplyResources(this.labelHeadlineSettings1, "labelHeadlineSettings1");
            this.labelHeadlineSettings1.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            this.labelHeadlineSettings1.Name = "labelHeadlineSettings1";
            // 
            // panelLANByteDelay
            // 
            this.panelLANByteDelay.Controls.Add(this.label4);
            this.panelLANByteDelay.Controls.Add(this.integerUpDownByteDelay);
            this.panelLANByteDelay.Controls.Add(this.labelByteDelay);
            this.panelLANByteDelay.Controls.Add(this.pictureBox3);
            this.panelLANByteDelay.Controls.Add(this.labelHeadlineBytedelay);
            this.panelLANByteDelay.Controls.Add(this.uiTab1);
            this.panelLANByteDelay.Controls.Add(this.label5);
            resources.ApplyResources(this.panelLANByteDelay, "panelLANByteDelay");
            this.panelLANByteDelay.Name = "panelLANByteDelay";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // integerUpDownByteDelay
            // 
            resources.ApplyResources(this.integerUpDownByteDelay, "integerUpDownByteDelay");
            this.integerUpDownByteDelay.Maximum = 10000;
            this.integerUpDownByteDelay.Name = "integerUpDownByteDelay";
            this.integerUpDownByteDelay.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.integerUpDownByteDelay.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.integerUpDownByteDelay.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // labelByteDelay
            // 
            resources.ApplyResources(this.labelByteDelay, "labelByteDelay");
            this.labelByteDelay.Name = "labelByteDelay";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::ZenveDor.Properties.Resources.delay48;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // labelHeadlineBytedelay
            // 
            resources.ApplyResources(this.labelHeadlineBytedelay, "labelHeadlineBytedelay");
            this.labelHeadlineBytedelay.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            this.labelHeadlineBytedelay.Name = "labelHeadlineBytedelay";
            // 
            // uiTab1
            // 
            resources.ApplyResources(this.uiTab1, "uiTab1");
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.TabStop = false;
            this.uiTab1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // uiComboBoxProtocol
            // 
            this.uiComboBoxProtocol.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxProtocol.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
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
            this.uiComboBoxProtocol.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5});
            resources.ApplyResources(this.uiComboBoxProtocol, "uiComboBoxProtocol");
            this.uiComboBoxProtocol.Name = "uiComboBoxProtocol";
            this.uiComboBoxProtocol.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxProtocol.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            this.uiComboBoxProtocol.Enter += new System.EventHandler(this.UiComboBoxProtocolEnter);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panelLANFeedback);
            this.panel1.Controls.Add(this.panelLANByteDelay);
            this.panel1.Controls.Add(this.panelWrongTelnetLogin);
            this.panel1.Controls.Add(this.panelLoginTCPUDPTelnet);
            this.panel1.Controls.Add(this.panelPjLinkLogin);
            this.panel1.Controls.Add(this.panelPort);
            this.panel1.Controls.Add(this.panelProtocol);
            this.panel1.Name = "panel1";
            // 
            // panelLANFeedback
            // 
            this.panelLANFeedback.Controls.Add(this.panelLANSeparator);
            this.panelLANFeedback.Controls.Add(this.label6);
            this.panelLANFeedback.Controls.Add(this.integerUpDownDelayBetweenRequests);
            this.panelLANFeedback.Controls.Add(this.labelFeedback);
            this.panelLANFeedback.Controls.Add(this.pictureBox4);
            this.panelLANFeedback.Controls.Add(this.labelHeadlineFeedback);
            this.panelLANFeedback.Controls.Add(this.uiTab2);
            this.panelLANFeedback.Controls.Add(this.label8);
            resources.ApplyResources(this.panelLANFeedback, "panelLANFeedback");
            this.panelLANFeedback.Name = "panelLANFeedback";
            // 
            // panelLANSeparator
            // 
            this.panelLANSeparator.Controls.Add(this.label3);
            this.panelLANSeparator.Controls.Add(this.commandFieldSeparator);
            this.panelLANSeparator.Controls.Add(this.labelSeparator);
            resources.ApplyResources(this.panelLANSeparator, "panelLANSeparator");
            this.panelLANSeparator.Name = "panelLANSeparator";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // commandFieldSeparator
            // 
            resources.ApplyResources(this.commandFieldSeparator, "commandFieldSeparator");
            this.commandFieldSeparator.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.commandFieldSeparator.ChecksumColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.commandFieldSeparator.ChecksumStartIndex = 0;
            this.commandFieldSeparator.ChecksumStopIndex = 0;
            this.commandFieldSeparator.ChecksumTargetIndex = 0;
            this.commandFieldSeparator.ChecksumType = "";
            this.commandFieldSeparator.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldSeparator.Name = "commandFieldSeparator";
            this.commandFieldSeparator.ShowToolTips = false;
            this.commandFieldSeparator.TextBoxBackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldSeparator.TextBoxBackgroundColorActive = System.Drawing.Color.FromArgb(169, 169, 169);
            this.commandFieldSeparator.TextBoxesText = "";
            this.commandFieldSeparator.TextBoxFirstVolumeCountColor = System.Drawing.Color.FromArgb(153, 50, 204);
            this.commandFieldSeparator.TextBoxFont = null;
            this.commandFieldSeparator.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.Char;
            this.commandFieldSeparator.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(0, 139, 139);
            this.commandFieldSeparator.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldSeparator.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldSeparator.TextBoxWidth = 15;
            this.commandFieldSeparator.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(this.commandField_OnTextBoxListFull);
            this.commandFieldSeparator.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            this.commandFieldSeparator.OnWhiteSpaceMouseDown += new CommandFieldControl.WhiteSpaceMouseDownEventHandler(this.commandFieldSeparator_OnWhiteSpaceMouseDown);
            // 
            // labelSeparator
            // 
            resources.ApplyResources(this.labelSeparator, "labelSeparator");
            this.labelSeparator.Name = "labelSeparator";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // integerUpDownDelayBetweenRequests
            // 
            this.integerUpDownDelayBetweenRequests.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.integerUpDownDelayBetweenRequests.Increment = 100;
            resources.ApplyResources(this.integerUpDownDelayBetweenRequests, "integerUpDownDelayBetweenRequests");
            this.integerUpDownDelayBetweenRequests.Maximum = 1000000;
            this.integerUpDownDelayBetweenRequests.Minimum = 100;
            this.integerUpDownDelayBetweenRequests.Name = "integerUpDownDelayBetweenRequests";
            this.integerUpDownDelayBetweenRequests.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.integerUpDownDelayBetweenRequests.Value = 100;
            this.integerUpDownDelayBetweenRequests.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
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
            // labelHeadlineFeedback
            // 
            resources.ApplyResources(this.labelHeadlineFeedback, "labelHeadlineFeedback");
            this.labelHeadlineFeedback.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            this.labelHeadlineFeedback.Name = "labelHeadlineFeedback";
            // 
            // uiTab2
            // 
            resources.ApplyResources(this.uiTab2, "uiTab2");
            this.uiTab2.Name = "uiTab2";
            this.uiTab2.TabStop = false;
            this.uiTab2.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // panelWrongTelnetLogin
            // 
            this.panelWrongTelnetLogin.BackColor = System.Drawing.Color.Transparent;
            this.panelWrongTelnetLogin.Controls.Add(this.label13);
            this.panelWrongTelnetLogin.Controls.Add(this.editBoxWrongLogin);
            this.panelWrongTelnetLogin.Controls.Add(this.label11);
            resources.ApplyResources(this.panelWrongTelnetLogin, "panelWrongTelnetLogin");
            this.panelWrongTelnetLogin.Name = "panelWrongTelnetLogin";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // editBoxWrongLogin
            // 
            this.editBoxWrongLogin.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.editBoxWrongLogin, "editBoxWrongLogin");
            this.editBoxWrongLogin.Name = "editBoxWrongLogin";
            this.editBoxWrongLogin.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.editBoxWrongLogin.TextChanged += new System.EventHandler(this.EditBoxWrongLoginTextChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // panelLoginTCPUDPTelnet
            // 
            this.panelLoginTCPUDPTelnet.BackColor = System.Drawing.Color.Transparent;
            this.panelLoginTCPUDPTelnet.Controls.Add(this.pictureBox2);
            this.panelLoginTCPUDPTelnet.Controls.Add(this.panelTCPUDPLogin);
            this.panelLoginTCPUDPTelnet.Controls.Add(this.uiTab3);
            this.panelLoginTCPUDPTelnet.Controls.Add(this.label7);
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
            this.panelTCPUDPLogin.Controls.Add(this.labelDefaultPassword);
            this.panelTCPUDPLogin.Controls.Add(this.labelDefaultUsername);
            this.panelTCPUDPLogin.Controls.Add(this.editBoxPassword);
            this.panelTCPUDPLogin.Controls.Add(this.editBoxPasswordSearch);
            this.panelTCPUDPLogin.Controls.Add(this.editBoxUsername);
            this.panelTCPUDPLogin.Controls.Add(this.editBoxUsernameSearch);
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
            // labelDefaultPassword
            // 
            resources.ApplyResources(this.labelDefaultPassword, "labelDefaultPassword");
            this.labelDefaultPassword.Name = "labelDefaultPassword";
            // 
            // labelDefaultUsername
            // 
            resources.ApplyResources(this.labelDefaultUsername, "labelDefaultUsername");
            this.labelDefaultUsername.Name = "labelDefaultUsername";
            // 
            // editBoxPassword
            // 
            this.editBoxPassword.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.editBoxPassword, "editBoxPassword");
            this.editBoxPassword.Name = "editBoxPassword";
            this.editBoxPassword.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.editBoxPassword.TextChanged += new System.EventHandler(this.EditBoxPasswordTextChanged);
            // 
            // editBoxPasswordSearch
            // 
            this.editBoxPasswordSearch.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.editBoxPasswordSearch, "editBoxPasswordSearch");
            this.editBoxPasswordSearch.Name = "editBoxPasswordSearch";
            this.editBoxPasswordSearch.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.editBoxPasswordSearch.TextChanged += new System.EventHandler(this.EditBoxPasswordSearchTextChanged);
            // 
            // editBoxUsername
            // 
            this.editBoxUsername.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.editBoxUsername, "editBoxUsername");
            this.editBoxUsername.Name = "editBoxUsername";
            this.editBoxUsername.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.editBoxUsername.TextChanged += new System.EventHandler(this.EditBoxUsernameTextChanged);
            // 
            // editBoxUsernameSearch
            // 
            this.editBoxUsernameSearch.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.editBoxUsernameSearch, "editBoxUsernameSearch");
            this.editBoxUsernameSearch.Name = "editBoxUsernameSearch";
            this.editBoxUsernameSearch.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.editBoxUsernameSearch.TextChanged += new System.EventHandler(this.EditBoxUsernameSearchTextChanged);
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
            this.commandFieldPassword.ChecksumColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.commandFieldPassword.ChecksumStartIndex = 0;
            this.commandFieldPassword.ChecksumStopIndex = 0;
            this.commandFieldPassword.ChecksumTargetIndex = 0;
            this.commandFieldPassword.ChecksumType = "";
            this.commandFieldPassword.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldPassword.Name = "commandFieldPassword";
            this.commandFieldPassword.ShowToolTips = false;
            this.commandFieldPassword.TextBoxBackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldPassword.TextBoxBackgroundColorActive = System.Drawing.Color.FromArgb(169, 169, 169);
            this.commandFieldPassword.TextBoxesText = "";
            this.commandFieldPassword.TextBoxFirstVolumeCountColor = System.Drawing.Color.FromArgb(153, 50, 204);
            this.commandFieldPassword.TextBoxFont = null;
            this.commandFieldPassword.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.Char;
            this.commandFieldPassword.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(0, 139, 139);
            this.commandFieldPassword.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldPassword.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldPassword.TextBoxWidth = 15;
            this.commandFieldPassword.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(this.commandField_OnTextBoxListFull);
            this.commandFieldPassword.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            this.commandFieldPassword.OnWhiteSpaceMouseDown += new CommandFieldControl.WhiteSpaceMouseDownEventHandler(this.commandFieldPassword_OnWhiteSpaceMouseDown);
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
            this.commandFieldPasswordSearch.ChecksumColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.commandFieldPasswordSearch.ChecksumStartIndex = 0;
            this.commandFieldPasswordSearch.ChecksumStopIndex = 0;
            this.commandFieldPasswordSearch.ChecksumTargetIndex = 0;
            this.commandFieldPasswordSearch.ChecksumType = "";
            this.commandFieldPasswordSearch.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldPasswordSearch.Name = "commandFieldPasswordSearch";
            this.commandFieldPasswordSearch.ShowToolTips = false;
            this.commandFieldPasswordSearch.TextBoxBackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldPasswordSearch.TextBoxBackgroundColorActive = System.Drawing.Color.FromArgb(169, 169, 169);
            this.commandFieldPasswordSearch.TextBoxesText = "";
            this.commandFieldPasswordSearch.TextBoxFirstVolumeCountColor = System.Drawing.Color.FromArgb(153, 50, 204);
            this.commandFieldPasswordSearch.TextBoxFont = null;
            this.commandFieldPasswordSearch.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.Char;
            this.commandFieldPasswordSearch.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(0, 139, 139);
            this.commandFieldPasswordSearch.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldPasswordSearch.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldPasswordSearch.TextBoxWidth = 15;
            this.commandFieldPasswordSearch.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(this.commandField_OnTextBoxListFull);
            this.commandFieldPasswordSearch.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            this.commandFieldPasswordSearch.OnWhiteSpaceMouseDown += new CommandFieldControl.WhiteSpaceMouseDownEventHandler(this.commandFieldPasswordSearch_OnWhiteSpaceMouseDown);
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
            this.commandFieldUsername.ChecksumColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.commandFieldUsername.ChecksumStartIndex = 0;
            this.commandFieldUsername.ChecksumStopIndex = 0;
            this.commandFieldUsername.ChecksumTargetIndex = 0;
            this.commandFieldUsername.ChecksumType = "";
            this.commandFieldUsername.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldUsername.Name = "commandFieldUsername";
            this.commandFieldUsername.ShowToolTips = false;
            this.commandFieldUsername.TextBoxBackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldUsername.TextBoxBackgroundColorActive = System.Drawing.Color.FromArgb(169, 169, 169);
            this.commandFieldUsername.TextBoxesText = "";
            this.commandFieldUsername.TextBoxFirstVolumeCountColor = System.Drawing.Color.FromArgb(153, 50, 204);
            this.commandFieldUsername.TextBoxFont = null;
            this.commandFieldUsername.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.Char;
            this.commandFieldUsername.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(0, 139, 139);
            this.commandFieldUsername.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldUsername.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldUsername.TextBoxWidth = 15;
            this.commandFieldUsername.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(this.commandField_OnTextBoxListFull);
            this.commandFieldUsername.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            this.commandFieldUsername.OnWhiteSpaceMouseDown += new CommandFieldControl.WhiteSpaceMouseDownEventHandler(this.commandFieldUsername_OnWhiteSpaceMouseDown);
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
            this.commandFieldUsernameSearch.ChecksumColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.commandFieldUsernameSearch.ChecksumStartIndex = 0;
            this.commandFieldUsernameSearch.ChecksumStopIndex = 0;
            this.commandFieldUsernameSearch.ChecksumTargetIndex = 0;
            this.commandFieldUsernameSearch.ChecksumType = "";
            this.commandFieldUsernameSearch.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldUsernameSearch.Name = "commandFieldUsernameSearch";
            this.commandFieldUsernameSearch.ShowToolTips = false;
            this.commandFieldUsernameSearch.TextBoxBackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldUsernameSearch.TextBoxBackgroundColorActive = System.Drawing.Color.FromArgb(169, 169, 169);
            this.commandFieldUsernameSearch.TextBoxesText = "";
            this.commandFieldUsernameSearch.TextBoxFirstVolumeCountColor = System.Drawing.Color.FromArgb(153, 50, 204);
            this.commandFieldUsernameSearch.TextBoxFont = null;
            this.commandFieldUsernameSearch.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.Char;
            this.commandFieldUsernameSearch.TextBoxSecondVolumeCountColor = System.Drawing.Color.FromArgb(0, 139, 139);
            this.commandFieldUsernameSearch.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldUsernameSearch.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldUsernameSearch.TextBoxWidth = 15;
            this.commandFieldUsernameSearch.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(this.commandField_OnTextBoxListFull);
            this.commandFieldUsernameSearch.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            this.commandFieldUsernameSearch.OnWhiteSpaceMouseDown += new CommandFieldControl.WhiteSpaceMouseDownEventHandler(this.commandFieldUsernameSearch_OnWhiteSpaceMouseDown);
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
            this.uiTab3.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            this.label7.Name = "label7";
            // 
            // panelPjLinkLogin
            // 
            this.panelPjLinkLogin.BackColor = System.Drawing.Color.Transparent;
            this.panelPjLinkLogin.Controls.Add(this.pictureBox5);
            this.panelPjLinkLogin.Controls.Add(this.uiTab4);
            this.panelPjLinkLogin.Controls.Add(this.label16);
            this.panelPjLinkLogin.Controls.Add(this.editBoxDefaultPassword);
            this.panelPjLinkLogin.Controls.Add(this.label2);
            resources.ApplyResources(this.panelPjLinkLogin, "panelPjLinkLogin");
            this.panelPjLinkLogin.Name = "panelPjLinkLogin";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::ZenveDor.Properties.Resources.preferences48;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // uiTab4
            // 
            resources.ApplyResources(this.uiTab4, "uiTab4");
            this.uiTab4.Name = "uiTab4";
            this.uiTab4.TabStop = false;
            this.uiTab4.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.Color.FromArgb(31, 73, 125);
            this.label16.Name = "label16";
            // 
            // editBoxDefaultPassword
            // 
            this.editBoxDefaultPassword.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.editBoxDefaultPassword, "editBoxDefaultPassword");
            this.editBoxDefaultPassword.Name = "editBoxDefaultPassword";
            this.editBoxDefaultPassword.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.editBoxDefaultPassword.TextChanged += new System.EventHandler(this.EditBoxPasswordTextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panelPort
            // 
            this.panelPort.Controls.Add(this.integerUpDownPort);
            this.panelPort.Controls.Add(this.labelPort);
            resources.ApplyResources(this.panelPort, "panelPort");
            this.panelPort.Name = "panelPort";
            // 
            // labelPort
            // 
            resources.ApplyResources(this.labelPort, "labelPort");
            this.labelPort.Name = "labelPort";
            // 
            // panelProtocol
            // 
            this.panelProtocol.Controls.Add(this.uiComboBoxProtocol);
            this.panelProtocol.Controls.Add(this.labelProtocol);
            resources.ApplyResources(this.panelProtocol, "panelProtocol");
            this.panelProtocol.Name = "panelProtocol";
            // 
            // labelProtocol
            // 
            resources.ApplyResources(this.labelProtocol, "labelProtocol");
            this.labelProtocol.Name = "labelProtocol";
            // 
            // LANSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uiTabHeadlineSettings);
            this.Controls.Add(this.labelHeadlineSettings1);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.Name = "LANSettings";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadlineSettings)).EndInit();
            this.panelLANByteDelay.ResumeLayout(false);
            this.panelLANByteDelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panelLANFeedback.ResumeLayout(false);
            this.panelLANFeedback.PerformLayout();
            this.panelLANSeparator.ResumeLayout(false);
            this.panelLANSeparator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab2)).EndInit();
            this.panelWrongTelnetLogin.ResumeLayout(false);
            this.panelWrongTelnetLogin.PerformLayout();
            this.panelLoginTCPUDPTelnet.ResumeLayout(false);
            this.panelLoginTCPUDPTelnet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelTCPUDPLogin.ResumeLayout(false);
            this.panelTCPUDPLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab3)).EndInit();
            this.panelPjLinkLogin.ResumeLayout(false);
            this.panelPjLinkLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiTab4)).EndInit();
            this.panelPort.ResumeLayout(false);
            this.panelPort.PerformLayout();
            this.panelProtocol.ResumeLayout(false);
            this.panelProtocol.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownPort;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.UI.Tab.UITab uiTabHeadlineSettings;
        private System.Windows.Forms.Label labelHeadlineSettings1;
        private System.Windows.Forms.Panel panelLANByteDelay;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownByteDelay;
        private System.Windows.Forms.Label labelByteDelay;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label labelHeadlineBytedelay;
        private Janus.Windows.UI.Tab.UITab uiTab1;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIComboBox uiComboBoxProtocol;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelLANFeedback;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownDelayBetweenRequests;
        private System.Windows.Forms.Label labelFeedback;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label labelHeadlineFeedback;
        private Janus.Windows.UI.Tab.UITab uiTab2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.Label labelProtocol;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox editBoxDefaultPassword;
        private System.Windows.Forms.Panel panelPort;
        private System.Windows.Forms.Panel panelProtocol;
        private System.Windows.Forms.Panel panelLANSeparator;
        private System.Windows.Forms.Label label3;
        private CommandFieldControl commandFieldSeparator;
        private System.Windows.Forms.Label labelSeparator;
        private System.Windows.Forms.Panel panelLoginTCPUDPTelnet;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.UI.Tab.UITab uiTab3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panelTCPUDPLogin;
        private CommandFieldControl commandFieldUsernameSearch;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private CommandFieldControl commandFieldPassword;
        private System.Windows.Forms.Label labelPassword;
        private CommandFieldControl commandFieldPasswordSearch;
        private System.Windows.Forms.Label label12;
        private CommandFieldControl commandFieldUsername;
        private System.Windows.Forms.Label labelUsername;
        private Janus.Windows.GridEX.EditControls.EditBox editBoxUsernameSearch;
        private Janus.Windows.GridEX.EditControls.EditBox editBoxPassword;
        private Janus.Windows.GridEX.EditControls.EditBox editBoxPasswordSearch;
        private Janus.Windows.GridEX.EditControls.EditBox editBoxUsername;
        private System.Windows.Forms.Panel panelPjLinkLogin;
        private System.Windows.Forms.PictureBox pictureBox5;
        private Janus.Windows.UI.Tab.UITab uiTab4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label labelDefaultUsername;
        private System.Windows.Forms.Label labelDefaultPassword;
        private System.Windows.Forms.Panel panelWrongTelnetLogin;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.EditBox editBoxWrongLogin;
        private System.Windows.Forms.Label label13;
    }
}
