/*
 * Runs the steps of a wizard that builds a new device description. The Next and Back handlers pick
 * the step that follows the current one from the IR, RS232 and LAN choices. Where a step must be
 * skipped, they cancel the wizard's own move and set CurrentStepIndex directly. Each step writes
 * its input into the shared `device` XML holder, and Finish saves that holder as a .dvc file. The
 * IR list handlers move items between the "not added" and "added" lists, keeping mute on/off and
 * up/down partners together. They also import new sequences from resource templates into the
 * device XML. LearnNext prompts for the next IR code according to toggleLearningStatus and starts
 * irLearner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml;
using Janus.Windows.GridEX;
using ZenveDor.Localization;

namespace ZenveDor
{
    /// <summary>
    /// The wizard form used for making new devices
    /// </summary>
    public partial class FormWizard : Form
    {
        /// <summary>
        /// Fills the COM port list on the Search step
        /// </summary>
        private void FillComPortList()
        {
            // Nothing happens until IR is chosen and irLearner exists. The Next handler for the
            // IRSequences step creates irLearner and then calls this method.
            if (IRSelected && irLearner != null)
            {
                // The old port name is read before the list is cleared, so that port can be
                // selected again if it is still present.
                string previousPort = Settings.SerialPort.PortName;

                uiComboBoxComports.Items.Clear();

                string[] availablePorts = irLearner.GetAvailablePorts();
                int numberOfPorts = availablePorts.Length;

                Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem = null;
                // The items are built into an array sized to the port count, so they can be added
                // to the combo box with a single AddRange call.
                Janus.Windows.EditControls.UIComboBoxItem[] uiComboBoxList = new Janus.Windows.EditControls.UIComboBoxItem[numberOfPorts];

                for (int i = 0; i < numberOfPorts; i++)
                {
                    uiComboBoxList[i] = new Janus.Windows.EditControls.UIComboBoxItem(availablePorts[i]);

                    //check if we are used this com port and it still exists
                    if (uiComboBoxList[i].Text == previousPort)
                        uiComboBoxItem = uiComboBoxList[i];
                }

                // With no ports, the combo box stays empty after the Clear above and nothing is
                // selected. For example, with ports COM1 and COM3 and a previous port of COM3,
                // COM3 is selected; with a previous port of COM2, index 0 (COM1) is selected.
                if (numberOfPorts > 0)
                {
                    uiComboBoxComports.Items.AddRange(uiComboBoxList);

                    if (uiComboBoxItem != null)
                        uiComboBoxComports.SelectedItem = uiComboBoxItem;
                    else
                        uiComboBoxComports.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Any exception raised while closing is swallowed, so Cancel never shows an error.
        /// </summary>
        private void wizardControl1_CancelButtonClick(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Saves the built device, confirms the save and closes the form. On any failure it shows
        /// the message and the form stays open on the last step.
        /// </summary>
        private void wizardControl1_FinishButtonClick(object sender, EventArgs e)
        {
            try
            {
				// The file name is built as "Manufacturer - Model.dvc" in the first device
				// directory. Characters that are not valid in a path make SaveFileAs throw, and
				// the catch shows the error and leaves the form open.
				string deviceNameCaption = device.DeviceManufacturerName + " - " + device.DeviceCaption + ".dvc";	
				// Only the first entry of DeviceDirectoryPath is used as the save location.
				string deviceDirPath = Settings.Paths.DeviceDirectoryPath[0];
				// For example, manufacturer "Maker" and caption "M1" give "<first device
				// dir>\Maker - M1.dvc".
				string deviceSaveAsPath = deviceDirPath + "\\" + deviceNameCaption;
	    		device.SaveFileAs(deviceSaveAsPath);

				// The "saved" message is shown only after the save did not throw.
				MessageBox.Show(Localization.Resources.DeviceSaved, Localization.Resources.Finish, MessageBoxButtons.OK, MessageBoxIcon.Information);

				// isFinished is set only on the successful path and before Close, so it is already
				// true while the form is closing.
				isFinished = true;
				
				Close();
            }
            catch (Exception ex)
            {
                // Only ex.Message is shown here, unlike the Next handler, which shows the stack
                // trace.
                MessageBox.Show("Error in application.\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
        /// this is the openInAdvanced check box in the finish page
        /// </summary>
        public bool StartInAdvancedMode
        {
            // Reads the check box at the moment of the call, so the value follows whatever state
            // the Finish page is in.
            get { return uiCheckBoxOpenInAdvanced.Checked; }
        }

        /// <summary>
        /// The devices file path, runtime directory plus device filename
        /// </summary>
        public string FilenamePath
        {
            // Reads through `device`, so it needs a device object, which this file assigns at the
            // BasicInformation step.
            get { return device.DeviceFilenamePath; }
        }

        /// <summary>
        /// Handles Next for whichever step is being left. Setting e.Cancel stops the wizard's own
        /// move to the following step. Assigning CurrentStepIndex after that jumps to a chosen step
        /// instead. When a case does neither, the wizard advances by its own order.
        /// </summary>
        private void wizardControl1_NextButtonClick(object sender, WizardBase.GenericCancelEventArgs<WizardBase.WizardControl> e)
        {
            try
            {

                // CurrentStepIndex still holds the step being left, because the move has not yet
                // happened.
                switch (e.Value.CurrentStepIndex)
                {
                    case (int)CurrentWizardStep.StartStep:
                        
                        
                        System.Diagnostics.Debug.WriteLine("Next from StartStep");

                        // Inputs are reset only when no device exists yet and createAnotherDevice
                        // is set. A loaded base device keeps its values.
                        if (device == null)
                        {
                            if (createAnotherDevice)
                            {
                                // The model name gets the placeholder text in gray.
                                // editBoxModelName_Click clears it and restores the normal color
                                // when the text equals "Undefined".
                                editBoxModelName.Text = Resources.Undefined;
                                editBoxModelName.ForeColor = Color.FromKnownColor(KnownColor.GrayText);
                                uiComboBoxManufacturer.Text = Resources.Undefined;
                                uiComboBoxType.Text = Resources.Undefined;
                                uiCheckBoxIR.Checked = false;
                                uiCheckBoxLAN.Checked = false;
                                uiCheckBoxRS232.Checked = false;

                                // All three sequence lists are emptied, so nothing from a previous
                                // device remains before new lists are filled.
                                ClearSequenceList(XMLDataHolder.ConnectionType.IR);
                                ClearSequenceList(XMLDataHolder.ConnectionType.LAN);
                                ClearSequenceList(XMLDataHolder.ConnectionType.RS232);
                            }
                        }

                        break;


                    case (int)CurrentWizardStep.BasicInformation:
                        
                        // These three flags are captured here. All later Next and Back cases read
                        // the flags rather than the check boxes.
                        IRSelected = uiCheckBoxIR.Checked;
                        RS232Selected = uiCheckBoxRS232.Checked;
                        LANSelected = uiCheckBoxLAN.Checked;

                        // If validation fails, the wizard stays on BasicInformation and nothing is
                        // written to the device.
                        if (ValidateStep(CurrentWizardStep.BasicInformation)==false)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            System.Diagnostics.Debug.WriteLine("From BasicInformation");

                            //This occurs when we want to use an existing device as a base for a new device
                            if (device != null && device.IsLoaded)
                            {
                                device.DeviceCaption = editBoxModelName.Text;
                                device.DeviceManufacturerName = uiComboBoxManufacturer.SelectedItem.Text;
                                device.DeviceManufacturerGUID = uiComboBoxManufacturer.SelectedValue.ToString();

                                // The first chosen connection, checked in the order IR, RS232,
                                // LAN, picks the next step. The remaining ones are reached from
                                // the Next handlers of the later steps. For example, with RS232
                                // and LAN both chosen, the jump goes to RS232.
                                if (IRSelected)
                                {
                                    e.Cancel = true;
                                    wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.IRSequences;
                                }
                                else if (RS232Selected)
                                {
                                    e.Cancel = true;
                                    wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.RS232;
                                }
                                else if (LANSelected)
                                {
                                    e.Cancel = true;
                                    wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.LANInformation;
                                }

                                #region Get selected data input format from radiobuttons
                                // Char is checked before Hex, and Hex before Decimal. If no radio
                                // button is checked, selectedInputFormat keeps its earlier value,
                                // and that value is still written to the settings.
                                if (uiRadioButtonChar.Checked)
                                    selectedInputFormat = CommandFieldControl.TextBoxInputFormat.Char;
                                else if (uiRadioButtonHex.Checked)
                                    selectedInputFormat = CommandFieldControl.TextBoxInputFormat.Hex;
                                else if (uiRadioButtonDecimal.Checked)
                                    selectedInputFormat = CommandFieldControl.TextBoxInputFormat.Decimal;
                                #endregion
                                // The chosen format is also stored in the general settings, not
                                // just in the wizard field.
                                Settings.GeneralSettings.CommandFieldInputFormat = selectedInputFormat;
                            }
                            //No device have been loaded, create one from scratch
                            else
                            {
                                // `device` takes XMLDataHolder.Instance. It is then loaded from
                                // the template whose value is selected in the type combo, and
                                // checked with CheckXMLIntegrity before any field is written.
                                device = XMLDataHolder.Instance;
                                device.LoadExisting(uiComboBoxType.SelectedValue.ToString(), true);
                                device.CheckXMLIntegrity();
                                device.DeviceCaption = editBoxModelName.Text;
                                device.DeviceManufacturerName = uiComboBoxManufacturer.SelectedItem.Text;
                                device.DeviceManufacturerGUID = uiComboBoxManufacturer.SelectedValue.ToString();
                                // A new device starts with an empty description and the current
                                // time as its last change date.
                                device.DeviceDescription = "";
                                device.DeviceLastChangeDate = DateTime.Now;

                                if (IRSelected)
                                {
                                    e.Cancel = true;
                                    // The IR list is cleared right before it is filled. The RS232
                                    // branch below fills its list without clearing it first.
                                    ClearSequenceList(XMLDataHolder.ConnectionType.IR);
                                    FillSequenceList(XMLDataHolder.ConnectionType.IR);
                                    wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.IRSequences;
                                }
                                else if (RS232Selected)
                                {
                                    e.Cancel = true;
                                    FillSequenceList(XMLDataHolder.ConnectionType.RS232);
                                    wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.RS232;
                                }
                                else if (LANSelected)
                                {
                                    e.Cancel = true;
                                    wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.LANInformation;
                                }

                                #region Get selected data input format from radiobuttons
                                if (uiRadioButtonChar.Checked)
                                    selectedInputFormat = CommandFieldControl.TextBoxInputFormat.Char;
                                else if (uiRadioButtonHex.Checked)
                                    selectedInputFormat = CommandFieldControl.TextBoxInputFormat.Hex;
                                else if (uiRadioButtonDecimal.Checked)
                                    selectedInputFormat = CommandFieldControl.TextBoxInputFormat.Decimal;
                                #endregion
                                Settings.GeneralSettings.CommandFieldInputFormat = selectedInputFormat;
                            }

                            // The serial parameters are written for every device, even without
                            // RS232. They run after the jump above has already been made, so a
                            // parse failure here is reported by the catch at the end but leaves
                            // the wizard on the new step.
                            device.DeviceRS232BaudRate = int.Parse(uiComboBoxBaudrate.SelectedItem.Text);
                            device.DeviceRS232Databits = (Settings.SerialPort.eDataBits)int.Parse(uiComboBoxDatabit.SelectedItem.Text);
                            // Parity is parsed by enum name, so the combo text must match a Parity
                            // member name such as "Even".
                            device.DeviceRS232Parity = (Parity)Enum.Parse(typeof(Parity), uiComboBoxParity.SelectedItem.Text);
                            // The stop-bit text is parsed as an integer and cast, so "1" gives
                            // StopBits.One and "2" gives StopBits.Two. A text such as "1.5" fails
                            // int.Parse.
                            device.DeviceRS232Stopbits = (StopBits)int.Parse(uiComboBoxStopbit.SelectedItem.Text);
                        }
                        break;

                    // Leaving the IR sequence list creates a fresh IRLearner and IRConverting each
                    // time. The COM port list is filled after that, because it needs irLearner.
                    // There is no cancel, so the wizard's own move follows.
                    case (int)CurrentWizardStep.IRSequences:
                        if (ValidateStep(CurrentWizardStep.IRSequences)==false)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            irLearner = new IRLearner();
                            irConverting = new IRConverting();
                            FillComPortList();

                            System.Diagnostics.Debug.WriteLine("From IR");

                        }
                        break;
                    case (int)CurrentWizardStep.IRLearning:
                        if (ValidateStep(CurrentWizardStep.IRLearning) == false)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            // After IR learning, with RS232 chosen, the RS232 list is filled and
                            // the wizard moves on by itself. With LAN only, it jumps to
                            // LANInformation. With IR only, it jumps straight to Timing.
                            if (RS232Selected)
                            {
                                FillSequenceList(XMLDataHolder.ConnectionType.RS232);
                            }
                            else if (LANSelected)
                            {
                                e.Cancel = true;
                                wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.LANInformation;
                            }
                            else
                            {
                                e.Cancel = true;
                                wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.Timing;
                            }                            

                            System.Diagnostics.Debug.WriteLine("From IR learning");
                        }
                        break;

                    

                    // Leaving the RS232 step copies the typed command text into the XML nodes that
                    // the command fields are tagged with.
                    case (int)CurrentWizardStep.RS232:
                        if (ValidateStep(CurrentWizardStep.RS232) == false)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            //Save input in textboxes, when next button is pressed
                            foreach (Control c in panelRS32Sequences.Controls)
                            {
                                // Scanning stops at the first child control that is not a Panel,
                                // so panels after it are not saved. Inside a panel, only the first
                                // CommandFieldControl with non-empty text is written, and the
                                // inner break ends that panel. An empty field leaves its XML node
                                // unchanged.
                                if (c is Panel)
                                {
                                    //Check if we have textboxes in the panel
                                    foreach (Control ct in c.Controls)
                                    {
                                        if (ct is CommandFieldControl)
                                        {
                                            CommandFieldControl t = (ct as CommandFieldControl);
                                            string temp = t.TextBoxesText;

                                            if (temp != "")
                                            {
                                                // The Tag is expected to hold the XmlNode that
                                                // receives the text. InnerText replaces the node's
                                                // previous content.
                                                XmlNode x = (t.Tag as XmlNode);
                                                x.InnerText = temp;
                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                    break;
                            }

                            // With LAN chosen, the wizard's own move continues toward the LAN
                            // steps. Without LAN, it jumps to Timing.
                            if (LANSelected)
                            {
                            }
                            else
                            {
                                e.Cancel = true;
                                wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.Timing;
                            }

                            System.Diagnostics.Debug.WriteLine("From RS232");
                        }
                        break;
                    case (int)CurrentWizardStep.LANInformation:

                        if (ValidateStep(CurrentWizardStep.LANInformation) == false)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            // The port number from the up-down control is written to the Value
                            // attribute of the LAN PortNumber node. If that node or attribute is
                            // missing, the resulting exception goes to the catch at the end.
                            device.SelectSingleNode("Root/Device/Connections/LAN/Settings/PortNumber").Attributes["Value"].Value = integerUpDown1.Value.ToString();

                            //Check if the user want to use the same sequences as RS232
                            if (checkBoxLANUseSameAsRS232.Checked)
                            {
                                device.SequenceCopyFromRS232ToLan();
                                e.Cancel = true;
                                wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.Timing;
                            }
                            else
                            {
                                // Otherwise the LAN list is filled, and the wizard's own move goes
                                // on to the LAN sequence step.
                                FillSequenceList(XMLDataHolder.ConnectionType.LAN);
                            }

                            System.Diagnostics.Debug.WriteLine("From LAN information");
                        }
                        break;
                    // Uses the same save loop as the RS232 step, run over panelLANSequences. It
                    // has the same stop at the first child that is not a Panel and the same
                    // one-field-per-panel rule.
                    case (int)CurrentWizardStep.LANSequences:
                        if (ValidateStep(CurrentWizardStep.LANSequences) == false)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            //Save input in textboxes, when next button is pressed
                            foreach (Control c in panelLANSequences.Controls)
                            {
                                if (c is Panel)
                                {
                                    //Check if we have textboxes in the panel
                                    foreach (Control ct in c.Controls)
                                    {
                                        if (ct is CommandFieldControl)
                                        {
                                            CommandFieldControl t = (ct as CommandFieldControl);
                                            string temp = t.TextBoxesText;

                                            if (temp != "")
                                            {
                                                XmlNode x = (t.Tag as XmlNode);
                                                x.InnerText = temp;
                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                    break;
                            }

                            System.Diagnostics.Debug.WriteLine("From LAN sequences");
                        }
                        break;

                    // Each timing control is written through UpdateTiming before the next page.
                    // The connection diagram is shown only when RS232 was chosen.
                    case (int)CurrentWizardStep.Timing:
                        if (ValidateStep(CurrentWizardStep.Timing)==false)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            UpdateTiming(integerUpDownTimingWarmup);
                            UpdateTiming(integerUpDownTimingDeviceReady);
                            UpdateTiming(integerUpDownTimingCoolDown);
                            UpdateTiming(integerUpDownTimingSourceChange);
                            UpdateTiming(integerUpDownTimingControlChange);
                            UpdateTiming(integerUpDownTimingMuteOn);
                            UpdateTiming(integerUpDownTimingMuteOff);
                            UpdateTiming(uiComboBoxTimingVolume);

                            if (RS232Selected)
                                uiGroupBoxConnectionDiagram.Visible = true;
                            else
                                uiGroupBoxConnectionDiagram.Visible = false;

                            System.Diagnostics.Debug.WriteLine("From Timing");
                        }
                        break;

                }
               
            }
            catch (DalroriaException ne)
            {
                // A DalroriaException shows its own message plus the stack trace of its inner
                // exception, with the exception type as the caption.
                MessageBox.Show(ne.DalroriaMessage + "\r\n\r\n" + ne.InnerException.StackTrace, ne.Type.ToString());
            }
            catch (Exception ex)
            {
                // Other exceptions show the stack trace instead of the message. A step already
                // jumped to stays in place.
                MessageBox.Show("Error in application.\r\n\r\n"+ex.StackTrace, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reverses the jumps made by the Next handler. Where Next skipped steps, Back cancels the
        /// wizard's own move and sets the step the user actually came from. Steps with no skip only
        /// write a debug line.
        /// </summary>
        private void wizardControl1_BackButtonClick(object sender, CancelEventArgs e)
        {
            #region Switch
            switch (wizardControl1.CurrentStepIndex)
            {
                case (int)CurrentWizardStep.BasicInformation:
                    System.Diagnostics.Debug.WriteLine("Back from BasicInformation");
                    break;

                case (int)CurrentWizardStep.IRSequences:
                    System.Diagnostics.Debug.WriteLine("Back from IRSequences");
                    break;

                case (int)CurrentWizardStep.IRLearning:
                    System.Diagnostics.Debug.WriteLine("Back from IRLearning");
                    break;

                // Without IR, the RS232 step was reached directly from BasicInformation, so Back
                // returns there. With IR, the wizard's own move back is used.
                case (int)CurrentWizardStep.RS232:
                    System.Diagnostics.Debug.WriteLine("Back from RS232");
                    if (IRSelected)
                    {
                    }
                    else
                    {
                        e.Cancel = true;
                        wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.BasicInformation;
                    }
                    break;
                // With RS232 chosen, the wizard's own move back is used. With IR only, the step
                // before was IRLearning. With neither, LAN was reached straight from
                // BasicInformation.
                case (int)CurrentWizardStep.LANInformation:
                    System.Diagnostics.Debug.WriteLine("Back from LAN information");

                    if (RS232Selected)
                    {
                    }
                    else if (IRSelected)
                    {
                        e.Cancel = true;
                        wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.IRLearning;
                    }
                    else
                    {
                        e.Cancel = true;
                        wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.BasicInformation;
                    }
                    break;

                case (int)CurrentWizardStep.LANSequences:
                    System.Diagnostics.Debug.WriteLine("Back from LAN sequences");
                    break;

                // With LAN and "same as RS232", LANSequences was skipped, so Back goes to
                // LANInformation. With LAN otherwise, the wizard's own move back is used. With
                // RS232 but no LAN, Back goes to RS232. With IR only, it goes to IRLearning. With
                // nothing chosen, it goes to BasicInformation.
                case (int)CurrentWizardStep.Timing:
                    System.Diagnostics.Debug.WriteLine("Back from Timing");
                    if (LANSelected)
                    {
                        if (checkBoxLANUseSameAsRS232.Checked)
                        {
                            e.Cancel = true;
                            wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.LANInformation;
                        }
                        else
                        {
                        }
                    }
                    else if (RS232Selected)
                    {
                        e.Cancel = true;
                        wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.RS232;
                    }
                    else if (IRSelected)
                    {
                        e.Cancel = true;
                        wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.IRLearning;
                    }
                    else
                    {
                        e.Cancel = true;
                        wizardControl1.CurrentStepIndex = (int)CurrentWizardStep.BasicInformation;
                    }
                    break;
                case (int)CurrentWizardStep.FinishStep:
                    System.Diagnostics.Debug.WriteLine("Back from FinishStep");
                    break;

            }
            #endregion
        }

        /// <summary>
        /// Clears the gray placeholder on the first click and restores the normal text color. Text
        /// the user typed is never cleared.
        /// </summary>
        private void editBoxModelName_Click(object sender, EventArgs e)
        {
            if (editBoxModelName.Text == "Undefined")
            {
                editBoxModelName.Text = "";
                editBoxModelName.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
            }
        }

        private void uiComboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the selected entry's value equals the fixed GUID string below, a dialog asks for a
        /// manufacturer name. The name is added to the manufacturer list, the combo is reloaded,
        /// and the GUID returned for the new entry is selected. Any exception, including one from a
        /// missing selection, is ignored.
        /// </summary>
        private void uiComboBoxManufacturer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (uiComboBoxManufacturer.SelectedValue.ToString() == "00000000-0000-0000-0000-000000000000")
                {
                    FormAddDeviceManufacturer test = new FormAddDeviceManufacturer();
                    if (test.ShowDialog() == DialogResult.OK)
                    {
                        string name = test.ManufacturerName;
                        string guid = methods.AddToManufacturerList(name);
                        uiComboBoxManufacturer.Items.Clear();
                        uiComboBoxManufacturer.Items.AddRange(methods.GetManufacturerList());
                        uiComboBoxManufacturer.SelectedValue = guid;
                    }
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Reads both check boxes, so it gives the same result whichever box raised it. The input
        /// format group appears for RS232 or LAN, and the RS232 parameters appear only for RS232.
        /// </summary>
        private void uiCheckBoxInputFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (uiCheckBoxRS232.Checked || uiCheckBoxLAN.Checked)
                uiGroupBoxBasicInformationInputFormat.Visible = true;
            else
                uiGroupBoxBasicInformationInputFormat.Visible = false;

            if (uiCheckBoxRS232.Checked)
                uiGroupBoxRS232Parameters.Visible = true;
            else
                uiGroupBoxRS232Parameters.Visible = false;

        }

        /// <summary>
        /// Moves the selected IR items to the added list. Each item's Tag is an XmlNode whose
        /// grandparent carries the SequenceType attribute. A Mute or Volume item also pulls its
        /// partner item across, so the two halves of a pair stay in the same list.
        /// </summary>
        private void uiButtonIRToAdd_Click(object sender, EventArgs e)
        {
            try
            {
                ListView.SelectedListViewItemCollection list = listViewIRNotAdded.SelectedItems;
                if (list != null && list.Count > 0)
                {
                    // The loop runs over a copy, since moving the items changes the selection.
                    foreach (ListViewItem lvi in new System.Collections.ArrayList(list))
                    {
                        try
                        {
                            // Remove and Add move the same ListViewItem object from one list to
                            // the other, keeping its Tag and color.
                            listViewIRNotAdded.Items.Remove(lvi);
                            listViewIRAdded.Items.Add(lvi);

							// The sequence type is read from the grandparent of the tagged node.
							// For a Data node, that is the Sequence element.
							string sequenceType = (lvi.Tag as XmlNode).ParentNode.ParentNode.Attributes["SequenceType"].Value;
							if (sequenceType == "Mute")
							{
								string caption = (lvi.Tag as XmlNode).ParentNode.Attributes["Name"].Value;
								// Mute partners are found by item Name key. A MuteOn node pulls
								// "Mute off", and a MuteOff node pulls "Mute on". Items[key] gives
								// null when no item has that key, so a missing partner is skipped.
								if (caption == "MuteOn")
								{
									ListViewItem lvi2 = listViewIRNotAdded.Items["Mute off"];
									if (lvi2 != null)
									{
										listViewIRNotAdded.Items.Remove(lvi2);
										listViewIRAdded.Items.Add(lvi2);
									}
								}
								else if (caption == "MuteOff")
								{
									ListViewItem lvi2 = listViewIRNotAdded.Items["Mute on"];
									if (lvi2 != null)
									{
										listViewIRNotAdded.Items.Remove(lvi2);
										listViewIRAdded.Items.Add(lvi2);
									}
								}
							}
							else if (sequenceType == "Volume")
							{
								// Up/down partners share one Sequence element. Its Caption plus "
								// up" or " down" is the Name given to each item in
								// uiButtonIRAddUpDown_Click.
								string caption = (lvi.Tag as XmlNode).ParentNode.ParentNode.Attributes["Caption"].Value;	//Caption of the parent

								// Only the last two characters are compared. "Bass up" ends in
								// "up" and pulls "Bass down". "Bass down" ends in "wn" and pulls
								// "Bass up". A name shorter than two characters throws
								// ArgumentOutOfRangeException, which the ArgumentException catch
								// below also handles.
								string type = lvi.Name.Substring(lvi.Name.Length - 2, 2);	//Up or down

								ListViewItem lvi2 = null;
								if (type == "up")
								{
									lvi2 = listViewIRNotAdded.Items[caption + " down"];
								}
								else
								{
									lvi2 = listViewIRNotAdded.Items[caption + " up"];
								}
								// A partner that is not in the "not added" list, for example
								// because it was already moved, is left as it is.
								if(lvi2 != null)
								{
									listViewIRNotAdded.Items.Remove(lvi2);
									listViewIRAdded.Items.Add(lvi2);
								}
							}
						}
                        catch (DalroriaException eee)
                        {
                        }
                        catch (ArgumentException ae)
                        {
                        }

                    }

                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Moves the selected items back to the "not added" list and carries their Mute or Volume
        /// partners with them. Gray items were created by the Add buttons below. They are not
        /// moved; after confirmation, their sequence is deleted from the device XML instead.
        /// </summary>
        private void uiButtonIRToRemove_Click(object sender, EventArgs e)
        {
            try
            {
                ListView.SelectedListViewItemCollection list = listViewIRAdded.SelectedItems;
                if (list != null && list.Count > 0)
                {
                    foreach (ListViewItem lvi in new System.Collections.ArrayList(list))
                    {
                        // The sequence type is read from the grandparent when the tag is a Data1
                        // or Data3 node. For any other tag, it is read from the tagged node
                        // itself.
                        string sequenceType = "";
						//Could be the device command sequence-element or the child element for the up/down command
						if((lvi.Tag as XmlNode).Name == "Data1" || (lvi.Tag as XmlNode).Name == "Data3")
							sequenceType = (lvi.Tag as XmlNode).ParentNode.ParentNode.Attributes["SequenceType"].Value;
						else
                            sequenceType = (lvi.Tag as XmlNode).Attributes["SequenceType"].Value;

                        // Gray text marks an item created in this wizard by
                        // uiButtonIRAddSource_Click, uiButtonIRAddControl_Click or
                        // uiButtonIRAddUpDown_Click. Both sides come from Color.FromKnownColor, so
                        // they compare equal.
                        if (lvi.ForeColor != Color.FromKnownColor(KnownColor.GrayText))
                        {
                            try
                            {
                                listViewIRAdded.Items.Remove(lvi);
                                listViewIRNotAdded.Items.Add(lvi);

								if (sequenceType == "Mute")
								{
									string caption = (lvi.Tag as XmlNode).ParentNode.Attributes["Name"].Value;
									if (caption == "MuteOn")
									{
										ListViewItem lvi2 = listViewIRAdded.Items["Mute off"];
										if (lvi2 != null)
										{
											listViewIRAdded.Items.Remove(lvi2);
											listViewIRNotAdded.Items.Add(lvi2);
										}
									}
									else if (caption == "MuteOff")
									{
										ListViewItem lvi2 = listViewIRAdded.Items["Mute on"];
										if (lvi2 != null)
										{
											listViewIRAdded.Items.Remove(lvi2);
											listViewIRNotAdded.Items.Add(lvi2);
										}
									}
								}
								else if (sequenceType == "Volume")
								{
									//Since caption is in the name its a bit difficult to 
									//get access to the the parent node with the caption value, 
									//therefore do it like this
									
									string caption = (lvi.Tag as XmlNode).ParentNode.ParentNode.Attributes["Caption"].Value;	//Caption of the parent

									// Uses the same two-character test as the add handler. An "up"
									// name pulls "<caption> down", and anything else pulls
									// "<caption> up", both from the added list.
									string type = lvi.Name.Substring(lvi.Name.Length - 2, 2);	//Up or down

									ListViewItem lvi2 = null;
									if (type == "up")
									{
										lvi2 = listViewIRAdded.Items[caption + " down"];
									}
									else
									{
										lvi2 = listViewIRAdded.Items[caption + " up"];
									}
									if (lvi2 != null)
									{
										listViewIRAdded.Items.Remove(lvi2);
										listViewIRNotAdded.Items.Add(lvi2);
									}
								}
							}
                            catch (ArgumentException ae)
                            {
                            }
                        }
                        else
                        {
                            // A gray item can only be deleted. The user is asked first, and on No
                            // the item stays in the added list.
                            if (MessageBox.Show(string.Format(Resources.CannotMoveSequence, lvi.Text), Resources.Confirm,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                XmlNode x = (lvi.Tag as XmlNode);

								// For an up/down pair, the partner item is only taken out of the
								// list. It is not moved, because the Sequence element both items
								// share is deleted next.
								if (sequenceType == "Volume")
								{
									string caption = (lvi.Tag as XmlNode).ParentNode.ParentNode.Attributes["Caption"].Value;	//Caption of the parent
	
									string type = lvi.Name.Substring(lvi.Name.Length - 2, 2);	//Up or down
									ListViewItem lvi2 = null;
									if (type == "up")
									{
										lvi2 = listViewIRAdded.Items[caption + " down"];
									}
									else
									{
										lvi2 = listViewIRAdded.Items[caption + " up"];
									}
									if(lvi2 != null)
									{
										listViewIRAdded.Items.Remove(lvi2);
									}	
								}

								// Deletes the sequence element holding the Data node the tag points
								// to. The paired half of an up/down entry shares that element and
								// is removed from the list above.
								XmlNode sequenceNode = x.ParentNode.ParentNode;
								// Removes the Sequence element from its group in the device XML.
								sequenceNode.ParentNode.RemoveChild(sequenceNode);
                                listViewIRAdded.Items.Remove(lvi);
                            }
                        }
                    }

                }
            }
            catch (DalroriaException ee)
            {
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Moves every item without pairing checks, since all partners move too.
        /// </summary>
        private void uiButtonIRToAddAll_Click(object sender, EventArgs e)
        {
            try
            {
                ListView.ListViewItemCollection list = listViewIRNotAdded.Items;
                if (list != null && list.Count > 0)
                {
                    foreach (ListViewItem lvi in new System.Collections.ArrayList(list))
                    {
                        // The loop runs over a copy, since each move changes the list.
                        listViewIRNotAdded.Items.Remove(lvi);
                        listViewIRAdded.Items.Add(lvi);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Moves every item that is not gray back to the "not added" list. Each gray item asks for
        /// confirmation; on Yes, only the list item is removed, and the device XML is not changed
        /// here.
        /// </summary>
        private void uiButtonIRToRemoveAll_Click(object sender, EventArgs e)
        {
            try
            {
                ListView.ListViewItemCollection list = listViewIRAdded.Items;
                if (list != null && list.Count > 0)
                {
                    // The loop runs over a copy, since each move changes the list.
                    foreach (ListViewItem lvi in new System.Collections.ArrayList(list))
                    {
                        if (lvi.ForeColor != Color.FromKnownColor(KnownColor.GrayText))
                        {
                            listViewIRAdded.Items.Remove(lvi);
                            listViewIRNotAdded.Items.Add(lvi);
                        }
                        else
                        {
                            if (MessageBox.Show(string.Format(Resources.CannotMoveSequence, lvi.Text), Resources.Confirm,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                listViewIRAdded.Items.Remove(lvi);
                            }
                        }
                    }
                }
            }
            catch (DalroriaException ee)
            {
            }
            catch (Exception ex)
            {
            }


        }

        /// <summary>
        /// Adds a user-named sequence to the IR "Source" group. A copy of the StandardSequence
        /// template is made, given a new GUID as its Name, appended to the group, and shown as a
        /// gray item in the added list.
        /// </summary>
        private void uiButtonIRAddSource_Click(object sender, EventArgs e)
        {
            try
            {
                FormAddSequence frm = new FormAddSequence();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string sequenceName = frm.SequenceName;
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(Properties.Resources.StandardSequence);
                    XmlNode node = doc.SelectSingleNode("Sequence");
                    // ImportNode copies the template into the device's own XmlDocument. A node
                    // from another document cannot be appended there.
                    XmlNode node2 = device.SelectSingleNode("Root/Device").OwnerDocument.ImportNode(node, true);

                    node2.Attributes["Caption"].InnerText = sequenceName;
                    node2.Attributes["Name"].InnerText = Guid.NewGuid().ToString();
					// The Reply child gets its own GUID Name before it is removed a few lines
					// below.
					node2["Reply"].Attributes["Name"].InnerText = Guid.NewGuid().ToString();

					node2["Image"].InnerText = "";

                    // CheckDeviceGroup is called with caption "Source" before the XPath below
                    // selects Group[@Caption='Source']. If that select finds no group, AppendChild
                    // fails and the generic warning is shown.
                    device.CheckDeviceGroup(device.SelectSingleNode("Root/Device/Connections/IR/Sequences"), "Source");

					node2.RemoveChild(node2.SelectSingleNode("Reply"));
                    XmlNode node3 = device.SelectSingleNode("Root/Device/Connections/IR/Sequences/Group[@Caption='Source']").AppendChild(node2);

                    ListViewItem lvi = new ListViewItem(sequenceName);
					// The Tag is the Command/Data1 node of the appended sequence, so the remove
					// handlers reach the Sequence element through its grandparent.
					lvi.Tag = node3["Command"]["Data1"];
					lvi.ForeColor = Color.FromKnownColor(KnownColor.GrayText);
                    
					listViewIRAdded.Items.Add(lvi);
                }
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.ErrorAddingSourceCommand, Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Works like the Source handler, but the SequenceType attribute is set to "Control" and
        /// the sequence goes into the "Control" group. The Reply child is dropped without being
        /// given a Name.
        /// </summary>
        private void uiButtonIRAddControl_Click(object sender, EventArgs e)
        {
            try
            {
                FormAddSequence frm = new FormAddSequence();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string sequenceName = frm.SequenceName;
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(Properties.Resources.StandardSequence);
                    XmlNode node = doc.SelectSingleNode("Sequence");
                    XmlNode node2 = device.SelectSingleNode("Root/Device").OwnerDocument.ImportNode(node, true);

                    node2.Attributes["Caption"].InnerText = sequenceName;
                    node2.Attributes["Name"].InnerText = Guid.NewGuid().ToString();
                    node2.Attributes["SequenceType"].InnerText = "Control";
					node2.RemoveChild(node2.SelectSingleNode("Reply"));
					node2["Image"].InnerText = "";

                    device.CheckDeviceGroup(device.SelectSingleNode("Root/Device/Connections/IR/Sequences"), "Control");

                    XmlNode node3 = device.SelectSingleNode("Root/Device/Connections/IR/Sequences/Group[@Caption='Control']").AppendChild(node2);

                    ListViewItem lvi = new ListViewItem(sequenceName);
					lvi.Tag = node3["Command"]["Data1"];
					lvi.ForeColor = Color.FromKnownColor(KnownColor.GrayText);

					listViewIRAdded.Items.Add(lvi);
                }
            }
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.ErrorAddingControlCommand, Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Adds an up/down pair from the StandardSequenceVolume template into the "Control" group.
        /// One Sequence element backs two gray list items. For example, the name "Bass" gives "Bass
        /// up", tagged with Command/Data1, and "Bass down", tagged with Command/Data3.
        /// </summary>
        private void uiButtonIRAddUpDown_Click(object sender, EventArgs e)
        {
            try
            {
                FormAddSequence frm = new FormAddSequence();

				if (frm.ShowDialog() == DialogResult.OK)
                {
                    string sequenceName = frm.SequenceName;
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(Properties.Resources.StandardSequenceVolume);
                    XmlNode node = doc.SelectSingleNode("Sequence");
                    XmlNode node2 = device.SelectSingleNode("Root/Device").OwnerDocument.ImportNode(node, true);

					node2.Attributes["Caption"].InnerText = sequenceName;
                    node2.Attributes["Name"].InnerText = Guid.NewGuid().ToString();
					node2["Image"].InnerText = "";


					device.CheckDeviceGroup(device.SelectSingleNode("Root/Device/Connections/IR/Sequences"), "Control");

					XmlNode nodeForUp = device.SelectSingleNode("Root/Device/Connections/IR/Sequences/Group[@Caption='Control']").AppendChild(node2);

					ListViewItem lvi = new ListViewItem(sequenceName + " up");
					// The Name is set to match the displayed text because the pairing code in the
					// move handlers finds partners by Name key.
					lvi.Name = sequenceName + " up";
					lvi.Tag = nodeForUp.SelectSingleNode("Command/Data1");	//Have to use that select stuff beacuse the nodeForUp["Command"]["Data1"] does not select the node..
					lvi.ForeColor = Color.FromKnownColor(KnownColor.GrayText);

					listViewIRAdded.Items.Add(lvi);


					ListViewItem lvi2 = new ListViewItem(sequenceName + " down");
					lvi2.Name = sequenceName + " down";
					lvi2.Tag = nodeForUp.SelectSingleNode("Command/Data3");    //Have to use that select stuff beacuse the nodeForUp["Command"]["Data1"] does not select the node..
					lvi2.ForeColor = Color.FromKnownColor(KnownColor.GrayText);

					listViewIRAdded.Items.Add(lvi2);
				}
			}
            catch (DalroriaException ne)
            {
                MessageBox.Show(ne.DalroriaMessage, ne.Type.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.ErrorAddingUpDownCommand, Resources.Warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Shows the prompt for the added item at itemIndex and starts the IR learner according to
        /// toggleLearningStatus. An itemIndex outside the added list throws, and the generic catch
        /// below shows the learning error.
        /// </summary>
        private void LearnNext()
        {
            try
            {
                //Empty string to check for codes being different
                text = "";
                labelIRHeadline.Text = "Learning: " + listViewIRAdded.Items[itemIndex].Text;

                switch (toggleLearningStatus)
                {
                    case (IRConverting.ToggleLearningProgress.LearnFirstIRCode):
                        {
                            string labelText = listViewIRAdded.Items[itemIndex].Text;
                            // isOffCommand is true only when the item text is exactly "Off".
                            isOffCommand = labelText == "Off" ? true : false;
                            labelIRSubHeadline.Text = string.Format(Resources.PressRemoteControlButton, labelText);
                            StartRemoteControlAnimation();
                            irLearner.StartLearning();
                            break;
                        }
                    // In the waiting state nothing is started, so repeated calls leave the learner
                    // idle.
                    case (IRConverting.ToggleLearningProgress.WaitingToLearnSecondIRCode):
                        {
                            break;
                        }

                    case (IRConverting.ToggleLearningProgress.LearnSecondIRCode):
                        {
                            labelIRSubHeadline.Text = Resources.RepressRemoteControlButton;
                            StartRemoteControlAnimation();
                            irLearner.StartLearning();
                            break;
                        }

                    // Both error states show the state name in the prompt and reset toggle
                    // learning, without re-enabling the start button.
                    case (IRConverting.ToggleLearningProgress.ErrorInFirstIRCode):
                    case (IRConverting.ToggleLearningProgress.ErrorInSecondIRCode):
                        {
                            labelIRSubHeadline.Text = string.Format(Resources.Error, toggleLearningStatus.ToString());
                            ResetToggleLearning();
                            break;
                        }
                }
            }
            catch (System.IO.IOException)
            {
                // A serial IOException names the configured port, resets toggle learning, and
                // re-enables the start button and the port combo so another port can be chosen.
                labelIRSubHeadline.Text = string.Format(Resources.ErrorComPortConnection, Settings.SerialPort.PortName);
                ResetToggleLearning();
                uiButtonStartIRLearning.Enabled = true;
                uiComboBoxComports.Enabled = true;
                StopRemoteControlAnimation();
            }
            catch (DalroriaException ne)
            {
                // The next two catches re-enable the controls and stop the animation but do not
                // call ResetToggleLearning.
                labelIRSubHeadline.Text = ne.DalroriaMessage;
                uiButtonStartIRLearning.Enabled = true;
                uiComboBoxComports.Enabled = true;
                StopRemoteControlAnimation();
            }
            catch (Exception ex)
            {
                labelIRSubHeadline.Text = Resources.ErrorIrLearning;
                uiButtonStartIRLearning.Enabled = true;
                uiComboBoxComports.Enabled = true;
                StopRemoteControlAnimation();
            }
        }
    }
}
