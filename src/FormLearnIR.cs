/*
 * Runs a dialog that uses an IRLearner to capture infrared codes and turns each capture into a
 * space-separated string for the CommandFieldControl passed in. The constructor wires the
 * learner's callbacks. Load may start a capture at once, and each press of the learn button starts
 * one capture according to toggleLearningStatus. IRReceived handles each result on the UI thread.
 * It sorts the capture into an RC5 code, a plain code or a toggle pair that needs a second
 * capture, and it can call the click handler again to take that second capture. Progress lives in
 * toggleLearningStatus and firstCommand on the form, while the toggle choice is kept on the device
 * object through ToggleLearnState.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace ZenveDor
{
    public partial class FormLearnIR : Form
    {
        /// <summary>
        /// True only while Load copies Settings into the checkboxes, so the CheckedChanged handlers
        /// do not write those same values back to Settings.
        /// </summary>
        private bool isDrawing = false;

        #region Properties
        private string commandName = "";
        private IRLearner irLearner = null;
        private IRConverting irConverting = null;
        /// <summary>
        /// Target control whose TextBoxesText receives the learned code after every received
        /// capture.
        /// </summary>
        private CommandFieldControl cfc = null;
        /// <summary>
        /// Text of the most recent result, built as values each followed by one space, so it always
        /// ends with a trailing space when non-empty.
        /// </summary>
        private String lastLearnedCode = "";
        /// <summary>
        /// Form-local progress through a learning sequence; every completed sequence and every
        /// reset returns it to LearnFirstIRCode.
        /// </summary>
        private IRConverting.ToggleLearningProgress toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnFirstIRCode;
        #endregion

        /// <summary>
        /// Cleared on each learn click and set to lastLearnedCode just before it is sent to cfc.
        /// </summary>
        string text = "";
        /// <summary>
        /// Its IRToggleLearning value is read and written through ToggleLearnState, so the toggle
        /// decision is stored on the device object rather than on this form.
        /// </summary>
        XMLDataHolder device = null;
        public FormLearnIR(CommandFieldControl cfc, string commandName, XMLDataHolder device)
        {
            InitializeComponent();
            this.cfc = cfc;
            this.commandName = commandName;
            this.device = device;
            irLearner = new IRLearner();
            irConverting = new IRConverting();
            // All learner callbacks are assigned here, before Load or a click can call
            // StartLearning, so no result is raised with no handler; assignment replaces any
            // handler the learner already had.
            irLearner.IRReceived = new IRConverting.EventHandlerStringArray(IRReceived);
            irLearner.ErrorReceived = new IRConverting.EventHandlerString(ErrorReceived);
            irLearner.StatusChanged = new IRConverting.EventHandlerString(StatusChanged);
            irLearner.TimeoutReached = new IRConverting.EventHandlerEmpty(TimeoutReached);
            irLearner.ConnectionError = new IRConverting.EventHandlerEmpty(ConnectionError);
        }

        /// <summary>
        /// Fills the checkboxes from Settings, forces the serial settings and, if automatic capture
        /// is checked, starts the first capture.
        /// </summary>
        private void FormLearnIR_Load(object sender, EventArgs e)
        {
            isDrawing = true;

            labelInformation.Text = "";

            uiCheckBoxStartCaptureAuto.Checked = Settings.IR.AutoStartIRLearning;
            uiCheckBoxStartRelearnAuto.Checked = Settings.IR.AutoStartIRRelearning;

            isDrawing = false;

            // Overwrites the global serial settings with 9600 baud, 8 data bits, no parity and one
            // stop bit on every load, before the optional automatic start below.
            Settings.SerialPort.BaudRate = 9600;
            Settings.SerialPort.DataBits = Settings.SerialPort.eDataBits.Eight;
            Settings.SerialPort.Parity = System.IO.Ports.Parity.None;            
            Settings.SerialPort.StopBits = System.IO.Ports.StopBits.One;

            if (uiCheckBoxStartCaptureAuto.Checked)
            {
                // Blocks the UI thread for 200 ms, then calls the click handler directly; the
                // handler never reads sender, so passing null is accepted.
                System.Threading.Thread.Sleep(200);
                uiButtonLearn_Click(null, new EventArgs());
            }
        }


        private void FormLearnIR_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Disables the learn button until a result, timeout, connection error or exception branch
        /// enables it again, then acts on toggleLearningStatus.
        /// </summary>
        private void uiButtonLearn_Click(object sender, EventArgs e)
        {
            uiButtonLearn.Enabled = false;
            text = "";

            try
            {
                // LearnFirstIRCode and LearnSecondIRCode both start a capture and differ only in
                // the prompt shown; results arrive later in IRReceived.
                switch (toggleLearningStatus)
                {
                    case IRConverting.ToggleLearningProgress.LearnFirstIRCode:
                        labelInformation.Text = String.Format(Localization.Resources.PressRemoteControlButton, commandName);
                        irLearner.StartLearning();
                        break;
                    case IRConverting.ToggleLearningProgress.WaitingToLearnSecondIRCode:
                        break;
                    case IRConverting.ToggleLearningProgress.LearnSecondIRCode:
                        labelInformation.Text = Localization.Resources.RepressRemoteControlButton;
                        irLearner.StartLearning();
                        break;
                    // An error state reports the state's name and returns progress to the first
                    // code, so the next click starts a fresh sequence.
                    case IRConverting.ToggleLearningProgress.ErrorInFirstIRCode:
                    case IRConverting.ToggleLearningProgress.ErrorInSecondIRCode:
                        labelInformation2.Text = String.Format(Localization.Resources.Error, toggleLearningStatus);
                        ResetToggleLearning();
                        break;
                }
            }
            catch (System.IO.IOException)
            {
                // An IOException is reported as a COM port connection failure and discards any
                // first capture in progress.
                labelInformation2.Text = Localization.Resources.ErrorComPortConnection;
                ResetToggleLearning();
                uiButtonLearn.Enabled = true;
            }
            catch (DalroriaException ne)
            {
                // Unlike the IOException branch, progress is kept here, so a failed second capture
                // can be retried with the same first code.
                labelInformation2.Text = ne.DalroriaMessage;
                uiButtonLearn.Enabled = true;
            }
            catch (Exception ec)
            {
                labelInformation2.Text = ec.Message;
                uiButtonLearn.Enabled = true;
            }            
        }

        /// <summary>
        /// Passes straight through to the device's IRToggleLearning (True, False or Unknown) with
        /// no caching.
        /// </summary>
        private XMLDataHolder.IRToggleLearningStates ToggleLearnState
        {
            get { return this.device.IRToggleLearning; }
            set { this.device.IRToggleLearning = value; }
        }

        internal delegate void StringArrayDelegate(string[] data);
        /// <summary>
        /// Receives one captured code as an array of strings, marshalled onto the UI thread when
        /// needed, and decides whether learning is finished or a second capture is needed.
        /// </summary>
        private void IRReceived(string[] data)
        {
            Debug.WriteLine("::: OnIRReceived event");
            if (this.InvokeRequired)
            {
                // Invoke blocks this worker call until the same method has finished running on the
                // UI thread with the same data.
                this.Invoke(new StringArrayDelegate(IRReceived), new object[] { data });
            }
            else
            {
                try
                {
					if(toggleLearningStatus == IRConverting.ToggleLearningProgress.LearnFirstIRCode) Debug.WriteLine("::: Første IR kode");
                    // Convert data to a string separated by a space
                    StringBuilder sb = new StringBuilder();
                    string[] learnedIRCode = data;
                    // A null return means the capture is not RC5; a non-null one replaces the raw
                    // text below.
                    string[] cmdIRCodeRC5 = irConverting.ConvertRawCodeToRC5(learnedIRCode);
                    foreach (string s in learnedIRCode)
                    {
                        sb.Append(s + " ");
                    }
                    // For example, data ["10","20"] gives "10 20 ".
                    lastLearnedCode = sb.ToString();
                    if (cmdIRCodeRC5 != null)
                    {
                        //Learned code was rc5 code
                        sb = new StringBuilder();
                        foreach (string s in cmdIRCodeRC5)
                        {
                            sb.Append(s + " ");
                        }
                        lastLearnedCode = sb.ToString();
                        // An RC5 code needs one capture only, so the sequence ends here.
                        toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnFirstIRCode;
                    }
                    else
                    {                        
                        //learned code was not rc5 code
                        IRConverting.IRFeedback toggleCommandsValid = irConverting.IsValidToggleIRCode(learnedIRCode);
                        System.Diagnostics.Debug.WriteLine("::: Gyldig toggle kode: " + toggleCommandsValid.ToString()); 
                        System.Diagnostics.Debug.WriteLine("::: Toggle learning status: " + toggleLearningStatus.ToString());                       
                        
                        // An OK result is the only one that goes on to the two-capture toggle
                        // check.
                        if (toggleCommandsValid == IRConverting.IRFeedback.OK)
                        {
                            if (toggleLearningStatus == IRConverting.ToggleLearningProgress.LearnFirstIRCode)
                            {                                
                                // Keeps the first capture in firstCommand until the next
                                // IRReceived call supplies the second one.
                                firstCommand = lastLearnedCode;
                            }
                            if (toggleLearningStatus == IRConverting.ToggleLearningProgress.LearnSecondIRCode)
                            {
                                Debug.WriteLine("::: Anden IR kode.");
                                string cmd2 = lastLearnedCode;
                                
                                // Trims the trailing space so Split yields no empty last element;
                                // for example "10 20 " becomes "10 20" and then ["10","20"].
                                if (firstCommand[firstCommand.Length - 1] == ' ')
                                    firstCommand = firstCommand.TrimEnd(' ');

                                if (cmd2[cmd2.Length - 1] == ' ')
                                    cmd2 = cmd2.TrimEnd(' ');

                                string[] a = firstCommand.Split(' ');
                                string[] b = cmd2.Split(' ');

                                sb = new StringBuilder();
                                foreach (string s in b) sb.Append(s + " ");
                                Debug.WriteLine("::: Kode 1: " + firstCommand);
                                Debug.WriteLine("::: Kode 2: " + sb.ToString());
                                firstCommand = "";
                                cmd2 = "";
                                
                                // Matching captures mean the code does not toggle; the device is
                                // marked False, so the message that follows always reports
                                // completion, and lastLearnedCode keeps the second capture.
                                if (irConverting.IsIRCommandsEqual(a, b, 5))
                                {
                                    toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnFirstIRCode;
                                    ToggleLearnState = XMLDataHolder.IRToggleLearningStates.False;
                                    if (ToggleLearnState == XMLDataHolder.IRToggleLearningStates.False || ToggleLearnState == XMLDataHolder.IRToggleLearningStates.Unknown)
                                    {
                                        labelInformation.Text = "You can close this window now.";
                                        labelInformation2.Text = "Done with IR learning.";
                                    }
                                    else
                                    {
                                        labelInformation.Text = "Please start the learning again.";
                                        labelInformation2.Text = "";
                                        uiButtonLearn.Enabled = true;
                                    }
                                }
                                else
                                {
                                    // Captures that differ are merged into one toggle command,
                                    // which becomes the learned code.
                                    string[] toggleIR = irConverting.CombineIRCommandsToToggleCommand(a, b);

                                    sb = new StringBuilder();
                                    foreach (string s in toggleIR)
                                    {
                                        sb.Append(s + " ");
                                    }

                                    toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnFirstIRCode;
                                    lastLearnedCode = sb.ToString();

                                    uiButtonLearn.Enabled = true;

                                    // Asks only while the device is not already False; Yes stores
                                    // True and No stores False on the device.
                                    if (ToggleLearnState != XMLDataHolder.IRToggleLearningStates.False)
                                    {
                                        if (MessageBox.Show("The learned IR code appears to be a toggle code. Do you want to learn IR codes as toggle codes?\r\n\r\nThis selection cannot be undone!", "Learn as toggle", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            ToggleLearnState = XMLDataHolder.IRToggleLearningStates.True;
                                            labelInformation2.Text = "You can close this window now.";
                                            labelInformation.Text = "Done with IR toggle learning.";
                                        }
                                        else
                                        {
                                            ToggleLearnState = XMLDataHolder.IRToggleLearningStates.False;
                                            labelInformation.Text = "Please start the learning again.";
                                            labelInformation2.Text = "Make a new IR learning.";
                                            uiButtonLearn.Enabled = true;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // After a first valid capture, a second one is requested only when
                                // the device is False or Unknown; when it is True, progress stays
                                // at LearnFirstIRCode and the block below finishes the sequence.
                                if (ToggleLearnState == XMLDataHolder.IRToggleLearningStates.False || ToggleLearnState == XMLDataHolder.IRToggleLearningStates.Unknown)
                                {
                                    if (uiCheckBoxStartRelearnAuto.Checked)
                                        labelInformation2.Text = "Waiting for second IR learning...";
                                    else
                                        labelInformation2.Text = "Waiting for second IR learning... Push the learn button again.";

                                    toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnSecondIRCode;
                                    if (uiCheckBoxStartRelearnAuto.Checked)
                                    {
                                        // DoEvents lets the new label text paint before the
                                        // handler is re-entered; because progress is now
                                        // LearnSecondIRCode, that call starts the second capture.
                                        Application.DoEvents();
                                        uiButtonLearn_Click(null, new EventArgs());
                                    }
                                    else
                                    {
                                        uiButtonLearn.Enabled = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Every non-OK feedback value handled here returns progress to
                            // LearnFirstIRCode.
                            if (ToggleLearnState == XMLDataHolder.IRToggleLearningStates.True)
                            {
                                // Toggle learning mode
                                toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnFirstIRCode;
                            }
                            else if (toggleCommandsValid == IRConverting.IRFeedback.CodeIsNotRepeat)
                            {
                                //Regular learning mode            
                                toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnFirstIRCode;
                                // A capture reported as not repeating counts as a plain code
                                // learned in one pass.
                                labelInformation2.Text = Localization.Resources.CloseWindow;
                                labelInformation.Text = Localization.Resources.IrLearningCompleted;                        
                                uiButtonLearn.Enabled = true;
                            }
                            else if (toggleCommandsValid == IRConverting.IRFeedback.CodeIsRC5Format)
                            {
                                toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnFirstIRCode;
                            }
                        }
                    }

                    Debug.WriteLine("ToggleLearningStatus: " + toggleLearningStatus.ToString());
                    Debug.WriteLine("ToggleLearnState: " + ToggleLearnState.ToString());
                    
                    // Runs whenever the sequence has ended, including RC5 and plain codes, and
                    // overwrites the labels set above with the completion text.
                    if (toggleLearningStatus == IRConverting.ToggleLearningProgress.LearnFirstIRCode)
                    {
                        labelInformation.Text = Localization.Resources.IrLearningCompleted;
                        labelInformation2.Text = Localization.Resources.CloseWindow;
                        if (ToggleLearnState == XMLDataHolder.IRToggleLearningStates.True)
                        {
                            // In toggle mode, a result whose first four characters are not "2000"
                            // is reported as failed; a result shorter than four characters throws
                            // here and ends in the general warning below.
                            if (lastLearnedCode.Substring(0,4) != "2000")
                            {
                                MessageBox.Show(Localization.Resources.IRLearningFailed, Localization.Resources.Information);
                                uiButtonLearn.Enabled = true;
                            }
                        }
                    }
                    Debug.WriteLine("::: Færdig med OnIRReceived");
                    // Sent on every received capture, so the first half of a toggle pair also
                    // appears in cfc until the second capture replaces it.
                    text = lastLearnedCode;
                    cfc.Invoke(new function(WriteToCommandFieldControl), text);
                }
                catch (DalroriaException ne)
                {
                    // Shows the exception's own message, with its Type as the caption.
                    MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
                }
                catch (Exception)
                {
                    // Any other failure, including the Substring and indexing cases above, shows
                    // one generic warning, and the learn button stays disabled.
                    MessageBox.Show(Localization.Resources.ErrorIrLearning, Localization.Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }                
            }
        }

        public delegate void function(string param);
        /// <summary>
        /// Called through cfc.Invoke so the text is set on the thread that owns cfc.
        /// </summary>
        private void WriteToCommandFieldControl(string s)
        {
            cfc.TextBoxesText = s;
        }

        /// <summary>
        /// Empty between sequences; it is cleared after the second capture has been split.
        /// </summary>
        private string firstCommand = "";
        
        private void ErrorReceived(string data)
        {
        }

        internal delegate void StringDelegate(string data);
        private void StatusChanged(string data)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new StringDelegate(StatusChanged), new object[] { data });
            }
        }

        internal delegate void EmptyDelegate();
        /// <summary>
        /// Shows the timeout text and enables the learn button again; progress is left as it was,
        /// so the next click repeats the same step.
        /// </summary>
        private void TimeoutReached()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EmptyDelegate(TimeoutReached));
            }
            else
            {
                labelInformation.Text = Localization.Resources.IrLearningTimeout;
                uiButtonLearn.Enabled = true;
            }
        }
        /// <summary>
        /// Only enables the learn button again and shows no message or state change.
        /// </summary>
        private void ConnectionError()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EmptyDelegate(ConnectionError));
            }
            else
                uiButtonLearn.Enabled = true;
        }

        /// <summary>
        /// Resets only the form's progress; firstCommand and the device's toggle state are left
        /// unchanged.
        /// </summary>
        private void ResetToggleLearning()
        {
            toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnFirstIRCode;
        }

        /// <summary>
        /// Saves the automatic capture choice to Settings only for changes the user makes, not for
        /// the values Load copies in.
        /// </summary>
        private void uiCheckBoxStartCaptureAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (!isDrawing)
                Settings.IR.AutoStartIRLearning = uiCheckBoxStartCaptureAuto.Checked;
        }

        /// <summary>
        /// Saves the automatic second-capture choice, which IRReceived reads to decide whether to
        /// start the second capture without a click.
        /// </summary>
        private void uiCheckBoxStartRelearnAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (!isDrawing)
                Settings.IR.AutoStartIRRelearning = uiCheckBoxStartRelearnAuto.Checked;
        }

        /// <summary>
        /// Closes the form; the designer also sets this button's DialogResult to OK and makes it
        /// the form's AcceptButton.
        /// </summary>
        private void uiButtonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
