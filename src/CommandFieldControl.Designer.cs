namespace ZenveDor
{
    partial class CommandFieldControl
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
            this.panelTextBoxes = new System.Windows.Forms.Panel();
            this.toolTipTextBoxes = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // panelTextBoxes
            // 
            this.panelTextBoxes.BackColor = System.Drawing.Color.White;
            this.panelTextBoxes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTextBoxes.Location = new System.Drawing.Point(1, 1);
            this.panelTextBoxes.Name = "panelTextBoxes";
            this.panelTextBoxes.Size = new System.Drawing.Size(298, 20);
            this.panelTextBoxes.TabIndex = 0;
            this.panelTextBoxes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTextBoxes_MouseDown);
            this.panelTextBoxes.Resize += new System.EventHandler(this.panelTextBoxes_Resize);
            // 
            // CommandFieldControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelTextBoxes);
            this.Name = "CommandFieldControl";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(300, 22);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTextBoxes;
        private System.Windows.Forms.ToolTip toolTipTextBoxes;
    }
}
