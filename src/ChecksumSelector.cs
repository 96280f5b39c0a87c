/*
 * A three-page wizard control, shown as a popup, that collects a byte range, a target byte and a
 * checksum type. The pages sit on a tab control with hidden tabs, and the Next and Back handlers
 * switch pages and keep selectedTab in step. Load fills the type list with a "None" entry keyed
 * "_" and one entry per *.chk XML file in the Checksum folder under the startup path, taken from
 * the first node's Caption and Name attributes. Edits to the number boxes raise OnNumberChanged,
 * and the Done button raises OnChecksumSelectionDone.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ZenveDor.Localization;
using Popup;

namespace ZenveDor
{
  public partial class ChecksumSelector : UserControl, IPopupUserControl
  {
    /// <summary>
    /// Both events start with an empty delegate, so raising them needs no null check even with no
    /// subscribers.
    /// </summary>
    public event DoneChecksumSelection OnChecksumSelectionDone = delegate { };
    public event NumberChanged OnNumberChanged = delegate { };

    public enum eSelectedTab
    {
      Selection,
      Target,
      Type
    }

    private eSelectedTab selectedTab = eSelectedTab.Selection;
    private int minValue;
    private int maxValue;
    /// <summary>
    /// Value to preselect in the type list; Load matches it against item values (the Name
    /// attribute), not captions.
    /// </summary>
    private string _typeCaption = "";

    public delegate void NumberChanged();

    public delegate void DoneChecksumSelection();

    private bool popclose = true;

    /// <summary>
    /// MinValue is set before MaxValue; their setters also move StartByte to the minimum and
    /// EndByte to the maximum, so (0, 255) starts the range at 0..255.
    /// </summary>
    public ChecksumSelector(int minValue, int maxValue)
    {
      InitializeComponent();
      MinValue = minValue;
      MaxValue = maxValue;
    }

    private void ChecksumSelector_Load(object sender, EventArgs e)
    {
      try
      {
        // Any failure in this block, such as a missing folder, unreadable XML or a missing
        // attribute, is rethrown as DalroriaException with the ChecksumFilesNotFound message.
        var myDir = new DirectoryInfo(Application.StartupPath + "\\Checksum");
        uiComboBoxType.Items.Add("None", "_");
        foreach (var files in myDir.GetFiles("*.chk"))
        {
          var doc = new XmlDocument();
          doc.Load(files.FullName);
          uiComboBoxType.Items.Add(doc.FirstChild.Attributes["Caption"].Value, doc.FirstChild.Attributes["Name"].Value);
        }
        // If the preset value matches no item or selecting it throws, the list falls back to "_"
        // (None).
        try
        {
          if (_typeCaption != "")
            uiComboBoxType.SelectedValue = _typeCaption;
          if (uiComboBoxType.SelectedItem == null)
            uiComboBoxType.SelectedValue = "_";
        }
        catch (Exception)
        {
          uiComboBoxType.SelectedValue = "_";
        }
      }
      catch (Exception)
      {
        throw new DalroriaException(Resources.ChecksumFilesNotFound, DalroriaException.DalroriaExceptionType.Error);
      }
    }

    public eSelectedTab SelectedTab
    {
      get { return selectedTab; }
    }

    public int MinValue
    {
      get { return minValue; }
      set
      {
        minValue = value;
        integerUpDownStartByte.Minimum = value;
        integerUpDownEndByte.Minimum = value;
        integerUpDownChecksumByte.Minimum = value;
        StartByte = value;
      }
    }

    public int MaxValue
    {
      get { return maxValue; }
      set
      {
        maxValue = value;
        integerUpDownStartByte.Maximum = value;
        integerUpDownEndByte.Maximum = value;
        integerUpDownChecksumByte.Maximum = value;
        EndByte = value;
      }
    }

    public int StartByte
    {
      get { return integerUpDownStartByte.Value; }
      set
      {
        // Only the lower bound is clamped here.
        if (value < minValue)
          integerUpDownStartByte.Value = minValue;
        else
          integerUpDownStartByte.Value = value;
      }
    }

    public int EndByte
    {
      get { return integerUpDownEndByte.Value; }
      set
      {
        // An out-of-range end is reset to 1, not to a bound; with a range of 0..255, setting 300
        // gives 1.
        if (value < minValue || value > maxValue)
          integerUpDownEndByte.Value = 1;
        else
          integerUpDownEndByte.Value = value;
      }
    }

    public int TargetByte
    {
      get { return integerUpDownChecksumByte.Value; }
      set
      {
        // An out-of-range target falls back to maxValue.
        if (value < minValue || value > maxValue)
          integerUpDownChecksumByte.Value = maxValue;
        else
          integerUpDownChecksumByte.Value = value;
      }
    }

    public string TypeCaption
    {
      get
      {
        return uiComboBoxType.SelectedItem != null ? uiComboBoxType.SelectedItem.Text : "Unknown";
      }
      set { _typeCaption = value; }
    }

    public string TypeName
    {
      get
      {
        return uiComboBoxType.SelectedItem != null ? uiComboBoxType.SelectedValue.ToString() : "";
      }
    }

    private void uiButtonPage1Next_Click(object sender, EventArgs e)
    {
      // Advances only when start does not exceed end; otherwise the orange warning on page one is
      // shown.
      if (StartByte <= EndByte)
      {
        labelInfoPage1.Visible = false;
        tableLayoutPanel4.Visible = false;
        uiTab1.SelectedTab = uiTabPageChecksumByte;
        selectedTab = eSelectedTab.Target;
      }
      else
      {
        labelInfoPage1.Visible = true;
        tableLayoutPanel4.Visible = true;
      }
    }

    private void uiButtonPage2Back_Click(object sender, EventArgs e)
    {
      uiTab1.SelectedTab = uiTabPageSelect;
      selectedTab = eSelectedTab.Selection;
      labelInfoPage2.Visible = false;
    }

    private void uiButtonPage2Next_Click(object sender, EventArgs e)
    {
      tableLayoutPanel5.Visible = false;
      uiTab1.SelectedTab = uiTabPageChecksumType;
      selectedTab = eSelectedTab.Type;
    }

    private void uiButtonPage3Back_Click(object sender, EventArgs e)
    {
      uiTab1.SelectedTab = uiTabPageChecksumByte;
      selectedTab = eSelectedTab.Target;
      labelInfoPage3.Visible = false;
    }

    private void uiButtonPage3Done_Click(object sender, EventArgs e)
    {
      // Stores the item value, not its caption, in the field Load uses for preselection.
      _typeCaption = uiComboBoxType.SelectedValue.ToString();
      OnChecksumSelectionDone();
    }

    public bool AcceptPopupClosing()
    {
      // Returns the inverse of popclose, which starts true and is not changed here, so this
      // returns false.
      return popclose ? false : true;
    }

    private void integerUpDown_TextChanged(object sender, EventArgs e)
    {
      // Shared by all three spinners. A start edit pushes end up and an end edit pulls start down,
      // so start <= end holds: with start 15 and end 15, raising start to 20 sets end to 20. A
      // checksum byte edit only raises the event.
      var edit = sender as Janus.Windows.GridEX.EditControls.IntegerUpDown;
      if (edit.Equals(integerUpDownStartByte))
      {
         if (edit.Value > integerUpDownEndByte.Value)
         {
             integerUpDownEndByte.Value = edit.Value;             
         }       
      }
       else if (edit.Equals(integerUpDownEndByte))
      {
          if (edit.Value < integerUpDownStartByte.Value)
          {
              integerUpDownStartByte.Value = edit.Value;
          }
      }
      OnNumberChanged();
    }  
  }
}
