/*
 * Binds one feedback-sequence XML node to a single editor row: a caption label, a Pull/Push
 * behavior combo, a request command in a CommandFieldControl, an interval box in seconds and a
 * test button. The full constructor stores the node and calls UpdateControls, which fills the
 * caption and selects the mode. The combo's SelectedItemChanged handler then shows or hides the
 * Pull-only fields and loads them from the node. Every edit goes straight back into the same node
 * through control_Changed. Any mouse-down on the row or its children raises
 * FeedbackSequenceSelected so the host can mark the row, and the host sets IsSelected.
 */
using System;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;

namespace ZenveDor.VisualUserControls.RS232
{
    public partial class FeedbackSequenceControl : UserControl, IDisposable
    {
        #region Variables

        /// <summary>
        /// Node edited in place: it must carry Mode and Caption attributes, a RequestCommand child
        /// and a RequestInterval child with a Value attribute, or the lookups below throw
        /// NullReferenceException.
        /// </summary>
        XmlNode feedbackSequence;
        private bool _isSelected;
        private bool _showTestButton;
        private XMLDataHolder.ConnectionType _connectionType;
        private XMLDataHolder _device;

        public delegate void FeedbackSequenceSelectedEventHandler(object sender, EventArgs e);
        public event FeedbackSequenceSelectedEventHandler FeedbackSequenceSelected;

        public delegate void FeedbackSequenceRequestCommandTextBoxEnteredEventHandler(CommandFieldControl sender, int tbNumber, string ascii, string dec, string hex);
        /// <summary>
        /// Starts with an empty delegate so it can be raised without a null check, unlike
        /// FeedbackSequenceSelected, which OnFeedbackSequenceSelected has to test.
        /// </summary>
        public event FeedbackSequenceRequestCommandTextBoxEnteredEventHandler FeedbackSequenceRequestCommandTextBoxEntered = delegate { };

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                // Gray is also the hover color set in labelCaption_MouseEnter, so selection and
                // hover look the same and MouseLeave must leave a selected caption gray.
                labelCaption.ForeColor = (value == true) ? Color.Gray : SystemColors.ControlText;
            }
        }

        #endregion

        #region Constructor

        public FeedbackSequenceControl()
        {
            InitializeComponent();
            // Needs Program.MainForm and its imageListTestButtons to exist whenever the control is
            // constructed, because the full constructor chains here.
            uiButtonTestRequestCommand.ImageList = Program.MainForm.imageListTestButtons;
            uiButtonTestRequestCommand.HotImageKey = "rs232test_hover32.png";
            uiButtonTestRequestCommand.ImageKey = "rs232test_normal32.png";
            
        }

        public FeedbackSequenceControl(XmlNode feedbackSequenceNode, bool showTestButton, XMLDataHolder device, XMLDataHolder.ConnectionType connectionType, CommandFieldControl.TextBoxInputFormat inputFormat)
            : this()
        {
            _showTestButton = showTestButton;
            _connectionType = connectionType;
            _device = device;
            // Designer code wires the child controls only; this routes clicks on the row's own
            // background to the same selection logic.
            MouseDown += new MouseEventHandler(control_MouseDown);
            feedbackSequence = feedbackSequenceNode;

            // Special chars and input format are set before UpdateControls, so the command text
            // loaded for Pull mode is entered under this format.
            commandFieldControlRequestData.LoadSpecialChars();
            commandFieldControlRequestData.SetInputFormat(inputFormat);

            UpdateControls();
        }

        /// <summary>
        /// Explicit implementation: only a call through an IDisposable reference reaches it, while
        /// Dispose() called on the control itself goes to the inherited Component.Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            
            commandFieldControlRequestData = null;
            
        }
        #endregion

        #region Update Frontend
        private void UpdateControls()
        {
            string mode = feedbackSequence.Attributes["Mode"].Value;
            labelCaption.Text = feedbackSequence.Attributes["Caption"].Value;
            uiComboBoxBehavior.SelectedValue = mode;
        }

        /// <summary>
        /// Only "Pull" and "Push" are handled; any other value leaves visibility and contents as
        /// they are.
        /// </summary>
        private void UpdateVisiblityForBehaviorSelection(string behavior)
        {
            if (behavior == "Pull")
            {
                commandFieldControlRequestData.Visible = true;
                integerUpDownRequestIntervalInSec.Visible = true;
                uiButtonTestRequestCommand.Visible = _showTestButton;
                string requestCommand = feedbackSequence.SelectSingleNode("RequestCommand").InnerText;
                commandFieldControlRequestData.TextBoxesText = requestCommand;
                // RequestInterval is stored in milliseconds but edited in whole seconds.
                string intervalString = feedbackSequence.SelectSingleNode("RequestInterval").Attributes["Value"].Value;
                //wenn kein Wert eingetragen ist (für neue FeedbackSequences)
                if (intervalString == "")
                {
                    // An empty value is also written back to the node, so a new sequence gets a
                    // 3000 ms default in the XML, not just on screen.
                    feedbackSequence.SelectSingleNode("RequestInterval").Attributes["Value"].Value = "3000";
                    intervalString = "3000";
                }
                // Integer division, e.g. "3000" becomes 3 and "2500" becomes 2, so the sub-second
                // part is not shown; a non-numeric value makes int.Parse throw.
                integerUpDownRequestIntervalInSec.Value = int.Parse(intervalString) / 1000;
            }
            else if (behavior == "Push")
            {
                commandFieldControlRequestData.Visible = false;
                integerUpDownRequestIntervalInSec.Visible = false;
                uiButtonTestRequestCommand.Visible = false;
            }
        }


        //markiert einfach die FeedbackSequence control, die gerade angeklickt wurde.
        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            // Selection is raised first on every mouse-down, whatever child was hit.
            OnFeedbackSequenceSelected(new EventArgs());

            if (sender == labelCaption || sender == this)
                commandFieldControlRequestData.SetFocusToLastTextBox();

            // The test dialog opens from MouseDown, not Click; uiButtonTestRequestCommand_Click is
            // empty.
            if (sender == uiButtonTestRequestCommand)
            {
                try
                {
                    string textBoxesText = commandFieldControlRequestData.TextBoxesText;
                    CommandFieldControl.TextBoxInputFormat format = commandFieldControlRequestData.TextBoxInputType;

                    // With an empty command nothing is sent and no message appears.
                    if (textBoxesText != "")
                    {
                        // The check reads the global XMLDataHolder.Instance rather than the device
                        // passed to the constructor.
                        if (XMLDataHolder.Instance.DeviceRS232Databits == Settings.SerialPort.eDataBits.Nine)
                        {
                            System.Windows.Forms.MessageBox.Show(Localization.Resources.CommandCannotBeSent, Localization.Resources.Warning, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                        else
                        {
                            int byteDelay = GlobalHelperMethods.GetByteDelay(feedbackSequence);

                            FormTestRS232 formTestRS232 = new FormTestRS232(textBoxesText, byteDelay, format, XMLDataHolder.Instance);

                            if (formTestRS232.ShowDialog() == DialogResult.OK)
                                formTestRS232.Dispose();
                        }
                    }
                }
                catch (DalroriaException dalroriaException)
                {
                    // Only DalroriaException is caught here; other exceptions propagate to the
                    // caller of the event.
                    MessageBox.Show(dalroriaException.DalroriaMessage, dalroriaException.Type.ToString());
                }
            }
        }

        protected virtual void OnFeedbackSequenceSelected(EventArgs e)
        {
            if (FeedbackSequenceSelected != null)
                FeedbackSequenceSelected(this, e);
        }
       
        private void commandFieldControlRequestData_OnTextBoxMouseDown(CommandFieldControl sender, int tbNumber)
        {
            OnFeedbackSequenceSelected(new EventArgs());
        }
        
        private void commandFieldControlRequestData_OnWhiteSpaceMouseDown(CommandFieldControl sender)
        {
            OnFeedbackSequenceSelected(new EventArgs());
            commandFieldControlRequestData.SetFocusToLastTextBox();
        }

        private void commandFieldControlRequestData_OnTextBoxEntered(CommandFieldControl sender, int tbNumber, string ascii, string dec, string hex)
        {
            FeedbackSequenceRequestCommandTextBoxEntered(sender, tbNumber, ascii, dec, hex);
        }
        
        private void commandFieldControlRequestData_OnTextBoxListFull(int maxNumber, EventArgs e)
        {
            MessageBox.Show(String.Format(Localization.Resources.MaximumNumberOfInputs, maxNumber), Localization.Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
                        
        private void uiComboBoxBehavior_SelectedItemChanged(object sender, EventArgs e)
        {
            // Passes the item's Value, not its displayed text, so the resource-defined item values
            // must be "Pull" or "Push".
            string selectedInputFormat = (sender as Janus.Windows.EditControls.UIComboBox).SelectedItem.Value.ToString();
            UpdateVisiblityForBehaviorSelection(selectedInputFormat);
        }

        private void labelCaption_MouseEnter(object sender, EventArgs e)
        {
            labelCaption.ForeColor = Color.Gray;
        }

        private void labelCaption_MouseLeave(object sender, EventArgs e)
        {
            // Restores the default color only for an unselected row, so the selection gray
            // survives the mouse leaving.
            if (_isSelected == false)
                labelCaption.ForeColor = SystemColors.ControlText;
        }

        #endregion

        #region Public methods

        private void FeedbackSequenceControl_MouseEnter(object sender, EventArgs e)
        {
        }

        private void FeedbackSequenceControl_MouseLeave(object sender, EventArgs e)
        {
        }

        private void uiButtonTestRequestCommand_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Re-reads Caption for when the node was renamed elsewhere; the text box does not edit it.
        /// </summary>
        public void UpdateCaption()
        {
            labelCaption.Text = feedbackSequence.Attributes["Caption"].Value; 
        }

        //FeedbackSequence Stringgrößen gegebenenfalls anpassen
        public void SetInputFormat(CommandFieldControl.TextBoxInputFormat inputFormat)
        {
            // Remembers visibility and restores it afterwards, so a row in Push mode keeps its
            // command field hidden.
            bool tmp = commandFieldControlRequestData.Visible;
            commandFieldControlRequestData.Visible = false;
            commandFieldControlRequestData.SetInputFormat(inputFormat);            
            commandFieldControlRequestData.Visible = tmp;
        }

        public void SetFocusToLastTextBox()
        {
            commandFieldControlRequestData.SetFocusToLastTextBox();
        }
        #endregion

        /// <summary>
        /// Writes each edit straight into feedbackSequence; the sender decides which part of the
        /// node changes.
        /// </summary>
        private void control_Changed(object sender, EventArgs e)
        {
            //changes to the XML DOM
            if (sender == uiComboBoxBehavior)
            {
                feedbackSequence.Attributes["Mode"].Value = uiComboBoxBehavior.SelectedValue.ToString();
            }
            else if (sender == commandFieldControlRequestData)
            {
                feedbackSequence.SelectSingleNode("RequestCommand").InnerText = commandFieldControlRequestData.TextBoxesText;
            }
            else if (sender == integerUpDownRequestIntervalInSec)
            {
                // Converts seconds back to milliseconds, e.g. 5 is stored as "5000".
                feedbackSequence.SelectSingleNode("RequestInterval").Attributes["Value"].Value = (integerUpDownRequestIntervalInSec.Value * 1000).ToString();
                // Changing the interval of an unselected row selects it; passing null is fine
                // because control_MouseDown only looks at sender.
                if (this.IsSelected == false)
                    control_MouseDown(sender, null);
            }
        }
    }
}
