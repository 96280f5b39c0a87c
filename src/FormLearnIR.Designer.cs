namespace ZenveDor
{
    partial class FormLearnIR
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLearnIR));
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiButtonOK = new Janus.Windows.EditControls.UIButton();
            this.labelInformation2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.uiCheckBoxStartRelearnAuto = new Janus.Windows.EditControls.UICheckBox();
            this.uiCheckBoxStartCaptureAuto = new Janus.Windows.EditControls.UICheckBox();
            this.labelInformation = new System.Windows.Forms.Label();
            this.uiButtonLearn = new Janus.Windows.EditControls.UIButton();
            this.officeFormAdorner1 = new Janus.Windows.Ribbon.OfficeFormAdorner(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.Panel;
            this.uiGroupBox1.Controls.Add(this.uiButtonOK);
            this.uiGroupBox1.Controls.Add(this.labelInformation2);
            this.uiGroupBox1.Controls.Add(this.pictureBox1);
            this.uiGroupBox1.Controls.Add(this.uiCheckBoxStartRelearnAuto);
            this.uiGroupBox1.Controls.Add(this.uiCheckBoxStartCaptureAuto);
            this.uiGroupBox1.Controls.Add(this.labelInformation);
            this.uiGroupBox1.Controls.Add(this.uiButtonLearn);
            resources.ApplyResources(this.uiGroupBox1, "uiGroupBox1");
            this.uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // uiButtonOK
            // 
            this.uiButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.uiButtonOK, "uiButtonOK");
            this.uiButtonOK.Name = "uiButtonOK";
            this.uiButtonOK.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButtonOK.Click += new System.EventHandler(this.uiButtonOK_Click);
            // 
            // labelInformation2
            // 
            resources.ApplyResources(this.labelInformation2, "labelInformation2");
            this.labelInformation2.BackColor = System.Drawing.Color.Transparent;
            this.labelInformation2.Name = "labelInformation2";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::ZenveDor.Properties.Resources.IR48;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // uiCheckBoxStartRelearnAuto
            // 
            this.uiCheckBoxStartRelearnAuto.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiCheckBoxStartRelearnAuto, "uiCheckBoxStartRelearnAuto");
            this.uiCheckBoxStartRelearnAuto.Name = "uiCheckBoxStartRelearnAuto";
            this.uiCheckBoxStartRelearnAuto.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiCheckBoxStartRelearnAuto.CheckedChanged += new System.EventHandler(this.uiCheckBoxStartRelearnAuto_CheckedChanged);
            // 
            // uiCheckBoxStartCaptureAuto
            // 
            this.uiCheckBoxStartCaptureAuto.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.uiCheckBoxStartCaptureAuto, "uiCheckBoxStartCaptureAuto");
            this.uiCheckBoxStartCaptureAuto.Name = "uiCheckBoxStartCaptureAuto";
            this.uiCheckBoxStartCaptureAuto.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiCheckBoxStartCaptureAuto.CheckedChanged += new System.EventHandler(this.uiCheckBoxStartCaptureAuto_CheckedChanged);
            // 
            // labelInformation
            // 
            resources.ApplyResources(this.labelInformation, "labelInformation");
            this.labelInformation.BackColor = System.Drawing.Color.Transparent;
            this.labelInformation.Name = "labelInformation";
            // 
            // uiButtonLearn
            // 
            resources.ApplyResources(this.uiButtonLearn, "uiButtonLearn");
            this.uiButtonLearn.Name = "uiButtonLearn";
            this.uiButtonLearn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButtonLearn.Click += new System.EventHandler(this.uiButtonLearn_Click);
            // 
            // officeFormAdorner1
            // 
            resources.ApplyResources(this.officeFormAdorner1, "officeFormAdorner1");
            this.officeFormAdorner1.Form = this;
            this.officeFormAdorner1.Office2007CustomColor = System.Drawing.Color.Empty;
            // 
            // FormLearnIR
            // 
            this.AcceptButton = this.uiButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uiGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLearnIR";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormLearnIR_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLearnIR_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIButton uiButtonLearn;
        private System.Windows.Forms.Label labelInformation;
        private Janus.Windows.EditControls.UICheckBox uiCheckBoxStartRelearnAuto;
        private Janus.Windows.EditControls.UICheckBox uiCheckBoxStartCaptureAuto;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelInformation2;
        private Janus.Windows.EditControls.UIButton uiButtonOK;
        private Janus.Windows.Ribbon.OfficeFormAdorner officeFormAdorner1;
    }
}
