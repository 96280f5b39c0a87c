namespace ZenveDor.VisualUserControls.IR
{
    partial class IRSettings : System.Windows.Forms.UserControl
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IRSettings));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelDescription1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelDescription2 = new System.Windows.Forms.Label();
            this.uiRadioButtonIntelligent = new Janus.Windows.EditControls.UIRadioButton();
            this.uiRadioButtonDirect = new Janus.Windows.EditControls.UIRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::ZenveDor.Properties.Resources.IR48;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // labelDescription1
            // 
            resources.ApplyResources(this.labelDescription1, "labelDescription1");
            this.flowLayoutPanel1.SetFlowBreak(this.labelDescription1, true);
            this.labelDescription1.Name = "labelDescription1";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelDescription1);
            this.flowLayoutPanel1.Controls.Add(this.labelDescription2);
            this.flowLayoutPanel1.Controls.Add(this.uiRadioButtonIntelligent);
            this.flowLayoutPanel1.Controls.Add(this.uiRadioButtonDirect);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // labelDescription2
            // 
            resources.ApplyResources(this.labelDescription2, "labelDescription2");
            this.flowLayoutPanel1.SetFlowBreak(this.labelDescription2, true);
            this.labelDescription2.Name = "labelDescription2";
            // 
            // uiRadioButtonIntelligent
            // 
            this.uiRadioButtonIntelligent.Checked = true;
            this.flowLayoutPanel1.SetFlowBreak(this.uiRadioButtonIntelligent, true);
            resources.ApplyResources(this.uiRadioButtonIntelligent, "uiRadioButtonIntelligent");
            this.uiRadioButtonIntelligent.Name = "uiRadioButtonIntelligent";
            this.uiRadioButtonIntelligent.TabStop = true;
            this.uiRadioButtonIntelligent.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiRadioButtonIntelligent.CheckedChanged += new System.EventHandler(this.uiRadioButtonIntelligent_CheckedChanged);
            // 
            // uiRadioButtonDirect
            // 
            this.flowLayoutPanel1.SetFlowBreak(this.uiRadioButtonDirect, true);
            resources.ApplyResources(this.uiRadioButtonDirect, "uiRadioButtonDirect");
            this.uiRadioButtonDirect.Name = "uiRadioButtonDirect";
            this.uiRadioButtonDirect.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiRadioButtonDirect.CheckedChanged += new System.EventHandler(this.uiRadioButtonDirect_CheckedChanged);
            // 
            // IRSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "IRSettings";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelDescription1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label labelDescription2;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButtonIntelligent;
        private Janus.Windows.EditControls.UIRadioButton uiRadioButtonDirect;
    }
}
