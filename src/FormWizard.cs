/*
 * Runs a step-by-step wizard that gathers a new device's basic details (manufacturer, model name,
 * type template and control types), then its IR, RS232 and LAN command sequences and timing.
 * Sequences come from the device XML holder: FillSequenceList walks its Group/Sequence nodes and
 * AddSequenceToPanel turns each one into IR list items or a labelled CommandFieldControl row,
 * tagging each with the XML data node it edits. ValidateStep decides whether a step may be left
 * and marks offending controls through errorProvider1. The command field event handlers share the
 * last touched field and text box through activeCFC and tbIndex. Closing either confirms leaving
 * an unfinished wizard or, after finishing, offers to restart at the first step for another
 * device.
 */
using System;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using WizardBase;
using ZenveDor.VisualUserControls;
using Janus.Windows.EditControls;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI;
using ZenveDor.Localization;
using System.Collections.Generic;
using Timer = System.Windows.Forms.Timer;

namespace ZenveDor
{
	public partial class FormWizard : Form
	{
		// Members

		GlobalHelperMethods methods = null;

		/// <summary>
		/// XML data holder whose sequence lists feed the sequence pages; FormClosing sets it to
		/// null when the wizard restarts for another device.
		/// </summary>
		XMLDataHolder device = null;
		IRLearner irLearner = null;
		IRConverting irConverting = null;

		/// <summary>
		/// Chosen control types; ValidateStep requires at least one of them and uses RS232Selected
		/// to decide how the LAN page looks.
		/// </summary>
		bool IRSelected = false;
		bool RS232Selected = false;
		bool LANSelected = false;

		/// <summary>
		/// FormClosing reads this to choose which prompt to show, and sets it back to false when
		/// the user starts another device.
		/// </summary>
		bool isFinished = false;
		/// <summary>
		/// Pairs the two halves of Mute and Volume sequences in AddSequenceToPanel: false means the
		/// next call builds the first (off or down) row, true means it is the recursive call for
		/// the second row. Each pair sets it back to false.
		/// </summary>
		bool useThisXmlNode = false;
		/// <summary>
		/// Index of the text box inside activeCFC last touched by the user; -1 until a command
		/// field raises an event.
		/// </summary>
		int tbIndex = -1;
		bool createAnotherDevice = false;
		/// <summary>
		/// IR learning progress; ClearSequenceList resets all of these together whenever the IR
		/// lists are cleared.
		/// </summary>
		int itemIndex = 0;
		string lastLearnedCode = "";
		IRConverting.ToggleLearningProgress toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnFirstIRCode;
		string text = "";
		string firstCommand = "";
		bool isOffCommand = false;
		int aniCount = 0;

		Popup popup = null;
		ZenveDor.VisualUserControls.StopWatch stopwatch = null;

		/// <summary>
		/// Backing field for SelectedInputFormat; FormWizard_Load assigns it directly, so loading
		/// does not write the value back to the settings.
		/// </summary>
		CommandFieldControl.TextBoxInputFormat selectedInputFormat;

		/// <summary>
		/// Command field the user last clicked or entered, set by the command field event handlers.
		/// </summary>
		CommandFieldControl activeCFC;

		const string base64image = "";

		/// <summary>
		/// Windows message sent when hardware devices are added or removed; WndProc uses it to
		/// refresh the COM port list.
		/// </summary>
		const int WM_DEVICECHANGE = 0x0219;

		// Controls

		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.UI.Dock.UIPanelManager uiPanelManager1;
		private WizardControl wizardControl1;
		private StartStep startStep1;
		private IntermediateStep intermediateStepIRsequences;
		private FinishStep finishStep1;
		private IntermediateStep intermediateStepBasicInformation;
		private Janus.Windows.Ribbon.OfficeFormAdorner officeFormAdorner1;
		private Label labelManufacturer;
		private Label labelType;
		private TableLayoutPanel tableLayoutPanel1;
		private UIComboBox uiComboBoxType;
		private UIComboBox uiComboBoxManufacturer;
		private UICheckBox uiCheckBoxLAN;
		private UICheckBox uiCheckBoxRS232;
		private UICheckBox uiCheckBoxIR;
		private ErrorProvider errorProvider1;
		private Panel panelBasicInformationControlTypes;
		private IntermediateStep intermediateStepRS232;
		private IntermediateStep intermediateStepLANinformation;
		private Label labelModelName;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxModelName;
		private IntermediateStep intermediateStepIRlearning;
		private IntermediateStep intermediateStepLANsequences;
		private IntermediateStep intermediateStepTiming;
		private UICheckBox uiCheckBoxOpenInAdvanced;
		private UIGroupBox uiGroupBoxConnectionDiagram;
		private UIButton uiButtonConnectionDiagramAdd;
		private Label label1;
		private UIButton uiButtonIRToAddAll;
		private UIButton uiButtonIRToRemove;
		private UIButton uiButtonIRToAdd;
		private ImageList imageList32;
		private Janus.Windows.Common.JanusSuperTip janusSuperTip1;
		private UIButton uiButtonIRToRemoveAll;
		private Panel panel1;
		private Panel panel3;
		private Panel panel2;
		private UIRebar LeftRebar1;
		private UICommandManager uiCommandManager1;
		private UIRebar BottomRebar1;
		private UIRebar RightRebar1;
		private UIRebar TopRebar1;
		private UICommand CommandAddControl;
		private UICommand CommandAddSource;
		private UICommand CommandAddUpDown;
		private ListView listViewIRAdded;
		private ListView listViewIRNotAdded;
		private UIComboBox uiComboBoxComports;
		private Panel panel4;
		private Label labelIRHeadline;
		private UIButton uiButtonStartIRLearning;
		private Label label2;
		private Label labelIRSubHeadline;
		private ListBox listBoxLearnedIRSequences;
		private UIGroupBox uiGroupBoxRS232Sequences;
		private Panel panelRS32Sequences;
		private Panel panel7;
		private Panel panel5;
		private UIGroupBox uiGroupBoxLANParameters;
		private Label label3;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown1;
		private CheckBox checkBoxLANUseSameAsRS232;
		private TableLayoutPanel tableLayoutPanel3;
		private Label labelTimingWarmup;
		private Label labelTimingDeviceReady;
		private Label labelTimingCoolDown;
		private Label labelTimingSourceChange;
		private Label labelTimingMuteOn;
		private Label labelTimingMuteOff;
		private Label labelTimingVolume;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimingWarmup;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimingDeviceReady;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimingCoolDown;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimingSourceChange;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimingControlChange;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimingMuteOn;
		private UIComboBox uiComboBoxTimingVolume;
		private UIButton uiButtonTimingWarmup;
		private UIButton uiButtonTimingDeviceReady;
		private UIButton uiButtonTimingCoolDown;
		private UIButton uiButtonTimingSourceChange;
		private UIButton uiButtonTimingControlChange;
		private UIButton uiButtonTimingMuteOn;
		private Label labelTimingControlChange;
		private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDownTimingMuteOff;
		private UIButton uiButtonTimingMuteOff;
		private Panel panel9;
		private UIGroupBox uiGroupBoxLANSequences;
		private Panel panelLANSequences;
		private Panel panel8;
		private Panel panelRS232SequencesErrorDummy;
		private Panel panelLANSequencesErrorDummy;
		private Panel panelBasicInformationInputFormat;
		private UIRadioButton uiRadioButtonChar;
		private UIRadioButton uiRadioButtonDecimal;
		private UIRadioButton uiRadioButtonHex;
		private PictureBox pictureBox1;
		private ImageList imageList150;
		private Timer timerRemoteControlAni;
		private Panel panel10;
		private UIButton uiButtonConnectionDiagramRemove;
		private ImageList imageList24;
		private UIGroupBox uiGroupBoxRS232Parameters;
		private TableLayoutPanel tableLayoutPanel2;
		private Label labelBaudrate;
		private Label labelDatabit;
		private Label labelParity;
		private Label labelStopbit;
		private UIComboBox uiComboBoxBaudrate;
		private UIComboBox uiComboBoxDatabit;
		private UIComboBox uiComboBoxParity;
		private UIComboBox uiComboBoxStopbit;
		private Label labelDescription;
		private UIGroupBox uiGroupBoxDeviceInfo;
		private UIGroupBox uiGroupBoxBasicInformationInputFormat;
		private UIGroupBox uiGroupBoxBasicInformationControlTypes;
		private Panel panel11;
		private Panel panel6;
		private Label label5;
		private Label label4;
		private UIButton uiButtonIRAddUpDown;
		private UIButton uiButtonIRAddControl;
		private UIButton uiButtonIRAddSource;
		private Panel panel12;
		private PictureBox pictureBoxConnectionDiagram;
		private Panel panel13;
		private UIGroupBox uiGroupBox1;
		private UIButton uiButtonSpecialCharacter5;
		private UIButton uiButtonSpecialCharacter4;
		private UIButton uiButtonSpecialCharacter3;
		private UIButton uiButtonSpecialCharacter2;
		private UIButton uiButtonSpecialCharacter1;
		private UIButton uiButtonSpecialCharacterOthers;
		private UIContextMenu uiContextMenuSpecialCharacters;
		private Label label6;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label11;
		private Label label12;

		// Constructor
		public FormWizard()
		{
			try
			{
				// Must run first, because startStep1 and every other control used below are
				// created here.
				InitializeComponent();
				methods = new GlobalHelperMethods();

				// Change Image and Remove unnecessary text
				Font texfont = new Font("Arial", 28, System.Drawing.FontStyle.Regular);
				var sf = new StringFormat();
				sf.Alignment = StringAlignment.Center;
				sf.LineAlignment = StringAlignment.Center;
				Image img;
				img = startStep1.BindingImage;
				// Draws base64image centred in the 138x17 rectangle at (23, 356) of the start
				// step's image and replaces that image with the result.
				startStep1.BindingImage = GlobalHelperMethods.AddTextOnImage(img, base64image,
					texfont, Color.Black, new RectangleF(23, 356, 138, 17), sf);
				texfont.Dispose();
			}
			catch (DalroriaException ex)
			{
				// Exceptions of this type only show their message with the type as caption and
				// leave the form open; any other error ends the application.
				MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.ApplicationError, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Application.Exit();
			}
		}

		// Properties

		private CommandFieldControl.TextBoxInputFormat SelectedInputFormat
		{
			get
			{
				return selectedInputFormat;
			}
			set
			{
				selectedInputFormat = value;
				// Also stores the choice in the general settings, so the same format is chosen the
				// next time the wizard loads.
				Settings.GeneralSettings.CommandFieldInputFormat = value;
			}
		}

		// Events

		/// <summary>
		/// Catch Event from Hardware Addchanges
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_DEVICECHANGE)
			{
				// Rebuilds the COM port list whenever a device is plugged in or removed.
				FillComPortList();										// if device change, refresh com list
			}

			// Runs for every message, device changes included, so normal window processing always
			// continues.
			base.WndProc(ref m);
		}

		private void FormWizard_Load(object sender, EventArgs e)
		{
			try
			{
				// Model name and manufacturer start with placeholder text shown in grey.
				editBoxModelName.Text = Resources.Undefined;
				editBoxModelName.ForeColor = Color.FromKnownColor(KnownColor.GrayText);
				uiComboBoxManufacturer.Items.AddRange(methods.GetManufacturerList());
				uiComboBoxManufacturer.Text = Resources.Undefined;

				// Throws a warning exception when templates can't be read; the catch below handles
				// it like any other error and exits the application.
				CreateTemplateMenu();
				uiComboBoxType.Text = Resources.Undefined;

				CreateSpecialCharacterButtons();
				CreateVolumeTimingMenu();


				// Reads the stored format into the field and ticks the matching radio button; a
				// value outside the three cases leaves every button unticked.
				selectedInputFormat = Settings.GeneralSettings.CommandFieldInputFormat;

				switch (selectedInputFormat)
				{
					case CommandFieldControl.TextBoxInputFormat.Char:
						uiRadioButtonChar.Checked = true;
						break;
					case CommandFieldControl.TextBoxInputFormat.Hex:
						uiRadioButtonHex.Checked = true;
						break;
					case CommandFieldControl.TextBoxInputFormat.Decimal:
						uiRadioButtonDecimal.Checked = true;
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.ApplicationError, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Application.Exit();
			}
			finally
			{
				// Runs whether loading succeeded or not, so the splash screen is closed in both
				// cases.
				var splashScreen = Splash2.Splash();
				splashScreen.Close();
			}
		}

		#region Validate
		private void FormWizard_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Before the wizard is finished, answering No cancels the close and Yes lets the
				// form close.
				if (!isFinished)
				{
					if (MessageBox.Show(Resources.ConfirmCloseWizard, Resources.CloseWizard, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// do nothing
					}
					else
						e.Cancel = true;
				}
				else
				{
					// After finishing (and outside advanced mode), Yes cancels the close, drops
					// the current device and returns to step 0 for a new one; No lets the form
					// close.
					if (!StartInAdvancedMode)
					{
						if (MessageBox.Show(Resources.WantToCreateDeviceFile, Resources.NewDeviceFile, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							e.Cancel = true;
							device = null;
							createAnotherDevice = true;
							isFinished = false;
							wizardControl1.CurrentStepIndex = 0;
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private bool ValidateStep(CurrentWizardStep step)
		{
			try
			{
				// Every check of a step runs instead of stopping at the first failure, so all
				// errors are marked at once.
				bool isValid = true;

				switch (step)
				{
					case CurrentWizardStep.StartStep:
						// nothing to validate
						break;

					case CurrentWizardStep.BasicInformation:

						// validate type combo box
						if (uiComboBoxType.SelectedIndex == -1 || uiComboBoxType.SelectedValue.ToString() == "Unknown")
						{
							errorProvider1.SetError(uiComboBoxType, Resources.SelectType);
							isValid = false;
						}
						else
						{
							errorProvider1.SetError(uiComboBoxType, "");
						}

						// validate model name text box
						if (editBoxModelName.Text.Trim() == "" || editBoxModelName.Text == "Undefined")
						{
							errorProvider1.SetError(editBoxModelName, Resources.EnterDeviceName);
							isValid = false;
						}
						else if (uiComboBoxManufacturer.SelectedItem != null)
						{
							// The device file name is built as "<manufacturer> - <model>.dvc",
							// e.g. manufacturer "Maker" and model "M1" give "Maker - M1.dvc" in
							// the first device directory; an existing file blocks the step. This
							// check runs only when a manufacturer item is selected.
							string filename = uiComboBoxManufacturer.SelectedItem.Text + " - " +
								editBoxModelName.Text + ".dvc";
							string filepath = Settings.Paths.DeviceDirectoryPath[0] + "\\" + filename;
							FileInfo info = new FileInfo(filepath);

							if (info.Exists)
							{
								errorProvider1.SetError(editBoxModelName, Resources.ErrorDeviceExists);
								isValid = false;
							}
							else
								errorProvider1.SetError(editBoxModelName, "");
						}

						// validate manufacturer combo box
						if (uiComboBoxManufacturer.SelectedIndex == -1 || uiComboBoxManufacturer.SelectedValue.ToString() == "")
						{
							errorProvider1.SetError(uiComboBoxManufacturer, Resources.SelectManufacturer);
							isValid = false;
						}
						else
						{
							errorProvider1.SetError(uiComboBoxManufacturer, "");
						}

						// validate control type check boxes
						if (!IRSelected && !RS232Selected && !LANSelected)
						{
							errorProvider1.SetError(panelBasicInformationControlTypes, Resources.SelectControlType);
							isValid = false;
						}
						else
						{
							errorProvider1.SetError(panelBasicInformationControlTypes, "");
						}

						// change label for IP page depending on the existence of RS232
						if (!RS232Selected)
						{
							checkBoxLANUseSameAsRS232.Visible = false;
							intermediateStepLANinformation.Subtitle = Resources.EnterPortNumber;
						}
						else
						{
							checkBoxLANUseSameAsRS232.Visible = true;
							intermediateStepLANinformation.Subtitle = Resources.SelectLanParameters;
						}
						break;

					case CurrentWizardStep.IRSequences:

						if (listViewIRAdded.Items.Count == 0)
						{
							errorProvider1.SetError(listViewIRAdded, Resources.SelectSequence);
							isValid = false;
						}

						break;

					case CurrentWizardStep.IRLearning:
						break;

					case CurrentWizardStep.RS232:

						// The step passes if at least one command field in any row panel holds
						// text. Rows are Panels holding a label and a CommandFieldControl; the
						// scan stops at the first child that is not a Panel.
						isValid = false;
						foreach (Control c in panelRS32Sequences.Controls)
						{
							if (c is Panel)
							{
								foreach (Control ctl in c.Controls)
								{
									if (ctl is CommandFieldControl)
									{
										if ((ctl as CommandFieldControl).TextBoxesText != "")
										{
											isValid = true;
											break;
										}
									}

								}
							}
							else
							{
								break;
							}
						}
						if (!isValid)
							errorProvider1.SetError(panelRS232SequencesErrorDummy, Resources.EnterSequence);

						break;

					case CurrentWizardStep.LANInformation:

						break;

					case CurrentWizardStep.LANSequences:

						// When LAN reuses the RS232 sequences, no LAN field is checked and isValid
						// stays true.
						if (checkBoxLANUseSameAsRS232.Checked)
						{
						}
						else
						{
							isValid = false;

							foreach (Control c in panelLANSequences.Controls)
							{
								if (c is Panel)
								{
									foreach (Control ctl in c.Controls)
									{
										if (ctl is CommandFieldControl)
										{
											if ((ctl as CommandFieldControl).TextBoxesText != "")
											{
												isValid = true;
												break;
											}
										}
									}
								}
								else
								{
									break;
								}
							}
						}
						if (!isValid)
							errorProvider1.SetError(panelLANSequencesErrorDummy, Resources.EnterSequence);

						break;

					case CurrentWizardStep.Timing:

						break;

					default:
						break;
				}
				return isValid;
			}
			catch (DalroriaException ex)
			{
				MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString());
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.ApplicationError2 + ex.StackTrace, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// Reached only after an exception was shown, so a failed check always keeps the wizard
			// on the current step.
			return false;
		}
		#endregion

		#region Fill / Clear Sequences
		private void FillSequenceList(XMLDataHolder.ConnectionType type)
		{
			try
			{
				// Only Sequence nodes that sit directly under a Group node are added; an exception
				// stops the walk and leaves the rows added so far in place.
				XmlNodeList xmlNodeList = device.GetSequenceList(type);

				foreach (XmlNode xmlNode in xmlNodeList)
				{
					if (xmlNode.Name == "Group")
					{
						foreach (XmlNode xmlNode2 in xmlNode.ChildNodes)
						{
							if (xmlNode2.Name == "Sequence")
							{
								AddSequenceToPanel(xmlNode2, type);
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private void AddSequenceToPanel(XmlNode xmlNode, XMLDataHolder.ConnectionType type)
		{
			try
			{
				// Skips sequences that already have a matching row, so filling the same list twice
				// does not duplicate rows.
				if (!SequenceExist(xmlNode, type))
				{
					string sequenceName = "";

					// The recursive calls below pass a Data node with no Caption or SequenceType,
					// so the grandparent (the Sequence above its Command) supplies both.
					if (xmlNode.Attributes["Caption"] != null)
						sequenceName = xmlNode.Attributes["Caption"].Value;
					else
						sequenceName = xmlNode.ParentNode.ParentNode.Attributes["Caption"].Value;

					string seqType = "";

					if (xmlNode.Attributes["SequenceType"] != null)
						seqType = xmlNode.Attributes["SequenceType"].Value;
					else
						seqType = xmlNode.ParentNode.ParentNode.Attributes["SequenceType"].Value;


					if (type == XMLDataHolder.ConnectionType.IR)
					{
						// A Mute sequence gives two IR items, tagged with the Data1 of the MuteOn
						// and the MuteOff commands.
						if (seqType == "Mute")
						{
							// Mute on
							ListViewItem item = new ListViewItem("Mute on");
							item.Name = "Mute on";
							item.Tag = xmlNode.SelectSingleNode("Command[@Name='MuteOn']/Data1");
							listViewIRNotAdded.Items.Add(item);

							// Mute off
							ListViewItem item2 = new ListViewItem("Mute off");
							item2.Name = "Mute off";
							item2.Tag = xmlNode.SelectSingleNode("Command[@Name='MuteOff']/Data1");
							listViewIRNotAdded.Items.Add(item2);
						}
						else if (seqType == "Volume")
						{
							// Volume Up
							ListViewItem item = new ListViewItem(sequenceName + " up");
							item.Name = sequenceName + " up";
							item.Tag = xmlNode.SelectSingleNode("Command/Data1");
							listViewIRNotAdded.Items.Add(item);

							// Volume Down
							ListViewItem item2 = new ListViewItem(sequenceName + " down");
							item2.Name = sequenceName + " down";
							item2.Tag = xmlNode.SelectSingleNode("Command/Data3");
							listViewIRNotAdded.Items.Add(item2);
						}
						else
						{
							// Other sequences give a single item without a Name, tagged with Data1
							// of the first Command.
							ListViewItem item = new ListViewItem(sequenceName);
							item.Tag = xmlNode.SelectSingleNode("Command/Data1");
							listViewIRNotAdded.Items.Add(item);
						}
					}
					else
					{
						// seq request is not displayed under rs232 tab
						if (seqType != "Request")
						{
							Panel newPanel = new Panel();
							newPanel.Dock = DockStyle.Top;
							newPanel.AutoSize = true;

							Label newLabel = new Label();
							newLabel.Text = sequenceName + ":";
							newLabel.Location = new Point(0, 0);
							newLabel.Size = new Size(75, 25);
							newPanel.Controls.Add(newLabel);
							// With DockStyle.Top, child index 0 is docked last, so the control
							// brought to index 0 takes the next place down in the panel.
							newPanel.Controls.SetChildIndex(newLabel, 0);

							CommandFieldControl cfc = new CommandFieldControl();
							cfc.Tag = xmlNode.SelectSingleNode("Command/Data1");
							cfc.Location = new Point(80, 0);
							cfc.TextBoxFont = this.Font;
							cfc.BorderColor = Color.DarkGray;
							cfc.TextBoxBackgroundColor = Color.White;
							cfc.TextBoxBackgroundColorActive = Color.DarkGray;
							cfc.SetInputFormat(selectedInputFormat);
							cfc.Height = 21;
							cfc.Width = 570;
							// Starts input at the field's first text box, looked up by its inner
							// control names.
							cfc.ActiveControl = cfc.Controls["panelTextBoxes"].Controls["extendedTextBox1"];
							cfc.OnTextBoxListFull += new CommandFieldControl.TextBoxListFullEventHandler(cfc_OnTextBoxListFull);
							cfc.OnTextBoxEntered += new CommandFieldControl.TextBoxEnterEventHandler(cfc_OnTextBoxEntered);
							cfc.OnTextBoxMouseDown += new CommandFieldControl.TextBoxMouseDownEventHandler(cfc_OnTextBoxMouseDown);

							newPanel.Controls.Add(cfc);
							newPanel.Controls.SetChildIndex(cfc, 0);

							if (seqType == "Mute")
							{
								// zuerst unten, dran					
								if (!useThisXmlNode)
								{
									newLabel.Text = ZenveDor.Localization.Resources.MuteOff;
									cfc.Tag = xmlNode.SelectSingleNode("Command[@Name='MuteOff']/Data1");
									useThisXmlNode = true;

									// recursive call for mute on sequence
									AddSequenceToPanel(xmlNode.SelectSingleNode("Command[@Name='MuteOn']/Data1"), type);
								}
								else
								{
									// Second pass: the passed node is already the MuteOn Data1, so
									// it becomes the tag directly, and the toggle resets for the
									// next sequence.
									newLabel.Text = "Mute on:";
									cfc.Tag = xmlNode;
									useThisXmlNode = false;
								}
							}
							else if (seqType == "Volume")
							{
								// zuerst unten, dran							
								if (!useThisXmlNode)
								{
									newLabel.Text = string.Format(ZenveDor.Localization.Resources.VolumeDown, sequenceName);
									cfc.Tag = xmlNode.SelectSingleNode("Command/Data3");
									useThisXmlNode = true;

									// recursive call for volume up sequence
									AddSequenceToPanel(xmlNode.SelectSingleNode("Command/Data1"), type);
								}
								else
								{
									newLabel.Text = string.Format(ZenveDor.Localization.Resources.VolumeUp, sequenceName);
									cfc.Tag = xmlNode;
									useThisXmlNode = false;
								}
							}

							if (type == XMLDataHolder.ConnectionType.RS232)
							{
								panelRS32Sequences.Controls.Add(newPanel);
								// Index 0 docks the new row below all existing rows, so rows keep
								// the order in which they were added.
								panelRS32Sequences.Controls.SetChildIndex(newPanel, 0);
							}
							else if (type == XMLDataHolder.ConnectionType.LAN)
							{
								panelLANSequences.Controls.Add(newPanel);
								panelLANSequences.Controls.SetChildIndex(newPanel, 0);
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Returns true if a row on the RS232 page (for RS232) or the LAN page (for any other type)
		/// already edits a sequence with the same Caption and SequenceType.
		/// </summary>
		private bool SequenceExist(XmlNode xmlNode, XMLDataHolder.ConnectionType type)
		{
			Control.ControlCollection cc = null;

			if (type == XMLDataHolder.ConnectionType.RS232)
				cc = panelRS32Sequences.Controls;
			else
				cc = panelLANSequences.Controls;

			if (cc != null)
			{
				foreach (Control c in cc)
				{
					if (c is Panel)
					{
						foreach (Control ctl in c.Controls)
						{
							if (ctl is CommandFieldControl)
							{
								// Data nodes handed in by the recursive Mute and Volume calls
								// carry no Name, so they never count as duplicates.
								if (xmlNode.Attributes["Name"] == null)
								{
									// nothing to compare, node has no name
								}
								else
								{
									// Each row's tag is a Data node, so its grandparent is the
									// Sequence node whose attributes are compared. A named node
									// lacking Caption or SequenceType throws, and the caller's
									// catch then skips that sequence.
									XmlNode tagXmlNode = (ctl.Tag as XmlNode).ParentNode.ParentNode;

									string captionStr = xmlNode.Attributes["Caption"].Value;
									string seqTypeStr = xmlNode.Attributes["SequenceType"].Value;
									string captionStr2 = tagXmlNode.Attributes["Caption"].Value;
									string seqTypeStr2 = tagXmlNode.Attributes["SequenceType"].Value;

									if ((captionStr == captionStr2) &&
										(seqTypeStr == seqTypeStr2))
									{
										// there is already an Sequence with this name
										return true;
									}
								}
							}
						}
					}
				}
			}

			return false;
		}

		private void ClearSequenceList(XMLDataHolder.ConnectionType type)
		{
			try
			{
				// Clearing IR empties both lists and resets the learning state, so learning starts
				// again from the first IR code.
				if (type == XMLDataHolder.ConnectionType.IR)
				{
					listViewIRNotAdded.Items.Clear();
					listViewIRAdded.Items.Clear();

					itemIndex = 0;
					lastLearnedCode = "";
					toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnFirstIRCode;
					text = "";
					firstCommand = "";
					isOffCommand = false;
				}
				else if (type == XMLDataHolder.ConnectionType.LAN)
				{
					panelLANSequences.Controls.Clear();
				}
				else if (type == XMLDataHolder.ConnectionType.RS232)
				{
					panelRS32Sequences.Controls.Clear();
				}

			}
			catch (Exception)
			{
			}
		}

		private void CreateTemplateMenu()
		{
			try
			{
				uiComboBoxType.Items.Clear();

				// Lists every .dvct file in the Templates folder next to the executable; each item
				// shows the template's Root/Device Caption and carries the file's full path as its
				// value.
				DirectoryInfo info = new DirectoryInfo(System.Windows.Forms.Application.StartupPath + "\\Templates");
				foreach (FileInfo fi in info.GetFiles("*.dvct"))
				{

					XmlDocument doc = new XmlDocument();
					doc.Load(fi.FullName);

					string deviceName = doc.SelectSingleNode("Root/Device").Attributes["Caption"].Value;

					uiComboBoxType.Items.Add(deviceName, fi.FullName);
				}

			}
			catch (Exception)
			{
				// Any failure, such as a missing folder or a template without Root/Device, is
				// reported as a single "templates not found" warning.
				throw new DalroriaException(Resources.TemplateFilesNotFound, DalroriaException.DalroriaExceptionType.Warning);
			}
		}
		#endregion

		void cfc_OnTextBoxMouseDown(CommandFieldControl sender, int tbNumber)
		{
			activeCFC = sender;
			// Stores the reported text box number unchanged.
			tbIndex = tbNumber;
		}

		void cfc_OnTextBoxEntered(CommandFieldControl sender, int tbNumber, string ascii, string dec, string hex)
		{
			activeCFC = sender;
			// Stores the reported number minus one, unlike the mouse-down handler, which stores it
			// as given.
			tbIndex = tbNumber - 1;
		}

		void cfc_OnTextBoxListFull(int maxNumber, EventArgs e)
		{
			// Raised when a command field cannot take more inputs; the message shows the maximum
			// count.
			MessageBox.Show(String.Format(ZenveDor.Localization.Resources.MaximumNumberOfInputs, maxNumber),
				Resources.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
