using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using System.Resources;
using Janus.Windows.UI.Tab;


namespace ZenveDor.VisualUserControls.RS232
{
    partial class FeedbackSequenceControl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Alle verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeedbackSequenceControl));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.uiComboBoxBehavior = new Janus.Windows.EditControls.UIComboBox();
            this.integerUpDownRequestIntervalInSec = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.labelCaption = new System.Windows.Forms.Label();
            this.uiButtonTestRequestCommand = new Janus.Windows.EditControls.UIButton();
            this.commandFieldControlRequestData = new ZenveDor.CommandFieldControl();
            this.SuspendLayout();
            // 
            // uiComboBoxBehavior
            // 
            this.uiComboBoxBehavior.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.uiComboBoxBehavior.HoverMode = Janus.Windows.EditControls.HoverMode.Highlight;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem1, "uiComboBoxItem1");
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            resources.ApplyResources(uiComboBoxItem2, "uiComboBoxItem2");
            this.uiComboBoxBehavior.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            resources.ApplyResources(this.uiComboBoxBehavior, "uiComboBoxBehavior");
            this.uiComboBoxBehavior.Name = "uiComboBoxBehavior";
            this.uiComboBoxBehavior.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiComboBoxBehavior.SelectedIndexChanged += new System.EventHandler(this.control_Changed);
            this.uiComboBoxBehavior.SelectedItemChanged += new System.EventHandler(this.uiComboBoxBehavior_SelectedItemChanged);
            this.uiComboBoxBehavior.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            // 
            // integerUpDownRequestIntervalInSec
            // 
            resources.ApplyResources(this.integerUpDownRequestIntervalInSec, "integerUpDownRequestIntervalInSec");
            this.integerUpDownRequestIntervalInSec.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.integerUpDownRequestIntervalInSec.Maximum = 1000000;
            this.integerUpDownRequestIntervalInSec.Name = "integerUpDownRequestIntervalInSec";
            this.integerUpDownRequestIntervalInSec.UpDownStyle = Janus.Windows.GridEX.UpDownStyle.UpAndDown;
            this.integerUpDownRequestIntervalInSec.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownRequestIntervalInSec.ValueChanged += new System.EventHandler(this.control_Changed);
            this.integerUpDownRequestIntervalInSec.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            // 
            // labelCaption
            // 
            resources.ApplyResources(this.labelCaption, "labelCaption");
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.MouseLeave += new System.EventHandler(this.labelCaption_MouseLeave);
            this.labelCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.labelCaption.MouseEnter += new System.EventHandler(this.labelCaption_MouseEnter);
            // 
            // uiButtonTestRequestCommand
            // 
            resources.ApplyResources(this.uiButtonTestRequestCommand, "uiButtonTestRequestCommand");
            this.uiButtonTestRequestCommand.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTestRequestCommand.HighlightActiveButton = false;
            this.uiButtonTestRequestCommand.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Middle;
            this.uiButtonTestRequestCommand.Name = "uiButtonTestRequestCommand";
            this.uiButtonTestRequestCommand.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTestRequestCommand.Click += new System.EventHandler(this.uiButtonTestRequestCommand_Click);
            this.uiButtonTestRequestCommand.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            // 
            // commandFieldControlRequestData
            // 
            resources.ApplyResources(this.commandFieldControlRequestData, "commandFieldControlRequestData");
            this.commandFieldControlRequestData.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.commandFieldControlRequestData.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.commandFieldControlRequestData.ChecksumStartIndex = 0;
            this.commandFieldControlRequestData.ChecksumStopIndex = 0;
            this.commandFieldControlRequestData.ChecksumTargetIndex = 0;
            this.commandFieldControlRequestData.ChecksumType = "";
            this.commandFieldControlRequestData.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldControlRequestData.Name = "commandFieldControlRequestData";
            this.commandFieldControlRequestData.ShowToolTips = false;
            this.commandFieldControlRequestData.TextBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.commandFieldControlRequestData.TextBoxBackgroundColorActive = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.commandFieldControlRequestData.TextBoxesText = "";
            this.commandFieldControlRequestData.TextBoxFont = null;
            this.commandFieldControlRequestData.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Char;
            this.commandFieldControlRequestData.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControlRequestData.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControlRequestData.TextBoxFirstVolumeCountColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(50)))), ((int)(((byte)(204)))));
            this.commandFieldControlRequestData.TextBoxWidth = 15;
            this.commandFieldControlRequestData.OnTextBoxListFull += new ZenveDor.CommandFieldControl.TextBoxListFullEventHandler(this.commandFieldControlRequestData_OnTextBoxListFull);
            this.commandFieldControlRequestData.OnTextBoxMouseDown += new ZenveDor.CommandFieldControl.TextBoxMouseDownEventHandler(this.commandFieldControlRequestData_OnTextBoxMouseDown);
            this.commandFieldControlRequestData.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            this.commandFieldControlRequestData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.control_MouseDown);
            this.commandFieldControlRequestData.OnWhiteSpaceMouseDown += new ZenveDor.CommandFieldControl.WhiteSpaceMouseDownEventHandler(this.commandFieldControlRequestData_OnWhiteSpaceMouseDown);
            this.commandFieldControlRequestData.OnTextBoxEntered += new ZenveDor.CommandFieldControl.TextBoxEnterEventHandler(this.commandFieldControlRequestData_OnTextBoxEntered);
            // 
            // FeedbackSequenceControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.uiButtonTestRequestCommand);
            this.Controls.Add(this.labelCaption);
            this.Controls.Add(this.integerUpDownRequestIntervalInSec);
            this.Controls.Add(this.commandFieldControlRequestData);
            this.Controls.Add(this.uiComboBoxBehavior);
            this.DoubleBuffered = true;
            this.MaximumSize = new System.Drawing.Size(0, 27);
            this.MinimumSize = new System.Drawing.Size(800, 27);
            this.Name = "FeedbackSequenceControl";
            this.MouseLeave += new System.EventHandler(this.FeedbackSequenceControl_MouseLeave);
            this.MouseEnter += new System.EventHandler(this.FeedbackSequenceControl_MouseEnter);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIComboBox uiComboBoxBehavior;
        private ZenveDor.CommandFieldControl commandFieldControlRequestData;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownRequestIntervalInSec;
        private System.Windows.Forms.Label labelCaption;
        private Janus.Windows.EditControls.UIButton uiButtonTestRequestCommand;
    }
}
