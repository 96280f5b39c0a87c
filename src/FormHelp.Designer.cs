namespace ZenveDor
{
    partial class FormHelp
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelTopic = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelTopic
            // 
            this.labelTopic.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTopic.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.labelTopic.Name = "labelTopic";
            this.labelTopic.Padding = new System.Windows.Forms.Padding(6);
            this.labelTopic.Size = new System.Drawing.Size(484, 32);
            // 
            // FormHelp
            // 
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.labelTopic);
            this.Name = "FormHelp";
            this.Text = "Help";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormHelp_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelTopic;
    }
}
