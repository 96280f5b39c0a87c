namespace ZenveDor
{
    partial class FormTestRS232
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTestRS232));
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.labelCommand = new System.Windows.Forms.Label();
            this.editBoxCommand = new Janus.Windows.GridEX.EditControls.EditBox();
            this.labelReplies = new System.Windows.Forms.Label();
            this.editBoxReplies = new Janus.Windows.GridEX.EditControls.EditBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.uiButtonSend = new Janus.Windows.EditControls.UIButton();
            this.uiButtonClose = new Janus.Windows.EditControls.UIButton();
            this.officeFormAdorner1 = new Janus.Windows.Ribbon.OfficeFormAdorner(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.ControlContainer;
            this.uiGroupBox1.Controls.Add(this.labelPort);
            this.uiGroupBox1.Controls.Add(this.labelCommand);
            this.uiGroupBox1.Controls.Add(this.editBoxCommand);
            this.uiGroupBox1.Controls.Add(this.labelReplies);
            this.uiGroupBox1.Controls.Add(this.editBoxReplies);
            this.uiGroupBox1.Controls.Add(this.labelStatus);
            this.uiGroupBox1.Controls.Add(this.uiButtonSend);
            this.uiGroupBox1.Controls.Add(this.uiButtonClose);
            resources.ApplyResources(this.uiGroupBox1, "uiGroupBox1");
            this.uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // labelPort
            // 
            resources.ApplyResources(this.labelPort, "labelPort");
            this.labelPort.BackColor = System.Drawing.Color.Transparent;
            this.labelPort.Name = "labelPort";
            // 
            // labelCommand
            // 
            resources.ApplyResources(this.labelCommand, "labelCommand");
            this.labelCommand.BackColor = System.Drawing.Color.Transparent;
            this.labelCommand.Name = "labelCommand";
            // 
            // editBoxCommand
            // 
            resources.ApplyResources(this.editBoxCommand, "editBoxCommand");
            this.editBoxCommand.Name = "editBoxCommand";
            this.editBoxCommand.ReadOnly = true;
            this.editBoxCommand.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // labelReplies
            // 
            resources.ApplyResources(this.labelReplies, "labelReplies");
            this.labelReplies.BackColor = System.Drawing.Color.Transparent;
            this.labelReplies.Name = "labelReplies";
            // 
            // editBoxReplies
            // 
            resources.ApplyResources(this.editBoxReplies, "editBoxReplies");
            this.editBoxReplies.Multiline = true;
            this.editBoxReplies.Name = "editBoxReplies";
            this.editBoxReplies.ReadOnly = true;
            this.editBoxReplies.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.editBoxReplies.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // labelStatus
            // 
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus.Name = "labelStatus";
            // 
            // uiButtonSend
            // 
            resources.ApplyResources(this.uiButtonSend, "uiButtonSend");
            this.uiButtonSend.Name = "uiButtonSend";
            this.uiButtonSend.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButtonSend.Click += new System.EventHandler(this.uiButtonSend_Click);
            // 
            // uiButtonClose
            // 
            resources.ApplyResources(this.uiButtonClose, "uiButtonClose");
            this.uiButtonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButtonClose.Name = "uiButtonClose";
            this.uiButtonClose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // officeFormAdorner1
            // 
            resources.ApplyResources(this.officeFormAdorner1, "officeFormAdorner1");
            this.officeFormAdorner1.Form = this;
            this.officeFormAdorner1.Office2007CustomColor = System.Drawing.Color.Empty;
            // 
            // FormTestRS232
            // 
            this.AcceptButton = this.uiButtonSend;
            this.CancelButton = this.uiButtonClose;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uiGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTestRS232";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTestRS232_FormClosing);
            this.Load += new System.EventHandler(this.FormTestRS232_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.Label labelCommand;
        private Janus.Windows.GridEX.EditControls.EditBox editBoxCommand;
        private System.Windows.Forms.Label labelReplies;
        private Janus.Windows.GridEX.EditControls.EditBox editBoxReplies;
        private System.Windows.Forms.Label labelStatus;
        private Janus.Windows.EditControls.UIButton uiButtonSend;
        private Janus.Windows.EditControls.UIButton uiButtonClose;
        private Janus.Windows.Ribbon.OfficeFormAdorner officeFormAdorner1;
    }
}
