namespace ZenveDor.VisualUserControls.LAN
{
    partial class LanTimings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZenveDor.VisualUserControls.LAN.LanTimings));
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelTimingWarmup = new System.Windows.Forms.Label();
            this.labelPreventpoweroff = new System.Windows.Forms.Label();
            this.labelTimingCoolDown = new System.Windows.Forms.Label();
            this.labelTimingSourceChange = new System.Windows.Forms.Label();
            this.integerUpDownTimingWarmup = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDownPreventPowerOff = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDownTimingCoolDown = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDownTimingSourceChange = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDownTimingControlChange = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.labelTimingControlChange = new System.Windows.Forms.Label();
            this.uiButtonTimingWarmup = new Janus.Windows.EditControls.UIButton();
            this.imageList32 = new System.Windows.Forms.ImageList(this.components);
            this.uiButtonTimingDeviceReady = new Janus.Windows.EditControls.UIButton();
            this.uiButtonTimingCoolDown = new Janus.Windows.EditControls.UIButton();
            this.uiButtonTimingSourceChange = new Janus.Windows.EditControls.UIButton();
            this.uiButtonTimingControlChange = new Janus.Windows.EditControls.UIButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panelControls = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.officeFormAdorner1 = new Janus.Windows.Ribbon.OfficeFormAdorner(this.components);
            this.tableLayoutPanel3.SuspendLayout();
            this.panelControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.labelTimingWarmup, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelPreventpoweroff, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelTimingCoolDown, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelTimingSourceChange, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.integerUpDownTimingWarmup, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.integerUpDownPreventPowerOff, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.integerUpDownTimingCoolDown, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.integerUpDownTimingSourceChange, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.integerUpDownTimingControlChange, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.labelTimingControlChange, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.uiButtonTimingWarmup, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.uiButtonTimingDeviceReady, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.uiButtonTimingCoolDown, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.uiButtonTimingSourceChange, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.uiButtonTimingControlChange, 3, 4);
            this.tableLayoutPanel3.Controls.Add(this.label6, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label7, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.label8, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.label9, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.label10, 2, 4);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(326, 193);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // labelTimingWarmup
            // 
            this.labelTimingWarmup.AutoSize = true;
            this.labelTimingWarmup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTimingWarmup.Location = new System.Drawing.Point(3, 5);
            this.labelTimingWarmup.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.labelTimingWarmup.Name = "labelTimingWarmup";
            this.labelTimingWarmup.Size = new System.Drawing.Size(50, 13);
            this.labelTimingWarmup.TabIndex = 0;
            this.labelTimingWarmup.Text = "Warm up";
            // 
            // labelPreventpoweroff
            // 
            this.labelPreventpoweroff.AutoSize = true;
            this.labelPreventpoweroff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPreventpoweroff.Location = new System.Drawing.Point(3, 43);
            this.labelPreventpoweroff.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.labelPreventpoweroff.Name = "labelPreventpoweroff";
            this.labelPreventpoweroff.Size = new System.Drawing.Size(91, 13);
            this.labelPreventpoweroff.TabIndex = 3;
            this.labelPreventpoweroff.Text = "Prevent power off";
            // 
            // labelTimingCoolDown
            // 
            this.labelTimingCoolDown.AutoSize = true;
            this.labelTimingCoolDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTimingCoolDown.Location = new System.Drawing.Point(3, 81);
            this.labelTimingCoolDown.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.labelTimingCoolDown.Name = "labelTimingCoolDown";
            this.labelTimingCoolDown.Size = new System.Drawing.Size(57, 13);
            this.labelTimingCoolDown.TabIndex = 6;
            this.labelTimingCoolDown.Text = "Cool down";
            // 
            // labelTimingSourceChange
            // 
            this.labelTimingSourceChange.AutoSize = true;
            this.labelTimingSourceChange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTimingSourceChange.Location = new System.Drawing.Point(3, 119);
            this.labelTimingSourceChange.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.labelTimingSourceChange.Name = "labelTimingSourceChange";
            this.labelTimingSourceChange.Size = new System.Drawing.Size(80, 13);
            this.labelTimingSourceChange.TabIndex = 9;
            this.labelTimingSourceChange.Text = "Source change";
            // 
            // integerUpDownTimingWarmup
            // 
            this.integerUpDownTimingWarmup.Location = new System.Drawing.Point(100, 3);
            this.integerUpDownTimingWarmup.Maximum = 10000;
            this.integerUpDownTimingWarmup.Name = "integerUpDownTimingWarmup";
            this.integerUpDownTimingWarmup.Size = new System.Drawing.Size(73, 20);
            this.integerUpDownTimingWarmup.TabIndex = 1;
            this.integerUpDownTimingWarmup.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.integerUpDownTimingWarmup.Value = 2;
            this.integerUpDownTimingWarmup.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // integerUpDownPreventPowerOff
            // 
            this.integerUpDownPreventPowerOff.Location = new System.Drawing.Point(100, 41);
            this.integerUpDownPreventPowerOff.Maximum = 10000;
            this.integerUpDownPreventPowerOff.Name = "integerUpDownPreventPowerOff";
            this.integerUpDownPreventPowerOff.Size = new System.Drawing.Size(73, 20);
            this.integerUpDownPreventPowerOff.TabIndex = 4;
            this.integerUpDownPreventPowerOff.Value = 2;
            this.integerUpDownPreventPowerOff.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // integerUpDownTimingCoolDown
            // 
            this.integerUpDownTimingCoolDown.Location = new System.Drawing.Point(100, 79);
            this.integerUpDownTimingCoolDown.Maximum = 10000;
            this.integerUpDownTimingCoolDown.Name = "integerUpDownTimingCoolDown";
            this.integerUpDownTimingCoolDown.Size = new System.Drawing.Size(73, 20);
            this.integerUpDownTimingCoolDown.TabIndex = 7;
            this.integerUpDownTimingCoolDown.Value = 2;
            this.integerUpDownTimingCoolDown.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // integerUpDownTimingSourceChange
            // 
            this.integerUpDownTimingSourceChange.Location = new System.Drawing.Point(100, 117);
            this.integerUpDownTimingSourceChange.Maximum = 255;
            this.integerUpDownTimingSourceChange.Name = "integerUpDownTimingSourceChange";
            this.integerUpDownTimingSourceChange.Size = new System.Drawing.Size(73, 20);
            this.integerUpDownTimingSourceChange.TabIndex = 10;
            this.integerUpDownTimingSourceChange.Value = 2;
            this.integerUpDownTimingSourceChange.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // integerUpDownTimingControlChange
            // 
            this.integerUpDownTimingControlChange.Location = new System.Drawing.Point(100, 155);
            this.integerUpDownTimingControlChange.Maximum = 255;
            this.integerUpDownTimingControlChange.Name = "integerUpDownTimingControlChange";
            this.integerUpDownTimingControlChange.Size = new System.Drawing.Size(73, 20);
            this.integerUpDownTimingControlChange.TabIndex = 13;
            this.integerUpDownTimingControlChange.Value = 2;
            this.integerUpDownTimingControlChange.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // labelTimingControlChange
            // 
            this.labelTimingControlChange.AutoSize = true;
            this.labelTimingControlChange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTimingControlChange.Location = new System.Drawing.Point(3, 157);
            this.labelTimingControlChange.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.labelTimingControlChange.Name = "labelTimingControlChange";
            this.labelTimingControlChange.Size = new System.Drawing.Size(79, 13);
            this.labelTimingControlChange.TabIndex = 12;
            this.labelTimingControlChange.Text = "Control change";
            // 
            // uiButtonTimingWarmup
            // 
            this.uiButtonTimingWarmup.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTimingWarmup.ImageKey = "clock32.png";
            this.uiButtonTimingWarmup.ImageList = this.imageList32;
            this.uiButtonTimingWarmup.ImageSize = new System.Drawing.Size(32, 32);
            this.uiButtonTimingWarmup.Location = new System.Drawing.Point(230, 3);
            this.uiButtonTimingWarmup.Name = "uiButtonTimingWarmup";
            this.uiButtonTimingWarmup.Size = new System.Drawing.Size(31, 32);
            this.uiButtonTimingWarmup.TabIndex = 2;
            this.uiButtonTimingWarmup.UseThemes = false;
            this.uiButtonTimingWarmup.Click += new System.EventHandler(this.UiButtonTimingClick);
            // 
            // imageList32
            // 
            this.imageList32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList32.ImageStream")));
            this.imageList32.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList32.Images.SetKeyName(0, "left32.png");
            this.imageList32.Images.SetKeyName(1, "right32.png");
            this.imageList32.Images.SetKeyName(2, "right232.png");
            this.imageList32.Images.SetKeyName(3, "plus32.png");
            this.imageList32.Images.SetKeyName(4, "clock32.png");
            this.imageList32.Images.SetKeyName(5, "clock_reset32.png");
            this.imageList32.Images.SetKeyName(6, "clock_run32.png");
            this.imageList32.Images.SetKeyName(7, "clock_stop32.png");
            this.imageList32.Images.SetKeyName(8, "connectionDiagram32.png");
            this.imageList32.Images.SetKeyName(9, "connectionDiagramAdd32.png");
            this.imageList32.Images.SetKeyName(10, "connectionDiagramRemove32.png");
            this.imageList32.Images.SetKeyName(11, "IRlearn_hover48.png");
            this.imageList32.Images.SetKeyName(12, "IRlearn_normal48.png");
            this.imageList32.Images.SetKeyName(13, "control32.png");
            this.imageList32.Images.SetKeyName(14, "sourceAdd32.png");
            this.imageList32.Images.SetKeyName(15, "up_down32.png");
            // 
            // uiButtonTimingDeviceReady
            // 
            this.uiButtonTimingDeviceReady.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTimingDeviceReady.ImageKey = "clock32.png";
            this.uiButtonTimingDeviceReady.ImageList = this.imageList32;
            this.uiButtonTimingDeviceReady.ImageSize = new System.Drawing.Size(32, 32);
            this.uiButtonTimingDeviceReady.Location = new System.Drawing.Point(230, 41);
            this.uiButtonTimingDeviceReady.Name = "uiButtonTimingDeviceReady";
            this.uiButtonTimingDeviceReady.Size = new System.Drawing.Size(31, 32);
            this.uiButtonTimingDeviceReady.TabIndex = 5;
            this.uiButtonTimingDeviceReady.UseThemes = false;
            this.uiButtonTimingDeviceReady.Click += new System.EventHandler(this.UiButtonTimingClick);
            // 
            // uiButtonTimingCoolDown
            // 
            this.uiButtonTimingCoolDown.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTimingCoolDown.ImageKey = "clock32.png";
            this.uiButtonTimingCoolDown.ImageList = this.imageList32;
            this.uiButtonTimingCoolDown.ImageSize = new System.Drawing.Size(32, 32);
            this.uiButtonTimingCoolDown.Location = new System.Drawing.Point(230, 79);
            this.uiButtonTimingCoolDown.Name = "uiButtonTimingCoolDown";
            this.uiButtonTimingCoolDown.Size = new System.Drawing.Size(31, 32);
            this.uiButtonTimingCoolDown.TabIndex = 8;
            this.uiButtonTimingCoolDown.UseThemes = false;
            this.uiButtonTimingCoolDown.Click += new System.EventHandler(this.UiButtonTimingClick);
            // 
            // uiButtonTimingSourceChange
            // 
            this.uiButtonTimingSourceChange.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTimingSourceChange.ImageKey = "clock32.png";
            this.uiButtonTimingSourceChange.ImageList = this.imageList32;
            this.uiButtonTimingSourceChange.ImageSize = new System.Drawing.Size(32, 32);
            this.uiButtonTimingSourceChange.Location = new System.Drawing.Point(230, 117);
            this.uiButtonTimingSourceChange.Name = "uiButtonTimingSourceChange";
            this.uiButtonTimingSourceChange.Size = new System.Drawing.Size(31, 32);
            this.uiButtonTimingSourceChange.TabIndex = 11;
            this.uiButtonTimingSourceChange.UseThemes = false;
            this.uiButtonTimingSourceChange.Click += new System.EventHandler(this.UiButtonTimingClick);
            // 
            // uiButtonTimingControlChange
            // 
            this.uiButtonTimingControlChange.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.uiButtonTimingControlChange.ImageKey = "clock32.png";
            this.uiButtonTimingControlChange.ImageList = this.imageList32;
            this.uiButtonTimingControlChange.ImageSize = new System.Drawing.Size(32, 32);
            this.uiButtonTimingControlChange.Location = new System.Drawing.Point(230, 155);
            this.uiButtonTimingControlChange.Name = "uiButtonTimingControlChange";
            this.uiButtonTimingControlChange.Size = new System.Drawing.Size(31, 32);
            this.uiButtonTimingControlChange.TabIndex = 14;
            this.uiButtonTimingControlChange.UseThemes = false;
            this.uiButtonTimingControlChange.Click += new System.EventHandler(this.UiButtonTimingClick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(177, 5);
            this.label6.Margin = new System.Windows.Forms.Padding(1, 5, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "seconds";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(177, 43);
            this.label7.Margin = new System.Windows.Forms.Padding(1, 5, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "seconds";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(177, 81);
            this.label8.Margin = new System.Windows.Forms.Padding(1, 5, 3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "seconds";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(177, 119);
            this.label9.Margin = new System.Windows.Forms.Padding(1, 5, 3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "seconds";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(177, 157);
            this.label10.Margin = new System.Windows.Forms.Padding(1, 5, 3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "seconds";
            // 
            // panelControls
            // 
            this.panelControls.Controls.Add(this.buttonOK);
            this.panelControls.Controls.Add(this.buttonCancel);
            this.panelControls.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControls.Location = new System.Drawing.Point(0, 193);
            this.panelControls.Name = "panelControls";
            this.panelControls.Size = new System.Drawing.Size(326, 35);
            this.panelControls.TabIndex = 5;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(94, 6);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(177, 6);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // officeFormAdorner1
            // 
            this.officeFormAdorner1.ApplicationName = "ZalroLia";
            this.officeFormAdorner1.Form = this;
            this.officeFormAdorner1.Office2007CustomColor = System.Drawing.Color.Empty;
            // 
            // LanTimings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(326, 291);
            this.Controls.Add(this.panelControls);
            this.Controls.Add(this.tableLayoutPanel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LanTimings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Timings";
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panelControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.officeFormAdorner1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label labelTimingWarmup;
        private System.Windows.Forms.Label labelPreventpoweroff;
        private System.Windows.Forms.Label labelTimingCoolDown;
        private System.Windows.Forms.Label labelTimingSourceChange;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimingWarmup;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownPreventPowerOff;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimingCoolDown;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimingSourceChange;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimingControlChange;
        private System.Windows.Forms.Label labelTimingControlChange;
        private Janus.Windows.EditControls.UIButton uiButtonTimingWarmup;
        private Janus.Windows.EditControls.UIButton uiButtonTimingDeviceReady;
        private Janus.Windows.EditControls.UIButton uiButtonTimingCoolDown;
        private Janus.Windows.EditControls.UIButton uiButtonTimingSourceChange;
        private Janus.Windows.EditControls.UIButton uiButtonTimingControlChange;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panelControls;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ImageList imageList32;
        private Janus.Windows.Ribbon.OfficeFormAdorner officeFormAdorner1;
    }
}
