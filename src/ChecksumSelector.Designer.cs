namespace ZenveDor {
    partial class ChecksumSelector {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
          this.components = new System.ComponentModel.Container();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChecksumSelector));
          Janus.Windows.Common.SuperTipSettings superTipSettings1 = new Janus.Windows.Common.SuperTipSettings();
          Janus.Windows.Common.SuperTipSettings superTipSettings2 = new Janus.Windows.Common.SuperTipSettings();
          Janus.Windows.Common.SuperTipSettings superTipSettings3 = new Janus.Windows.Common.SuperTipSettings();
          this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
          this.uiTabPageSelect = new Janus.Windows.UI.Tab.UITabPage();
          this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
          this.labelInfoPage1 = new System.Windows.Forms.Label();
          this.uiButtonPage1Next = new Janus.Windows.EditControls.UIButton();
          this.integerUpDownEndByte = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
          this.integerUpDownStartByte = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
          this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
          this.label1Page1 = new System.Windows.Forms.Label();
          this.uiTabPageChecksumByte = new Janus.Windows.UI.Tab.UITabPage();
          this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
          this.labelInfoPage2 = new System.Windows.Forms.Label();
          this.uiButtonPage2Back = new Janus.Windows.EditControls.UIButton();
          this.uiButtonPage2Next = new Janus.Windows.EditControls.UIButton();
          this.integerUpDownChecksumByte = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
          this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
          this.label1Page2 = new System.Windows.Forms.Label();
          this.uiTabPageChecksumType = new Janus.Windows.UI.Tab.UITabPage();
          this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
          this.labelInfoPage3 = new System.Windows.Forms.Label();
          this.uiButtonPage3Back = new Janus.Windows.EditControls.UIButton();
          this.uiButtonPage3Done = new Janus.Windows.EditControls.UIButton();
          this.uiComboBoxType = new Janus.Windows.EditControls.UIComboBox();
          this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
          this.label1Page3 = new System.Windows.Forms.Label();
          this.janusSuperTip1 = new Janus.Windows.Common.JanusSuperTip(this.components);
          ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
          this.uiTab1.SuspendLayout();
          this.uiTabPageSelect.SuspendLayout();
          this.tableLayoutPanel4.SuspendLayout();
          this.tableLayoutPanel1.SuspendLayout();
          this.uiTabPageChecksumByte.SuspendLayout();
          this.tableLayoutPanel5.SuspendLayout();
          this.tableLayoutPanel2.SuspendLayout();
          this.uiTabPageChecksumType.SuspendLayout();
          this.tableLayoutPanel6.SuspendLayout();
          this.tableLayoutPanel3.SuspendLayout();
          this.SuspendLayout();
          // 
          // uiTab1
          // 
          this.uiTab1.BackColor = System.Drawing.Color.White;
          resources.ApplyResources(this.uiTab1, "uiTab1");
          this.uiTab1.Name = "uiTab1";
          this.uiTab1.ShowTabs = false;
          this.uiTab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPageSelect,
            this.uiTabPageChecksumByte,
            this.uiTabPageChecksumType});
          this.uiTab1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
          // 
          // uiTabPageSelect
          // 
          this.uiTabPageSelect.Controls.Add(this.tableLayoutPanel4);
          this.uiTabPageSelect.Controls.Add(this.uiButtonPage1Next);
          this.uiTabPageSelect.Controls.Add(this.integerUpDownEndByte);
          this.uiTabPageSelect.Controls.Add(this.integerUpDownStartByte);
          this.uiTabPageSelect.Controls.Add(this.tableLayoutPanel1);
          resources.ApplyResources(this.uiTabPageSelect, "uiTabPageSelect");
          this.uiTabPageSelect.Name = "uiTabPageSelect";
          superTipSettings1.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_16x16;
          resources.ApplyResources(superTipSettings1, "superTipSettings1");
          superTipSettings1.HeaderImage = global::ZenveDor.Properties.Resources.help32;
          superTipSettings1.Image = ((System.Drawing.Image)(resources.GetObject("superTipSettings1.Image")));
          superTipSettings1.ImageListProvider = null;
          this.janusSuperTip1.SetSuperTip(this.uiTabPageSelect, superTipSettings1);
          this.uiTabPageSelect.TabStop = true;
          // 
          // tableLayoutPanel4
          // 
          resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
          this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
          this.tableLayoutPanel4.Controls.Add(this.labelInfoPage1, 0, 0);
          this.tableLayoutPanel4.Name = "tableLayoutPanel4";
          // 
          // labelInfoPage1
          // 
          resources.ApplyResources(this.labelInfoPage1, "labelInfoPage1");
          this.labelInfoPage1.BackColor = System.Drawing.Color.Transparent;
          this.labelInfoPage1.ForeColor = System.Drawing.Color.OrangeRed;
          this.labelInfoPage1.Name = "labelInfoPage1";
          // 
          // uiButtonPage1Next
          // 
          resources.ApplyResources(this.uiButtonPage1Next, "uiButtonPage1Next");
          this.uiButtonPage1Next.Name = "uiButtonPage1Next";
          this.uiButtonPage1Next.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
          this.uiButtonPage1Next.Click += new System.EventHandler(this.uiButtonPage1Next_Click);
          // 
          // integerUpDownEndByte
          // 
          this.integerUpDownEndByte.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
          resources.ApplyResources(this.integerUpDownEndByte, "integerUpDownEndByte");
          this.integerUpDownEndByte.Name = "integerUpDownEndByte";
          this.integerUpDownEndByte.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
          this.integerUpDownEndByte.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
          this.integerUpDownEndByte.TextChanged += new System.EventHandler(this.integerUpDown_TextChanged);
          // 
          // integerUpDownStartByte
          // 
          this.integerUpDownStartByte.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
          resources.ApplyResources(this.integerUpDownStartByte, "integerUpDownStartByte");
          this.integerUpDownStartByte.Name = "integerUpDownStartByte";
          this.integerUpDownStartByte.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
          this.integerUpDownStartByte.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
          this.integerUpDownStartByte.TextChanged += new System.EventHandler(this.integerUpDown_TextChanged);
          // 
          // tableLayoutPanel1
          // 
          resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
          this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
          this.tableLayoutPanel1.Controls.Add(this.label1Page1, 0, 0);
          this.tableLayoutPanel1.Name = "tableLayoutPanel1";
          // 
          // label1Page1
          // 
          resources.ApplyResources(this.label1Page1, "label1Page1");
          this.label1Page1.Name = "label1Page1";
          // 
          // uiTabPageChecksumByte
          // 
          this.uiTabPageChecksumByte.Controls.Add(this.tableLayoutPanel5);
          this.uiTabPageChecksumByte.Controls.Add(this.uiButtonPage2Back);
          this.uiTabPageChecksumByte.Controls.Add(this.uiButtonPage2Next);
          this.uiTabPageChecksumByte.Controls.Add(this.integerUpDownChecksumByte);
          this.uiTabPageChecksumByte.Controls.Add(this.tableLayoutPanel2);
          resources.ApplyResources(this.uiTabPageChecksumByte, "uiTabPageChecksumByte");
          this.uiTabPageChecksumByte.Name = "uiTabPageChecksumByte";
          superTipSettings2.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_16x16;
          resources.ApplyResources(superTipSettings2, "superTipSettings2");
          superTipSettings2.HeaderImage = global::ZenveDor.Properties.Resources.help32;
          superTipSettings2.Image = ((System.Drawing.Image)(resources.GetObject("superTipSettings2.Image")));
          superTipSettings2.ImageListProvider = null;
          this.janusSuperTip1.SetSuperTip(this.uiTabPageChecksumByte, superTipSettings2);
          this.uiTabPageChecksumByte.TabStop = true;
          // 
          // tableLayoutPanel5
          // 
          resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
          this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
          this.tableLayoutPanel5.Controls.Add(this.labelInfoPage2, 0, 0);
          this.tableLayoutPanel5.Name = "tableLayoutPanel5";
          // 
          // labelInfoPage2
          // 
          resources.ApplyResources(this.labelInfoPage2, "labelInfoPage2");
          this.labelInfoPage2.ForeColor = System.Drawing.Color.OrangeRed;
          this.labelInfoPage2.Name = "labelInfoPage2";
          // 
          // uiButtonPage2Back
          // 
          resources.ApplyResources(this.uiButtonPage2Back, "uiButtonPage2Back");
          this.uiButtonPage2Back.Name = "uiButtonPage2Back";
          this.uiButtonPage2Back.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
          this.uiButtonPage2Back.Click += new System.EventHandler(this.uiButtonPage2Back_Click);
          // 
          // uiButtonPage2Next
          // 
          resources.ApplyResources(this.uiButtonPage2Next, "uiButtonPage2Next");
          this.uiButtonPage2Next.Name = "uiButtonPage2Next";
          this.uiButtonPage2Next.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
          this.uiButtonPage2Next.Click += new System.EventHandler(this.uiButtonPage2Next_Click);
          // 
          // integerUpDownChecksumByte
          // 
          this.integerUpDownChecksumByte.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
          resources.ApplyResources(this.integerUpDownChecksumByte, "integerUpDownChecksumByte");
          this.integerUpDownChecksumByte.Name = "integerUpDownChecksumByte";
          this.integerUpDownChecksumByte.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
          this.integerUpDownChecksumByte.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
          this.integerUpDownChecksumByte.TextChanged += new System.EventHandler(this.integerUpDown_TextChanged);
          // 
          // tableLayoutPanel2
          // 
          resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
          this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
          this.tableLayoutPanel2.Controls.Add(this.label1Page2, 0, 0);
          this.tableLayoutPanel2.Name = "tableLayoutPanel2";
          // 
          // label1Page2
          // 
          resources.ApplyResources(this.label1Page2, "label1Page2");
          this.label1Page2.Name = "label1Page2";
          // 
          // uiTabPageChecksumType
          // 
          this.uiTabPageChecksumType.Controls.Add(this.tableLayoutPanel6);
          this.uiTabPageChecksumType.Controls.Add(this.uiButtonPage3Back);
          this.uiTabPageChecksumType.Controls.Add(this.uiButtonPage3Done);
          this.uiTabPageChecksumType.Controls.Add(this.uiComboBoxType);
          this.uiTabPageChecksumType.Controls.Add(this.tableLayoutPanel3);
          resources.ApplyResources(this.uiTabPageChecksumType, "uiTabPageChecksumType");
          this.uiTabPageChecksumType.Name = "uiTabPageChecksumType";
          superTipSettings3.FooterImage = global::ZenveDor.Properties.Resources._3D_Shadow_16x16;
          resources.ApplyResources(superTipSettings3, "superTipSettings3");
          superTipSettings3.HeaderImage = global::ZenveDor.Properties.Resources.help32;
          superTipSettings3.ImageListProvider = null;
          this.janusSuperTip1.SetSuperTip(this.uiTabPageChecksumType, superTipSettings3);
          this.uiTabPageChecksumType.TabStop = true;
          // 
          // tableLayoutPanel6
          // 
          resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
          this.tableLayoutPanel6.BackColor = System.Drawing.Color.Transparent;
          this.tableLayoutPanel6.Controls.Add(this.labelInfoPage3, 0, 0);
          this.tableLayoutPanel6.Name = "tableLayoutPanel6";
          // 
          // labelInfoPage3
          // 
          resources.ApplyResources(this.labelInfoPage3, "labelInfoPage3");
          this.labelInfoPage3.ForeColor = System.Drawing.Color.OrangeRed;
          this.labelInfoPage3.Name = "labelInfoPage3";
          // 
          // uiButtonPage3Back
          // 
          resources.ApplyResources(this.uiButtonPage3Back, "uiButtonPage3Back");
          this.uiButtonPage3Back.Name = "uiButtonPage3Back";
          this.uiButtonPage3Back.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
          this.uiButtonPage3Back.Click += new System.EventHandler(this.uiButtonPage3Back_Click);
          // 
          // uiButtonPage3Done
          // 
          resources.ApplyResources(this.uiButtonPage3Done, "uiButtonPage3Done");
          this.uiButtonPage3Done.Name = "uiButtonPage3Done";
          this.uiButtonPage3Done.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
          this.uiButtonPage3Done.Click += new System.EventHandler(this.uiButtonPage3Done_Click);
          // 
          // uiComboBoxType
          // 
          this.uiComboBoxType.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
          this.uiComboBoxType.HoverMode = Janus.Windows.EditControls.HoverMode.None;
          resources.ApplyResources(this.uiComboBoxType, "uiComboBoxType");
          this.uiComboBoxType.Name = "uiComboBoxType";
          this.uiComboBoxType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
          // 
          // tableLayoutPanel3
          // 
          resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
          this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
          this.tableLayoutPanel3.Controls.Add(this.label1Page3, 0, 0);
          this.tableLayoutPanel3.Name = "tableLayoutPanel3";
          // 
          // label1Page3
          // 
          resources.ApplyResources(this.label1Page3, "label1Page3");
          this.label1Page3.Name = "label1Page3";
          // 
          // janusSuperTip1
          // 
          this.janusSuperTip1.AutoPopDelay = 2000;
          this.janusSuperTip1.ImageList = null;
          this.janusSuperTip1.ShowAlways = true;
          // 
          // ChecksumSelector
          // 
          resources.ApplyResources(this, "$this");
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.Controls.Add(this.uiTab1);
          this.DoubleBuffered = true;
          this.Name = "ChecksumSelector";
          this.Load += new System.EventHandler(this.ChecksumSelector_Load);
          ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
          this.uiTab1.ResumeLayout(false);
          this.uiTabPageSelect.ResumeLayout(false);
          this.uiTabPageSelect.PerformLayout();
          this.tableLayoutPanel4.ResumeLayout(false);
          this.tableLayoutPanel4.PerformLayout();
          this.tableLayoutPanel1.ResumeLayout(false);
          this.tableLayoutPanel1.PerformLayout();
          this.uiTabPageChecksumByte.ResumeLayout(false);
          this.uiTabPageChecksumByte.PerformLayout();
          this.tableLayoutPanel5.ResumeLayout(false);
          this.tableLayoutPanel5.PerformLayout();
          this.tableLayoutPanel2.ResumeLayout(false);
          this.tableLayoutPanel2.PerformLayout();
          this.uiTabPageChecksumType.ResumeLayout(false);
          this.tableLayoutPanel6.ResumeLayout(false);
          this.tableLayoutPanel6.PerformLayout();
          this.tableLayoutPanel3.ResumeLayout(false);
          this.tableLayoutPanel3.PerformLayout();
          this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.Tab.UITab uiTab1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageSelect;
        private System.Windows.Forms.Label label1Page1;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownEndByte;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownStartByte;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageChecksumByte;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownChecksumByte;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1Page2;
        private Janus.Windows.EditControls.UIButton uiButtonPage2Back;
        private Janus.Windows.EditControls.UIButton uiButtonPage2Next;
        private Janus.Windows.UI.Tab.UITabPage uiTabPageChecksumType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label1Page3;
        private Janus.Windows.EditControls.UIButton uiButtonPage3Back;
        private Janus.Windows.EditControls.UIButton uiButtonPage3Done;
        private System.Windows.Forms.Label labelInfoPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label labelInfoPage3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label labelInfoPage2;
        private Janus.Windows.EditControls.UIComboBox uiComboBoxType;
        private Janus.Windows.Common.JanusSuperTip janusSuperTip1;
      private Janus.Windows.EditControls.UIButton uiButtonPage1Next;
    }
}
