using System;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using System.Xml;
using ZenveDor;
using System.Drawing.Imaging;
using ZenveDor.VisualUserControls;

namespace ZenveDor
{
  public partial class FormWizard : Form
  {

    #region Event handlers

    private void uiButtonStartIRLearning_Click(object sender, EventArgs e)
    {
      uiButtonStartIRLearning.Enabled = false;
      uiComboBoxComports.Enabled = false;
      listBoxLearnedIRSequences.Items.Clear();
      itemIndex = 0;
      ResetToggleLearning();
      irLearner.IRReceived = new IRConverting.EventHandlerStringArray(IRReceived);
      irLearner.ErrorReceived = new IRConverting.EventHandlerString(ErrorReceived);
      irLearner.StatusChanged = new IRConverting.EventHandlerString(StatusChanged);
      irLearner.TimeoutReached = new IRConverting.EventHandlerEmpty(TimeoutReached);
      irLearner.ConnectionError = new IRConverting.EventHandlerEmpty(ConnectionError);
      irLearner.ReadyForInput = new IRConverting.EventHandlerEmpty(ReadyForInput);
      irLearner.InputMode = IRConverting.InputModes.Intelligent;
      labelIRHeadline.Visible = true;
      labelIRSubHeadline.Visible = true;
      LearnNext();
    }

    private void IRReceived(String[] data)
    {
      Debug.WriteLine("::: OnIRReceived event");
      if (this.InvokeRequired)
      {
        this.Invoke(new StringArrayDelegate(IRReceived), new object[] { data });
      }
      else
      {
        try
        {
          StopRemoteControlAnimation();
          if (toggleLearningStatus == IRConverting.ToggleLearningProgress.LearnFirstIRCode)
            Debug.WriteLine("::: Første IR kode");

          StringBuilder strBuilder = new StringBuilder();
          string[] rawData = data;
          string[] rc5Data = irConverting.ConvertRawCodeToRC5(rawData);
          foreach (string d in rawData) { strBuilder.Append(d + " "); }
          lastLearnedCode = strBuilder.ToString();
          if (rc5Data != null)
          {
            strBuilder = new StringBuilder();
            foreach (string d in rc5Data) { strBuilder.Append(d + " "); }
            lastLearnedCode = strBuilder.ToString();
            toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnFirstIRCode;
          }
          else
          {
            IRConverting.IRFeedback isValidToggleCodeResult = irConverting.IsValidToggleIRCode(rawData);
            Debug.WriteLine("::: Gyldig toggle kode: " + isValidToggleCodeResult.ToString());
            Debug.WriteLine("::: Toggle learning status: " + toggleLearningStatus.ToString());
            if (isValidToggleCodeResult == IRConverting.IRFeedback.OK)
            {
              if (toggleLearningStatus == IRConverting.ToggleLearningProgress.LearnFirstIRCode)
              {
                firstCommand = lastLearnedCode;
              }
              if (toggleLearningStatus == IRConverting.ToggleLearningProgress.LearnSecondIRCode)
              {
                Debug.WriteLine("::: Anden IR kode.");
                string lastLearned = lastLearnedCode;
                if (firstCommand[firstCommand.Length - 1] == ' ') firstCommand = firstCommand.TrimEnd(' ');
                if (lastLearned[lastLearned.Length - 1] == ' ') lastLearned = lastLearned.TrimEnd(' ');

                string[] firstCommandArray = firstCommand.Split(' ');
                string[] secondCommandArray = lastLearned.Split(' ');
                strBuilder = new StringBuilder();
                foreach (string d in secondCommandArray)
                {
                  strBuilder.Append(d + " ");
                }
                Debug.WriteLine("::: Kode 1: " + firstCommand);
                Debug.WriteLine("::: Kode 2: " + strBuilder.ToString());
                firstCommand = "";
                lastLearned = "";
                // Start forfra hvis de 2 kommende koder er ens
                if (irConverting.IsIRCommandsEqual(firstCommandArray, secondCommandArray, 2))
                {
                  toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnFirstIRCode;
                }
                else
                {
                  string[] toggleCommand = irConverting.CombineIRCommandsToToggleCommand(firstCommandArray, secondCommandArray);
                  strBuilder = new StringBuilder();
                  foreach (string d in toggleCommand) { strBuilder.Append(d + " "); }
                  toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnFirstIRCode;
                  lastLearnedCode = strBuilder.ToString();
                }
              }
              else // Venter nu pĺ en ny kode
              {
                labelIRSubHeadline.Text = Localization.Resources.WaitingForSecondIrLearning;
                toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnSecondIRCode;
                System.Threading.Thread.Sleep(100);
                LearnNext();
                return;
              }
            }
            else if (isValidToggleCodeResult == IRConverting.IRFeedback.CodeIsNotRepeat)
            {
              toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnFirstIRCode;
            }
            else if (isValidToggleCodeResult == IRConverting.IRFeedback.CodeIsRC5Format)
            {
              toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnFirstIRCode;
            }
          }
          #region DEBUG
#if DEBUG
          Debug.WriteLine("::: Færdig med OnIRReceived");
#endif

          #endregion

          text = lastLearnedCode;
          listBoxLearnedIRSequences.Items.Add(text);
          XmlNode commandNode = listViewIRAdded.Items[itemIndex].Tag as XmlNode;
          if (commandNode != null)
          {
            commandNode.InnerText = text;
          }

          if (isOffCommand)
          {
            DialogResult result = MessageBox.Show(Localization.Resources.SendOffTwice, Localization.Resources.OffCommand, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
              if (commandNode != null)
              {
                commandNode.NextSibling.InnerText = text; // Andet kald
                commandNode.ParentNode.SelectSingleNode("Delay").Attributes["Value"].Value = "1000"; // Delay 1sek imellem koderne
              }
            }
          }

          if (++itemIndex < listViewIRAdded.Items.Count) // sidste item?
          {
            LearnNext();
          }
          else
          {
            labelIRHeadline.Text = Localization.Resources.AllIrLearned;
            labelIRSubHeadline.Text = Localization.Resources.ClickNext;
            uiButtonStartIRLearning.Enabled = true;
            uiComboBoxComports.Enabled = true;
          }
        }
        catch (DalroriaException nex)
        {
          labelIRSubHeadline.Text = nex.DalroriaMessage;
        }
        catch (Exception)
        {
          labelIRSubHeadline.Text = Localization.Resources.ApplicationError3;
        }
      }
    }

    private void ErrorReceived(String data)
    {
    }

    private void StatusChanged(String data)
    {
      try
      {
        if (this.InvokeRequired)
        {
          this.Invoke(new StringDelegate(StatusChanged), new object[] { data });
          return;
        }
      }
      catch (DalroriaException nex)
      {
        labelIRSubHeadline.Text = nex.DalroriaMessage;
        uiButtonStartIRLearning.Enabled = true;
        uiComboBoxComports.Enabled = true;
        StopRemoteControlAnimation();
      }
    }

    private void TimeoutReached()
    {
      if (this.InvokeRequired)
      {
        this.Invoke(new EmptyDelegate(TimeoutReached));
      }
      else
      {
        labelIRSubHeadline.Text = Localization.Resources.Timeout;
        uiButtonStartIRLearning.Enabled = true;
        uiComboBoxComports.Enabled = true;
        StopRemoteControlAnimation();
      }
    }

    private void ConnectionError()
    {
      if (this.InvokeRequired)
      {
        this.Invoke(new EmptyDelegate(ConnectionError));
      }
      else
      {
        labelIRSubHeadline.Text = Localization.Resources.ConnectionError;
        uiButtonStartIRLearning.Enabled = true;
        uiComboBoxComports.Enabled = true;
        StopRemoteControlAnimation();
      }
    }

    private void ReadyForInput()
    {
      if (this.InvokeRequired)
      {
        this.Invoke(new EmptyDelegate(ReadyForInput));
      }
    }

    private void ResetToggleLearning()
    {
      toggleLearningStatus = IRConverting.ToggleLearningProgress.LearnFirstIRCode;
      StopRemoteControlAnimation();
    }

    #endregion

    #region ComPort

    private void uiComboBoxComports_SelectedIndexChanged(object sender, EventArgs e)
    {
      String portName = uiComboBoxComports.SelectedItem.Text;
      Settings.SerialPort.PortName = portName;
    }

    #endregion

    #region Animation

    private void StartRemoteControlAnimation()
    {
      if (pictureBox1.Visible == false) pictureBox1.Visible = true;
      timerRemoteControlAni.Start();
    }

    private void StopRemoteControlAnimation()
    {
      pictureBox1.Visible = false;
      timerRemoteControlAni.Stop();
    }

    private void timerRemoteControlAni_Tick(object sender, EventArgs e)
    {
      try
      {
        if (aniCount >= imageList150.Images.Count) aniCount = 0;
        pictureBox1.Image = imageList150.Images[aniCount++];
      }
      catch (Exception)
      {
      }
    }

    #endregion

    #region SpecialCharacters

    private void CreateSpecialCharacterButtons()
    {
      try
      {
        string stringChars = Properties.Resources.SpecialChars;
        XmlDocument xmlChars = new XmlDocument();
        xmlChars.LoadXml(stringChars);
        XmlElement rootElement = xmlChars.DocumentElement;

        XmlNodeList nodes = rootElement.SelectNodes("//Chars/Char");

        int buttonCounter = 0;
        foreach (XmlNode n in nodes)
        {
          bool isFavorite = false;
          if (n.Attributes["Favorite"] != null) isFavorite = true;
          UICommand command = null;
          String text = n["Name"].InnerText;
          int value = int.Parse(n["DecValue"].InnerText);
          if (isFavorite)
          {
            switch (buttonCounter)
            {
              case 0:
                uiButtonSpecialCharacter1.Text = text;
                uiButtonSpecialCharacter1.Tag = value;
                break;
              case 1:
                uiButtonSpecialCharacter2.Text = text;
                uiButtonSpecialCharacter2.Tag = value;
                break;
              case 2:
                uiButtonSpecialCharacter3.Text = text;
                uiButtonSpecialCharacter3.Tag = value;
                break;
              case 3:
                uiButtonSpecialCharacter4.Text = text;
                uiButtonSpecialCharacter4.Tag = value;
                break;
              case 4:
                uiButtonSpecialCharacter5.Text = text;
                uiButtonSpecialCharacter5.Tag = value;
                break;
              default:
                break;
            }
            buttonCounter++;
          }
          else
          {
            command = new UICommand(value.ToString(), text);
            uiContextMenuSpecialCharacters.Commands.Add(command);
          }
        }
      }
      catch (Exception)
      {
      }
    }

    private void InsertSpecialCharacter(string name)
    {
      try
      {
        if (activeCFC != null) activeCFC.InsertSpecialCharacter(name, tbIndex);
      }
      catch (DalroriaException nex)
      {
        MessageBox.Show(nex.DalroriaMessage, nex.Type.ToString());
      }
    }

    private void uiButtonSpecialCharacter_Click(object sender, EventArgs e)
    {
      string name = (sender as UIButton).Text;
      InsertSpecialCharacter(name);
    }

    private void uiContextMenuSpecialCharacters_CommandClick(object sender, CommandEventArgs e)
    {
      InsertSpecialCharacter(e.Command.Text);
    }

    #endregion

    #region Stopwatch

    private void OpenStopWatch(UIButton btn)
    {
      try
      {
        if (stopwatch == null)
        {
          stopwatch = new StopWatch(btn);
          stopwatch.StopWatchStopped += new StopWatch.StopWatchStoppedDelegate(stopwatch_StopWatchStopped);
          popup = new Popup(stopwatch, btn);
          popup.Placement = Popup.ePlacement.Right;
          popup.Show();
        }
        else
        {
          popup.Close();
          stopwatch.StopWatchStopped -= new StopWatch.StopWatchStoppedDelegate(stopwatch_StopWatchStopped);
          stopwatch = null;
        }
      }
      catch (Exception)
      {
      }
    }

    private void stopwatch_StopWatchStopped(Janus.Windows.EditControls.UIButton activeButton, int seconds)
    {
      if (activeButton == uiButtonTimingWarmup)
      {
        integerUpDownTimingWarmup.Value = seconds;
      }
      else if (activeButton == uiButtonTimingDeviceReady)
      {
        integerUpDownTimingDeviceReady.Value = seconds;
      }
      else if (activeButton == uiButtonTimingCoolDown)
      {
        integerUpDownTimingCoolDown.Value = seconds;
      }
      else if (activeButton == uiButtonTimingSourceChange)
      {
        integerUpDownTimingSourceChange.Value = seconds;
      }
      else if (activeButton == uiButtonTimingControlChange)
      {
        integerUpDownTimingControlChange.Value = seconds;
      }
      else if (activeButton == uiButtonTimingMuteOn)
      {
        integerUpDownTimingMuteOn.Value = seconds;
      }
      else if (activeButton == uiButtonTimingMuteOff)
      {
        integerUpDownTimingMuteOff.Value = seconds;
      }
    }

    private void uiButtonTiming_Click(object sender, EventArgs e)
    {
      if (popup != null)
      {
        popup.Close();
        stopwatch = null;
      }
      OpenStopWatch(sender as UIButton);
    }

    private void CreateVolumeTimingMenu()
    {
      try
      {
        string stringChars = Properties.Resources.WizardVolumeSpeed;
        XmlDocument xml = new XmlDocument();
        xml.LoadXml(stringChars);
        XmlElement rootElement = xml.DocumentElement;
        XmlNodeList nodes = rootElement.SelectNodes("//VolumeSpeeds/VolumeSpeed");
        foreach (XmlNode n in nodes)
        {
          string name = n["Name"].InnerText;
          int value = int.Parse(n["Value"].InnerText);
          uiComboBoxTimingVolume.Items.Add(name, value);
        }
        uiComboBoxTimingVolume.SelectedIndex = 1;
      }
      catch (Exception)
      {
      }
    }

    private void UpdateTiming(object sender)
    {
      try
      {
        if (sender == integerUpDownTimingWarmup)
        {
          if (IRSelected)
          {
            XmlNode target = device.SelectSingleNode("Root/Device/Connections/IR/Sequences/Group/Sequence[@SequenceType='PowerOn']/Command/WarmUpTime");
            target.Attributes["Value"].Value = integerUpDownTimingWarmup.Value.ToString();
          }
          if (RS232Selected)
          {
            XmlNode target = device.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group/Sequence[@SequenceType='PowerOn']/Command/WarmUpTime");
            target.Attributes["Value"].Value = integerUpDownTimingWarmup.Value.ToString();
          }

          if (LANSelected)
          {
            XmlNode target = device.SelectSingleNode("Root/Device/Connections/LAN/Sequences/Group/Sequence[@SequenceType='PowerOn']/Command/WarmUpTime");
            target.Attributes["Value"].Value = integerUpDownTimingWarmup.Value.ToString();
          }
        }
        else if (sender == integerUpDownTimingDeviceReady)
        {
          if (IRSelected)
          {
            XmlNode target = device.SelectSingleNode("Root/Device/Connections/IR/Sequences/Group/Sequence[@SequenceType='PowerOn']/Command/OnToOffTime");
            target.Attributes["Value"].Value = integerUpDownTimingDeviceReady.Value.ToString();
          }

          if (RS232Selected)
          {
            XmlNode target = device.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group/Sequence[@SequenceType='PowerOn']/Command/OnToOffTime");
            target.Attributes["Value"].Value = integerUpDownTimingDeviceReady.Value.ToString();
          }

          if (LANSelected)
          {
            XmlNode target = device.SelectSingleNode("Root/Device/Connections/LAN/Sequences/Group/Sequence[@SequenceType='PowerOn']/Command/OnToOffTime");
            target.Attributes["Value"].Value = integerUpDownTimingDeviceReady.Value.ToString();
          }
        }
        else if (sender == integerUpDownTimingCoolDown)
        {
          if (IRSelected)
          {
            XmlNode target = device.SelectSingleNode("Root/Device/Connections/IR/Sequences/Group/Sequence[@SequenceType='PowerOff']/Command/KeyLockTime");
            target.Attributes["Value"].Value = integerUpDownTimingCoolDown.Value.ToString();
          }

          if (RS232Selected)
          {
            XmlNode target = device.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group/Sequence[@SequenceType='PowerOff']/Command/KeyLockTime");
            target.Attributes["Value"].Value = integerUpDownTimingCoolDown.Value.ToString();
          }

          if (LANSelected)
          {
            XmlNode target = device.SelectSingleNode("Root/Device/Connections/LAN/Sequences/Group/Sequence[@SequenceType='PowerOff']/Command/KeyLockTime");
            target.Attributes["Value"].Value = integerUpDownTimingCoolDown.Value.ToString();
          }
        }
        else if (sender == integerUpDownTimingSourceChange)
        {
          if (IRSelected)
          {
            XmlNodeList targets = device.SelectNodes("Root/Device/Connections/IR/Sequences/Group/Sequence[@SequenceType='Source']/Command/Lock2");
            foreach (XmlNode n in targets)
            {
              n.Attributes["Value"].Value = integerUpDownTimingSourceChange.Value.ToString();
            }
          }

          if (RS232Selected)
          {
            XmlNodeList targets = device.SelectNodes("Root/Device/Connections/RS232/Sequences/Group/Sequence[@SequenceType='Source']/Command/Lock2");
            foreach (XmlNode n in targets)
            {
              n.Attributes["Value"].Value = integerUpDownTimingSourceChange.Value.ToString();
            }
          }

          if (LANSelected)
          {
            XmlNodeList targets = device.SelectNodes("Root/Device/Connections/LAN/Sequences/Group/Sequence[@SequenceType='Source']/Command/Lock2");
            foreach (XmlNode n in targets)
            {
              n.Attributes["Value"].Value = integerUpDownTimingSourceChange.Value.ToString();
            }
          }
        }
        else if (sender == integerUpDownTimingControlChange)
        {
          if (IRSelected)
          {
            XmlNodeList nl = device.SelectNodes("Root/Device/Connections/IR/Sequences/Group//Sequence[@SequenceType='Control']/Command/Lock2");
            foreach (XmlNode n in nl)
            {
              n.Attributes["Value"].Value = integerUpDownTimingControlChange.Value.ToString();
            }

            XmlNode refreshNode = device.SelectSingleNode("Root/Device/Connections/IR/Sequences/Group[@Caption='Miscellaneous']/Sequence[@SequenceType='Refresh']/Command/KeyLockTime");
            if (refreshNode != null)
            {
              refreshNode.Attributes["Value"].Value = integerUpDownTimingControlChange.Value.ToString();
            }
          }

          if (RS232Selected)
          {
            XmlNodeList nl = device.SelectNodes("Root/Device/Connections/RS232/Sequences/Group//Sequence[@SequenceType='Control']/Command/Lock2");
            foreach (XmlNode n in nl)
            {
              n.Attributes["Value"].Value = integerUpDownTimingControlChange.Value.ToString();
            }

            XmlNode refreshNode = device.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group[@Caption='Miscellaneous']/Sequence[@SequenceType='Refresh']/Command/KeyLockTime");
            if (refreshNode != null)
            {
              refreshNode.Attributes["Value"].Value = integerUpDownTimingControlChange.Value.ToString();
            }
          }

          if (LANSelected)
          {
            XmlNodeList nl = device.SelectNodes("Root/Device/Connections/LAN/Sequences/Group//Sequence[@SequenceType='Control']/Command/Lock2");
            foreach (XmlNode n in nl)
            {
              n.Attributes["Value"].Value = integerUpDownTimingControlChange.Value.ToString();
            }

            XmlNode refreshNode = device.SelectSingleNode("Root/Device/Connections/LAN/Sequences/Group[@Caption='Miscellaneous']/Sequence[@SequenceType='Refresh']/Command/KeyLockTime");
            if (refreshNode != null)
            {
              refreshNode.Attributes["Value"].Value = integerUpDownTimingControlChange.Value.ToString();
            }
          }
        }
        else if (sender == integerUpDownTimingMuteOn)
        {
          if (IRSelected)
          {
            XmlNode nl = device.SelectSingleNode("Root/Device/Connections/IR/Sequences/Group/Sequence[@SequenceType='Mute']/Command[@Name='MuteOn']/KeyLockTime");
            nl.Attributes["Value"].Value = integerUpDownTimingMuteOn.Value.ToString();
          }

          if (RS232Selected)
          {
            XmlNode nl = device.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group/Sequence[@SequenceType='Mute']/Command[@Name='MuteOn']/KeyLockTime");
            nl.Attributes["Value"].Value = integerUpDownTimingMuteOn.Value.ToString();
          }

          if (LANSelected)
          {
            XmlNode nl = device.SelectSingleNode("Root/Device/Connections/LAN/Sequences/Group/Sequence[@SequenceType='Mute']/Command[@Name='MuteOn']/KeyLockTime");
            nl.Attributes["Value"].Value = integerUpDownTimingMuteOn.Value.ToString();
          }
        }
        else if (sender == integerUpDownTimingMuteOff)
        {

          if (IRSelected)
          {
            XmlNode nl = device.SelectSingleNode("Root/Device/Connections/IR/Sequences/Group/Sequence[@SequenceType='Mute']/Command[@Name='MuteOff']/KeyLockTime");
            nl.Attributes["Value"].Value = integerUpDownTimingMuteOff.Value.ToString();
          }

          if (RS232Selected)
          {
            XmlNode nl = device.SelectSingleNode("Root/Device/Connections/RS232/Sequences/Group/Sequence[@SequenceType='Mute']/Command[@Name='MuteOff']/KeyLockTime");
            nl.Attributes["Value"].Value = integerUpDownTimingMuteOff.Value.ToString();
          }

          if (LANSelected)
          {
            XmlNode nl = device.SelectSingleNode("Root/Device/Connections/LAN/Sequences/Group/Sequence[@SequenceType='Mute']/Command[@Name='MuteOff']/KeyLockTime");
            nl.Attributes["Value"].Value = integerUpDownTimingMuteOff.Value.ToString();
          }
        }
        else if (sender == uiComboBoxTimingVolume)
        {
          if (IRSelected)
          {
            XmlNodeList nlList = device.SelectNodes("Root/Device/Connections/IR/Sequences/Group/Sequence[@SequenceType='Volume']/Command/RepeatSpeed");
            foreach (XmlNode n in nlList)
            {
              n.Attributes["Value"].Value = uiComboBoxTimingVolume.SelectedValue.ToString();
            }
          }

          if (RS232Selected)
          {
            XmlNodeList nlList = device.SelectNodes("Root/Device/Connections/RS232/Sequences/Group/Sequence[@SequenceType='Volume']/Command/RepeatSpeed");
            foreach (XmlNode n in nlList)
            {
              n.Attributes["Value"].Value = uiComboBoxTimingVolume.SelectedValue.ToString();
            }
          }

          if (LANSelected)
          {
            XmlNodeList nlList = device.SelectNodes("Root/Device/Connections/LAN/Sequences/Group/Sequence[@SequenceType='Volume']/Command/RepeatSpeed");
            foreach (XmlNode n in nlList)
            {
              n.Attributes["Value"].Value = uiComboBoxTimingVolume.SelectedValue.ToString();
            }
          }
        }
      }
      catch (DalroriaException)
      {
      }
      catch (Exception)
      {
      }
    }

    #endregion

    #region Connection Diagram

    private void AddConnectionDiagram()
    {
      try
      {
        OpenFileDialog ofd = new OpenFileDialog();
        ofd.Filter = "Image files|*.jpg;*.bmp;*.png;*.gif";
        if (ofd.ShowDialog() == DialogResult.OK)
        {
          String path = ofd.FileName;
          Image image = Image.FromFile(path);
          if (image.Width > 500 && image.Height > 500)
          {
            image = methods.ScaleImage(image, new Size(400, 400), true);
          }
          device.DeviceConnectionDiagram = image;
          pictureBoxConnectionDiagram.Image = image;
        }
      }
      catch (Exception)
      {
      }
    }

    private void uiButtonConnectionDiagramAdd_Click(object sender, EventArgs e)
    {
      try
      {
        if (device.DeviceConnectionDiagram != null)
        {
          if (MessageBox.Show(Localization.Resources.AddNewConnectionDiagram, Localization.Resources.AddConnectionDiagram, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            AddConnectionDiagram();
          }
        }
        else
          AddConnectionDiagram();
      }
      catch (Exception)
      {
      }
    }

    private void uiButtonConnectionDiagramRemove_Click(object sender, EventArgs e)
    {
      try
      {
        if (device.DeviceConnectionDiagram != null)
        {
          if (MessageBox.Show(Localization.Resources.RemoveConnectionDiagram2, Localization.Resources.RemoveConnectionDiagram, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            device.DeviceConnectionDiagram = null;
            pictureBoxConnectionDiagram.Image = null;
          }
        }
      }
      catch (Exception)
      {
      }
    }

    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

  }
}
