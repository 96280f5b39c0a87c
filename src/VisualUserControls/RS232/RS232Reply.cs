/*
 * A single shared WinForms panel edits the reply part of one command node: the expected bytes,
 * held in a command field, and a seek offset. InitializeUserControl binds the node and loads both
 * controls while isDrawing is set, and afterwards every user edit reaches the node through
 * control_Changed and UpdateControl. Focus reports from the command field are forwarded through
 * OnTextBoxEnter and pick the target of Copy, Cut, Paste and InsertSpecialCharacter. Unlike the
 * refresh panel, it has no byte-delay settings or test button, and ConnectionType is only stored.
 */
using ZenveDor.Localization;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using Janus.Windows.UI.StateManagement;
using static ZenveDor.Settings;

namespace ZenveDor.VisualUserControls.RS232
{
    public class RS232Reply : UserControl
    {
        /// <summary>
        /// Stays null until a text box of the field gains focus, and until then the clipboard
        /// methods return false.
        /// </summary>
        CommandFieldControl activeCFC = null;

        /// <summary>
        /// The only instance, created by the static constructor; the private constructor makes
        /// every caller share it and its bound node.
        /// </summary>
        private static readonly RS232Reply instance;
        private GlobalHelperMethods methods = null;
        /// <summary>
        /// Set during InitializeUserControl so that loading values does not trigger writes back to
        /// the node.
        /// </summary>
        private bool isDrawing = false;
        private XmlNode xmlNode;
        private XMLDataHolder device;
        private XMLDataHolder.ConnectionType connectionType;

        public delegate void TextBoxEnterEventHandler(int pos, string ascii, string dec, string hex);
        /// <summary>
        /// Starts with an empty delegate, so raising it needs no null check.
        /// </summary>
        public event TextBoxEnterEventHandler OnTextBoxEnter = delegate(int c, string e, string i, string m) { };

        static RS232Reply()
        {
            instance = new RS232Reply();
        }

        /// <summary>
        /// A failure while building the controls or wiring events shows a message and asks the
        /// application to exit.
        /// </summary>
        private RS232Reply()
        {
            try
            {
                InitializeComponent();
                methods = new GlobalHelperMethods();

                // Add Event Handler
                commandFieldControl1.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(commandFieldControl_OnTextBoxEntered);
                commandFieldControl1.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(commandFieldControl_OnTextBoxListFull);
            }
            catch (DalroriaException e)
            {
                MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ApplicationError4, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        /// <summary>
        /// Passes the position and value renderings on to subscribers and records the field for the
        /// clipboard methods.
        /// </summary>
        private void commandFieldControl_OnTextBoxEntered(CommandFieldControl cfc, int tbNumber, string ascii, string dec, string hex)
        {
            OnTextBoxEnter(tbNumber, ascii, dec, hex);
            activeCFC = cfc;
        }

        /// <summary>
        /// Reports the field's box limit in the localized message; InitializeComponent sets that
        /// limit to 250.
        /// </summary>
        private void commandFieldControl_OnTextBoxListFull(int maxNumber, EventArgs e)
        {
            MessageBox.Show(string.Format(Resources.MaximumNumberOfInputs, maxNumber), Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Hides the field while it is loaded from "Command/Data1", then loads the offset from
        /// "Command/SeekOffset". Any exception shows a message and asks the application to exit.
        /// </summary>
        public void InitializeUserControl(XmlNode xmlNode, XMLDataHolder device)
        {
            try
            {
                isDrawing = true;
                this.xmlNode = xmlNode;
                this.device = device;
                commandFieldControl1.Visible = false;
                methods.InitControl(commandFieldControl1, xmlNode, "Command/Data1");
                methods.InitControl(integerUpDownSeekOffset, xmlNode, "Command/SeekOffset");
                commandFieldControl1.Visible = true;
                isDrawing = false;
            }
            catch (DalroriaException e)
            {
                MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
                Application.Exit();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.ApplicationError4, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        public static RS232Reply Instance
        {
            get
            {
                return instance;
            }
        }

        public XmlNode XMLNode
        {
            get
            {
                return xmlNode;
            }
        }

        public XMLDataHolder.ConnectionType ConnectionType
        {
            get
            {
                return connectionType;
            }
            // Unlike the refresh panel, setting this only stores the value and changes no control.
            set
            {
                connectionType = value;
            }
        }

        private IContainer components = null;

        #region Control Events
        
        /// <summary>
        /// Returns false when no field has been focused; otherwise it returns the field's result,
        /// as Cut and Paste also do.
        /// </summary>
        public bool Copy()
        {
            if (activeCFC != null) return activeCFC.Copy();
            else return false;
        }

        public bool Cut()
        {
            if (activeCFC != null) return activeCFC.Cut();
            else return false;
        }

        public bool Paste()
        {
            if (activeCFC != null) return activeCFC.Paste();
            else return false;
        }

        /// <summary>
        /// Calls control_Changed with the field as sender, so an inserted character is saved like a
        /// typed one.
        /// </summary>
        public void InsertSpecialCharacter(string character)
        {
            try
            {
                if (activeCFC != null)
                {
                    activeCFC.InsertSpecialCharacter(character);
                    control_Changed(activeCFC, new EventArgs());
                }
            }
            catch (DalroriaException e)
            {
                MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
            }
        }

        /// <summary>
        /// InsertSpecialCharacter calls this directly as well as the control events do.
        /// </summary>
        private void control_Changed(object sender, System.EventArgs e)
        {
            try
            {
                // Every edit, whether to the reply bytes or the seek offset, is written back
                // through UpdateControl. Only DalroriaException is caught here, and other
                // exceptions propagate to the caller.
                if (!isDrawing) methods.UpdateControl(sender);
            }
            catch (DalroriaException i)
            {
                MessageBox.Show(i.DalroriaMessage, i.Type.ToString());
            }
        }

        /// <summary>
        /// The field is hidden while its input format changes.
        /// </summary>
        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat format)
        {
            try
            {
                commandFieldControl1.Visible = false;
                commandFieldControl1.SetInputFormat(format);
                commandFieldControl1.Visible = true;
            }
            catch (DalroriaException e)
            {
                MessageBox.Show(e.DalroriaMessage, e.Type.ToString());
            }
        }

        /// <summary>
        /// Selects the field first, then focuses its first text box.
        /// </summary>
        public void SetFocusToCommandField()
        {
            commandFieldControl1.Select();
            commandFieldControl1.SetFocusToFirstTextBox();
        }

        #endregion

        #region Vom Designer generierte Methoden

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also releases imageList1, which was created inside it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RS232Reply));
            this.label1 = new System.Windows.Forms.Label();
            this.integerUpDownSeekOffset = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.uiTabHeadline = new Janus.Windows.UI.Tab.UITab();
            this.labelHeadline2 = new System.Windows.Forms.Label();
            this.labelHeadline = new System.Windows.Forms.Label();
            this.commandFieldControl1 = new ZenveDor.CommandFieldControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // integerUpDownSeekOffset
            // 
            this.integerUpDownSeekOffset.HoverMode = Janus.Windows.GridEX.HoverMode.Parts;
            resources.ApplyResources(this.integerUpDownSeekOffset, "integerUpDownSeekOffset");
            this.integerUpDownSeekOffset.Name = "integerUpDownSeekOffset";
            this.integerUpDownSeekOffset.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.integerUpDownSeekOffset.ValueChanged += new System.EventHandler(this.control_Changed);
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
            this.commandFieldControl1.TextBoxesText = "";
            this.commandFieldControl1.TextBoxFont = null;
            this.commandFieldControl1.TextBoxInputType = ZenveDor.CommandFieldControl.TextBoxInputFormat.Hex;
            this.commandFieldControl1.TextBoxTextColor = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxTextColorActive = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxFirstVolumeCountColor = System.Drawing.Color.Empty;
            this.commandFieldControl1.TextBoxWidth = 20;
            this.commandFieldControl1.OnTextChangedE += new ZenveDor.CommandFieldControl.TextChangedEventHandler(this.control_Changed);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "rs232test_normal32.png");
            this.imageList1.Images.SetKeyName(1, "rs232test_hover32.png");
            // 
            // RS232Reply
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.uiTabHeadline);
            this.Controls.Add(this.labelHeadline2);
            this.Controls.Add(this.labelHeadline);
            this.Controls.Add(this.integerUpDownSeekOffset);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.commandFieldControl1);
            this.DoubleBuffered = true;
            this.Name = "RS232Reply";
            ((System.ComponentModel.ISupportInitialize)(this.uiTabHeadline)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Its ValueChanged event goes to control_Changed, so each change of the offset is saved
        /// once loading is done.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownSeekOffset;
        private CommandFieldControl commandFieldControl1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.UI.Tab.UITab uiTabHeadline;
        private System.Windows.Forms.Label labelHeadline2;
        private System.Windows.Forms.Label labelHeadline;
        private System.Windows.Forms.ImageList imageList1;
        #endregion
    }
}
