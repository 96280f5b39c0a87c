namespace ZenveDor.VisualUserControls.RS232
{
    partial class FeedbackSequenceReplyControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeedbackSequenceReplyControl));
            this.labelCaption = new System.Windows.Forms.Label();
            this.uiComboBoxLinkToSequence = new Janus.Windows.EditControls.UIComboBox();
            this.commandFieldControlReplyData = new CommandFieldControl();
            this.SuspendLayout();
            // 
            // labelCaption
            // 
            this.labelCaption.AutoEllipsis = true;
            resources.ApplyResources(this.labelCaption, "labelCaption");
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            // 
            // uiComboBoxLinkToSequence
            // 
            resources.ApplyResources(this.uiComboBoxLinkToSequence, "uiComboBoxLinkToSequence");
            this.uiComboBoxLinkToSequence.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxLinkToSequence.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
            this.uiComboBoxLinkToSequence.Name = "uiComboBoxLinkToSequence";
            this.uiComboBoxLinkToSequence.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxLinkToSequence.SelectedIndexChanged += new System.EventHandler(this.control_changed);
            this.uiComboBoxLinkToSequence.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            // 
            // commandFieldControlReplyData
            // 
            resources.ApplyResources(this.commandFieldControlReplyData, "commandFieldControlReplyData");
            this.commandFieldControlReplyData.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.commandFieldControlReplyData.ChecksumColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.commandFieldControlReplyData.ChecksumStartIndex = 0;
            this.commandFieldControlReplyData.ChecksumStopIndex = 0;
            this.commandFieldControlReplyData.ChecksumTargetIndex = 0;
            this.commandFieldControlReplyData.ChecksumType = "";
            this.commandFieldControlReplyData.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldControlReplyData.Name = "commandFieldControlReplyData";
            this.commandFieldControlReplyData.ShowToolTips = false;
            this.commandFieldControlReplyData.TextBoxBackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.commandFieldControlReplyData.TextBoxBackgroundColorActive = System.Drawing.Color.FromArgb(169, 169, 169);
            this.commandFieldControlReplyData.TextBoxesText = "";
            this.commandFieldControlReplyData.TextBoxFont = null;
            this.commandFieldControlReplyData.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.Char;
            this.commandFieldControlReplyData.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControlReplyData.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControlReplyData.TextBoxFirstVolumeCountColor = System.Drawing.Color.FromArgb(153, 50, 204);
            this.commandFieldControlReplyData.TextBoxWidth = 15;
            this.commandFieldControlReplyData.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(this.commandFieldControlReplyData_OnTextBoxListFull);
            this.commandFieldControlReplyData.OnTextBoxMouseDown += new CommandFieldControl.TextBoxMouseDownEventHandler(this.commandFieldControlReplyData_OnTextBoxMouseDown);
            this.commandFieldControlReplyData.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_changed);
            this.commandFieldControlReplyData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.commandFieldControlReplyData.OnWhiteSpaceMouseDown += new CommandFieldControl.WhiteSpaceMouseDownEventHandler(this.commandFieldControlReplyData_OnWhiteSpaceMouseDown);
            this.commandFieldControlReplyData.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(this.commandFieldControlReplyData_OnTextBoxEntered);
            // 
            // FeedbackSequenceReplyControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelCaption);
            this.Controls.Add(this.commandFieldControlReplyData);
            this.Controls.Add(this.uiComboBoxLinkToSequence);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(682, 27);
            this.Name = "FeedbackSequenceReplyControl";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelCaption;
        private CommandFieldControl commandFieldControlReplyData;
        private Janus.Windows.EditControls.UIComboBox uiComboBoxLinkToSequence;
    }
}
