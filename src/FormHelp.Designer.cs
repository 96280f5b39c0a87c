namespace ZenveDor
{
    partial class FormHelp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHelp));
            this.labelTopic = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelTopic
            // 
            resources.ApplyResources(this.labelTopic, "labelTopic");
            this.labelTopic.Name = "labelTopic";
            // 
            // FormHelp
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelTopic);
            this.Name = "FormHelp";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormHelp_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelTopic;
    }
}
