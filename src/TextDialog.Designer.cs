namespace ZenveDor
{
    partial class TextDialog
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
            this.labelHeadline = new System.Windows.Forms.Label();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelHeadline
            // 
            this.labelHeadline.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelHeadline.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.labelHeadline.Name = "labelHeadline";
            this.labelHeadline.Padding = new System.Windows.Forms.Padding(6);
            this.labelHeadline.Size = new System.Drawing.Size(584, 32);
            // 
            // richTextBox
            // 
            this.richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.ReadOnly = true;
            this.richTextBox.TabIndex = 1;
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(584, 28);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "OK";
            // 
            // TextDialog
            // 
            this.AcceptButton = this.buttonClose;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(584, 461);
            this.Controls.Add(this.richTextBox);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.labelHeadline);
            this.MinimizeBox = false;
            this.Name = "TextDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelHeadline;
        private System.Windows.Forms.RichTextBox richTextBox;
        private System.Windows.Forms.Button buttonClose;
    }
}
