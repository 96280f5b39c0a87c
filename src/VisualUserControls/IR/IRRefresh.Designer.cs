using Janus.Windows.GridEX.EditControls;
using ZenveDor;

namespace ZenveDor.VisualUserControls.IR
{
    partial class IRRefresh : System.Windows.Forms.UserControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IRRefresh));
            this.uiButtonTest1 = new Janus.Windows.EditControls.UIButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.uiTabHeadline = new Janus.Windows.UI.Tab.UITab();
            this.labelHeadline2 = new System.Windows.Forms.Label();
            this.labelHeadline = new System.Windows.Forms.Label();
            this.editBoxDescription = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.integerUpDownKeyboardlocktime = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.commandFieldControl1 = new CommandFieldControl();
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).BeginInit();
            this.SuspendLayout();
            // 
            // uiButtonTest1
            // 
            resources.ApplyResources(this.uiButtonTest1, "uiButtonTest1");
            this.uiButtonTest1.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.uiButtonTest1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uiButtonTest1.HighlightActiveButton = false;
            this.uiButtonTest1.ImageList = this.imageList1;
            this.uiButtonTest1.Name = "uiButtonTest1";
            this.uiButtonTest1.StateStyles.FormatStyle.BackColor = System.Drawing.Color.Transparent;
            this.uiButtonTest1.Click += new System.EventHandler(this.uiButtonTest1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "IRlearn_hover48.png");
            this.imageList1.Images.SetKeyName(1, "IRlearn_normal48.png");
            // 
            // uiTabHeadline
            // 
            resources.ApplyResources(this.uiTabHeadline, "uiTabHeadline");
            this.uiTabHeadline.Name = "uiTabHeadline";
            this.uiTabHeadline.TabStop = false;
            this.uiTabHeadline.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
            // 
            // labelHeadline2
            // 
            resources.ApplyResources(this.labelHeadline2, "labelHeadline2");
            this.labelHeadline2.Name = "labelHeadline2";
            // 
            // labelHeadline
            // 
            resources.ApplyResources(this.labelHeadline, "labelHeadline");
            this.labelHeadline.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125)))));
            this.labelHeadline.Name = "labelHeadline";
            // 
            // editBoxDescription
            // 
            resources.ApplyResources(this.editBoxDescription, "editBoxDescription");
            this.editBoxDescription.Multiline = true;
            this.editBoxDescription.Name = "editBoxDescription";
            this.editBoxDescription.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBoxDescription.TextChanged += new System.EventHandler(this.control_Changed);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // integerUpDownKeyboardlocktime
            // 
            this.integerUpDownKeyboardlocktime.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            resources.ApplyResources(this.integerUpDownKeyboardlocktime, "integerUpDownKeyboardlocktime");
            this.integerUpDownKeyboardlocktime.Maximum = 255;
            this.integerUpDownKeyboardlocktime.Name = "integerUpDownKeyboardlocktime";
            this.integerUpDownKeyboardlocktime.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDownKeyboardlocktime.Value = 2;
            this.integerUpDownKeyboardlocktime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownKeyboardlocktime.ValueChanged += new System.EventHandler(this.control_Changed);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // commandFieldControl1
            // 
            resources.ApplyResources(this.commandFieldControl1, "commandFieldControl1");
            this.commandFieldControl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.commandFieldControl1.ChecksumColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.commandFieldControl1.ChecksumStartIndex = 0;
            this.commandFieldControl1.ChecksumStopIndex = 0;
            this.commandFieldControl1.ChecksumTargetIndex = 0;
            this.commandFieldControl1.ChecksumType = "";
            this.commandFieldControl1.MaximumNumberOfTextBoxes = ((uint)(250u));
            this.commandFieldControl1.Name = "commandFieldControl1";
            this.commandFieldControl1.ShowToolTips = false;
            this.commandFieldControl1.TextBoxBackgroundColor = System.Drawing.Color.White;
            this.commandFieldControl1.TextBoxBackgroundColorActive = System.Drawing.Color.DarkGray;
            this.commandFieldControl1.TextBoxesText = " ";
            this.commandFieldControl1.TextBoxFont = null;
            this.commandFieldControl1.TextBoxInputType = CommandFieldControl.TextBoxInputFormat.IR;
            this.commandFieldControl1.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxWidth = 15;
            this.commandFieldControl1.OnTextChangedE += new CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // IRRefresh
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.uiButtonTest1);
            this.Controls.Add(this.uiTabHeadline);
            this.Controls.Add(this.labelHeadline2);
            this.Controls.Add(this.labelHeadline);
            this.Controls.Add(this.editBoxDescription);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.integerUpDownKeyboardlocktime);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.commandFieldControl1);
            this.DoubleBuffered = true;
            this.Name = "IRRefresh";
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Janus.Windows.EditControls.UIButton uiButtonTest1;
        private System.Windows.Forms.ImageList imageList1;
        private Janus.Windows.UI.Tab.UITab uiTabHeadline;
        private System.Windows.Forms.Label labelHeadline2;
        private System.Windows.Forms.Label labelHeadline;
        private  Janus.Windows.GridEX.EditControls.EditBox editBoxDescription;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownKeyboardlocktime;
        private System.Windows.Forms.Label label1;
        private CommandFieldControl commandFieldControl1;
    }
}
