using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ZenveDor
{
    /// <summary>
    /// One command shown as a row of cells (ExtendedTextBox, named extendedTextBox1, 2, ... inside
    /// panelTextBoxes), one cell per byte, or per code word for IR codes. The stored value
    /// (TextBoxesText) is hex with two characters per byte, e.g. "504F57523D31", or for IR the
    /// learned words separated by spaces, e.g. "0000 0067 0000 0003"; the cells show it in the
    /// chosen input format. A trailing empty cell takes new input while the list is not full.
    /// </summary>
    public partial class CommandFieldControl : UserControl
    {
        #region Types and events

        /// <summary>
        /// How the cells show and take their values: a character, two hex digits, a 3-digit
        /// decimal code (e.g. "065") or a 4-digit IR word.
        /// </summary>
        public enum TextBoxInputFormat
        {
            Decimal,
            Hex,
            Char,
            IR
        }

        public delegate void TextChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// tbNumber is 1-based; ascii, dec and hex describe the cell's value ("" for an empty cell).
        /// </summary>
        public delegate void TextBoxEnterEventHandler(CommandFieldControl sender, int tbNumber, string ascii, string dec, string hex);
        public delegate void TextBoxListFullEventHandler(int maxNumber, EventArgs e);
        public delegate void WhiteSpaceMouseDownEventHandler(CommandFieldControl sender);
        /// <summary>
        /// tbNumber is the 0-based index of the cell.
        /// </summary>
        public delegate void TextBoxMouseDownEventHandler(CommandFieldControl sender, int tbNumber);
        /// <summary>
        /// The 0-based ends of both count ranges, -1 for none.
        /// </summary>
        public delegate void CountBytesChanged(int firstCountIndex, int lastCountIndex, int secondCountIndex, int secondlastCountIndex);
        /// <summary>
        /// The 0-based checksum range and target, and the chosen checksum type.
        /// </summary>
        public delegate void ChecksumDoneEventHandler(int from, int to, int target, string typeCaption, string typeName);

        /// <summary>
        /// Raised whenever the stored value changes: by typing, clipboard, special characters or
        /// by setting TextBoxesText.
        /// </summary>
        public event TextChangedEventHandler OnTextChangedE = delegate { };
        public event TextBoxEnterEventHandler OnTextBoxEntered = delegate { };
        /// <summary>
        /// Raised when a new cell would exceed MaximumNumberOfTextBoxes; the input is refused.
        /// </summary>
        public event TextBoxListFullEventHandler OnTextBoxListFull = delegate { };
        /// <summary>
        /// Raised on a click on the field outside the cells.
        /// </summary>
        public event WhiteSpaceMouseDownEventHandler OnWhiteSpaceMouseDown = delegate { };
        public event TextBoxMouseDownEventHandler OnTextBoxMouseDown = delegate { };
        /// <summary>
        /// Raised when inserting or removing cells moves the count ranges.
        /// </summary>
        public event CountBytesChanged OnCountBytesChanged = delegate { };
        public event ChecksumDoneEventHandler OnChecksumDone = delegate { };

        #endregion

        #region Members

        /// <summary>
        /// One entry per filled cell: "4F" for a byte, the word itself for IR.
        /// </summary>
        private readonly List<string> values = new List<string>();
        private readonly List<ExtendedTextBox> cells = new List<ExtendedTextBox>();

        /// <summary>
        /// Special character names (e.g. "CR") to their codes and back, from
        /// Properties.Resources.SpecialChars.
        /// </summary>
        private Dictionary<string, int> specialCharsByName = null;
        private Dictionary<int, string> specialCharsByValue = null;

        private TextBoxInputFormat inputType = TextBoxInputFormat.Char;

        /// <summary>
        /// The cell whose value is being typed digit by digit (Hex, Decimal, IR), and the digits
        /// typed so far; -1 when none.
        /// </summary>
        private int partialIndex = -1;
        private string partialText = "";

        private int lastFocusedIndex = -1;
        private int selectionStart = -1;
        private int selectionStop = -1;
        private bool mouseSelecting = false;

        private int firstCountStart = -1;
        private int firstCountStop = -1;
        private int secondCountStart = -1;
        private int secondCountStop = -1;

        private uint checksumStartIndex = 0;
        private uint checksumStopIndex = 0;
        private uint checksumTargetIndex = 0;
        private string checksumType = "";

        private Color borderColor = SystemColors.ActiveCaption;
        private Color checksumColor = Color.Red;
        private Color textBoxBackgroundColor = Color.White;
        private Color textBoxBackgroundColorActive = Color.DarkGray;
        private Color textBoxTextColor = Color.Empty;
        private Color textBoxTextColorActive = Color.Empty;
        private Color textBoxFirstVolumeCountColor = Color.DarkOrchid;
        private Color textBoxSecondVolumeCountColor = Color.DarkCyan;
        private Font textBoxFont = null;
        private short textBoxWidth = 15;
        private uint maximumNumberOfTextBoxes = 250;
        private bool showToolTips = false;

        /// <summary>
        /// How far the row of cells is scrolled to the left, in pixels.
        /// </summary>
        private int scrollOffset = 0;

        #endregion

        public CommandFieldControl()
        {
            InitializeComponent();
            SyncCells();
        }

        #region Properties

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        /// <summary>
        /// Text colour of the checksum range and background of the checksum target cell.
        /// </summary>
        public Color ChecksumColor
        {
            get { return checksumColor; }
            set { checksumColor = value; ApplyColors(); }
        }

        /// <summary>
        /// 0-based first cell of the checksum range; the range is shown only when start and stop
        /// differ.
        /// </summary>
        public uint ChecksumStartIndex
        {
            get { return checksumStartIndex; }
            set { checksumStartIndex = value; ApplyColors(); }
        }

        public uint ChecksumStopIndex
        {
            get { return checksumStopIndex; }
            set { checksumStopIndex = value; ApplyColors(); }
        }

        public uint ChecksumTargetIndex
        {
            get { return checksumTargetIndex; }
            set { checksumTargetIndex = value; ApplyColors(); }
        }

        /// <summary>
        /// Caption of the checksum type.
        /// </summary>
        public string ChecksumType
        {
            get { return checksumType; }
            set { checksumType = value; }
        }

        public uint MaximumNumberOfTextBoxes
        {
            get { return maximumNumberOfTextBoxes; }
            set { maximumNumberOfTextBoxes = value; SyncCells(); }
        }

        /// <summary>
        /// Shows the value of a cell (character, decimal, hex) as its tooltip.
        /// </summary>
        public bool ShowToolTips
        {
            get { return showToolTips; }
            set { showToolTips = value; ReIndexTextBoxes(0, false, false); }
        }

        public Color TextBoxBackgroundColor
        {
            get { return textBoxBackgroundColor; }
            set { textBoxBackgroundColor = value; ApplyColors(); }
        }

        /// <summary>
        /// Background of the selected cells.
        /// </summary>
        public Color TextBoxBackgroundColorActive
        {
            get { return textBoxBackgroundColorActive; }
            set { textBoxBackgroundColorActive = value; ApplyColors(); }
        }

        /// <summary>
        /// Empty means the system's window text colour.
        /// </summary>
        public Color TextBoxTextColor
        {
            get { return textBoxTextColor; }
            set { textBoxTextColor = value; ApplyColors(); }
        }

        /// <summary>
        /// Text colour of the selected cells; Empty keeps TextBoxTextColor.
        /// </summary>
        public Color TextBoxTextColorActive
        {
            get { return textBoxTextColorActive; }
            set { textBoxTextColorActive = value; ApplyColors(); }
        }

        /// <summary>
        /// Background of the first count range; Empty leaves it unmarked.
        /// </summary>
        public Color TextBoxFirstVolumeCountColor
        {
            get { return textBoxFirstVolumeCountColor; }
            set { textBoxFirstVolumeCountColor = value; ApplyColors(); }
        }

        public Color TextBoxSecondVolumeCountColor
        {
            get { return textBoxSecondVolumeCountColor; }
            set { textBoxSecondVolumeCountColor = value; ApplyColors(); }
        }

        /// <summary>
        /// Font of the cells; null uses the control's font.
        /// </summary>
        public Font TextBoxFont
        {
            get { return textBoxFont; }
            set
            {
                textBoxFont = value;
                foreach (ExtendedTextBox cell in cells)
                    cell.Font = CellFont;
                LayoutCells();
            }
        }

        /// <summary>
        /// Smallest width of a cell; cells grow to fit wider texts such as "255" or "ESC".
        /// </summary>
        public short TextBoxWidth
        {
            get { return textBoxWidth; }
            set { textBoxWidth = value; LayoutCells(); }
        }

        public TextBoxInputFormat TextBoxInputType
        {
            get { return inputType; }
            set { SetInputFormat(value); }
        }

        /// <summary>
        /// The stored value: hex bytes without spaces (e.g. "0D0A"), or for IR the words separated
        /// by spaces. Setting it rebuilds the cells and raises OnTextChangedE.
        /// </summary>
        public string TextBoxesText
        {
            get
            {
                if (inputType == TextBoxInputFormat.IR)
                    return string.Join(" ", values.ToArray());
                return string.Concat(values.ToArray());
            }
            set
            {
                EndPartial();
                values.Clear();
                values.AddRange(ParseStoredText(value == null ? "" : value, inputType == TextBoxInputFormat.IR));
                scrollOffset = 0;
                SyncCells();
                OnTextChangedE(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The number of filled cells (bytes or IR words); the empty input cell is not counted.
        /// </summary>
        public int NumberOfTextBoxes
        {
            get { return values.Count; }
        }

        /// <summary>
        /// 0-based cell where the selection began, -1 for none. It may be after SelectionStopIndex
        /// when the selection runs right to left.
        /// </summary>
        public int SelectionStartIndex
        {
            get { return selectionStart; }
        }

        public int SelectionStopIndex
        {
            get { return selectionStop; }
        }

        /// <summary>
        /// True when any byte is 0.
        /// </summary>
        public bool TextBoxesContainsNUL
        {
            get { return inputType != TextBoxInputFormat.IR && values.Contains("00"); }
        }

        private Font CellFont
        {
            get { return textBoxFont != null ? textBoxFont : Font; }
        }

        #endregion

        #region Input format and conversions

        public void SetInputFormat(TextBoxInputFormat format)
        {
            EndPartial();
            bool familyChanged = (format == TextBoxInputFormat.IR) != (inputType == TextBoxInputFormat.IR);
            string text = TextBoxesText;
            inputType = format;
            if (familyChanged)
            {
                values.Clear();
                values.AddRange(ParseStoredText(text, format == TextBoxInputFormat.IR));
            }
            SyncCells();
        }

        /// <summary>
        /// Hex text is read two characters per byte (spaces ignored, characters that are no hex
        /// dropped with their pair); IR text is split into its words.
        /// </summary>
        private static List<string> ParseStoredText(string text, bool ir)
        {
            List<string> result = new List<string>();
            if (ir)
            {
                foreach (string word in text.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    result.Add(word);
                return result;
            }
            StringBuilder hex = new StringBuilder();
            foreach (char c in text)
                if (!char.IsWhiteSpace(c))
                    hex.Append(c);
            for (int i = 0; i < hex.Length; i += 2)
            {
                byte b;
                string pair = hex.ToString(i, Math.Min(2, hex.Length - i));
                if (byte.TryParse(pair, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out b))
                    result.Add(b.ToString("X2"));
            }
            return result;
        }

        /// <summary>
        /// Number of digits that complete a cell: Char 1, Hex 2, Decimal 3, IR 4.
        /// </summary>
        private int DigitsPerCell
        {
            get
            {
                switch (inputType)
                {
                    case TextBoxInputFormat.Hex: return 2;
                    case TextBoxInputFormat.Decimal: return 3;
                    case TextBoxInputFormat.IR: return 4;
                    default: return 1;
                }
            }
        }

        /// <summary>
        /// The text a cell shows for a stored value: "A", "CR" (special characters by name), "41",
        /// "065" or the IR word.
        /// </summary>
        private string DisplayText(string value)
        {
            if (inputType == TextBoxInputFormat.IR || inputType == TextBoxInputFormat.Hex)
                return value;
            int b = Convert.ToInt32(value, 16);
            if (inputType == TextBoxInputFormat.Decimal)
                return b.ToString("000");
            return CharText(b);
        }

        private string CharText(int b)
        {
            if (b < 32 || b == 127)
            {
                string name;
                if (SpecialCharsByValue.TryGetValue(b, out name))
                    return name;
            }
            if (b < 32 || (b >= 127 && b < 160))
                return "x" + b.ToString("X2");
            return ((char)b).ToString();
        }

        /// <summary>
        /// The stored value for digits typed into a cell: "4" gives "04" in Hex, "65" gives "41"
        /// in Decimal, "67" gives "0067" in IR.
        /// </summary>
        private string ValueOfDigits(string digits)
        {
            if (inputType == TextBoxInputFormat.Decimal)
                return int.Parse(digits, CultureInfo.InvariantCulture).ToString("X2");
            if (inputType == TextBoxInputFormat.IR)
                return digits.PadLeft(4, '0');
            return digits.PadLeft(2, '0');
        }

        /// <summary>
        /// Clipboard text of the values: the characters themselves for Char, otherwise the cell
        /// texts separated by spaces.
        /// </summary>
        private string ClipboardText(List<string> list)
        {
            if (inputType == TextBoxInputFormat.Char)
            {
                StringBuilder sb = new StringBuilder();
                foreach (string v in list)
                    sb.Append((char)Convert.ToInt32(v, 16));
                return sb.ToString();
            }
            List<string> texts = list.ConvertAll(DisplayText);
            return string.Join(" ", texts.ToArray());
        }

        /// <summary>
        /// Reads clipboard text in the current format: Char takes every character (codes up to
        /// 255), Hex takes hex digit pairs, Decimal numbers 0-255 and IR hex words of up to 4
        /// digits, separated by white space. Null when the text does not fit the format.
        /// </summary>
        private List<string> ParseClipboardText(string text)
        {
            List<string> result = new List<string>();
            if (inputType == TextBoxInputFormat.Char)
            {
                foreach (char c in text)
                {
                    if (c > 255) return null;
                    result.Add(((int)c).ToString("X2"));
                }
                return result.Count > 0 ? result : null;
            }
            foreach (string token in text.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                switch (inputType)
                {
                    case TextBoxInputFormat.Decimal:
                        int number;
                        if (!int.TryParse(token, NumberStyles.None, CultureInfo.InvariantCulture, out number) || number > 255)
                            return null;
                        result.Add(number.ToString("X2"));
                        break;
                    case TextBoxInputFormat.IR:
                        if (token.Length > 4 || !IsHex(token)) return null;
                        result.Add(token.ToUpperInvariant().PadLeft(4, '0'));
                        break;
                    default:
                        if (!IsHex(token)) return null;
                        string hex = token.Length % 2 == 1 ? "0" + token : token;
                        for (int i = 0; i < hex.Length; i += 2)
                            result.Add(hex.Substring(i, 2).ToUpperInvariant());
                        break;
                }
            }
            return result.Count > 0 ? result : null;
        }

        private static bool IsHex(string text)
        {
            foreach (char c in text)
                if (!Uri.IsHexDigit(c)) return false;
            return true;
        }

        #endregion

        #region Special characters

        /// <summary>
        /// Loads the special characters (Properties.Resources.SpecialChars, //Chars/Char with Name
        /// and DecValue), which InsertSpecialCharacter takes by name and Char cells show by name.
        /// </summary>
        public void LoadSpecialChars()
        {
            specialCharsByName = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            specialCharsByValue = new Dictionary<int, string>();
            XmlDocument xmlChars = new XmlDocument();
            xmlChars.LoadXml(Properties.Resources.SpecialChars);
            foreach (XmlNode n in xmlChars.SelectNodes("//Chars/Char"))
            {
                string name = n["Name"].InnerText;
                int value = int.Parse(n["DecValue"].InnerText, CultureInfo.InvariantCulture);
                specialCharsByName[name] = value;
                if (!specialCharsByValue.ContainsKey(value))
                    specialCharsByValue[value] = name;
            }
        }

        private Dictionary<int, string> SpecialCharsByValue
        {
            get
            {
                if (specialCharsByValue == null)
                    LoadSpecialChars();
                return specialCharsByValue;
            }
        }

        /// <summary>
        /// Inserts the named special character (e.g. "CR") before the cell entered last, or at the
        /// end when no cell was entered.
        /// </summary>
        public void InsertSpecialCharacter(string name)
        {
            InsertSpecialCharacter(name, lastFocusedIndex);
        }

        /// <summary>
        /// Inserts the named special character before the cell at the 0-based tbIndex (at the end
        /// when the index is outside the list). A single character that is no name is inserted as
        /// itself; an unknown name, and any character in IR fields, inserts nothing.
        /// </summary>
        public void InsertSpecialCharacter(string name, int tbIndex)
        {
            if (inputType == TextBoxInputFormat.IR || name == null)
                return;
            if (specialCharsByName == null)
                LoadSpecialChars();
            int value;
            if (!specialCharsByName.TryGetValue(name, out value))
            {
                if (name.Length != 1 || name[0] > 255)
                    return;
                value = name[0];
            }
            EndPartial();
            int index = tbIndex < 0 || tbIndex > values.Count ? values.Count : tbIndex;
            if (InsertValues(index, new List<string> { value.ToString("X2") }) == 0)
                return;
            OnTextChangedE(this, EventArgs.Empty);
            lastFocusedIndex = index + 1;
            FocusCell(index + 1);
        }

        #endregion

        #region Clipboard

        /// <summary>
        /// The selected cells, or the cell entered last when nothing is selected, as
        /// (first index, count) within the filled cells.
        /// </summary>
        private void GetClipboardRange(out int first, out int count)
        {
            int from = selectionStart, to = selectionStop;
            if (from == -1 || to == -1)
                from = to = lastFocusedIndex;
            if (from > to)
            {
                int i = from; from = to; to = i;
            }
            to = Math.Min(to, values.Count - 1);
            first = from;
            count = from < 0 ? 0 : Math.Max(0, to - from + 1);
        }

        /// <summary>
        /// Copies the selected cells to the clipboard; false when there is nothing to copy.
        /// </summary>
        public bool Copy()
        {
            int first, count;
            GetClipboardRange(out first, out count);
            if (count == 0)
                return false;
            Clipboard.SetText(ClipboardText(values.GetRange(first, count)));
            return true;
        }

        /// <summary>
        /// Copies the selected cells to the clipboard and removes them.
        /// </summary>
        public bool Cut()
        {
            int first, count;
            GetClipboardRange(out first, out count);
            if (count == 0 || !Copy())
                return false;
            EndPartial();
            ClearSelection();
            RemoveValues(first, count);
            OnTextChangedE(this, EventArgs.Empty);
            lastFocusedIndex = first;
            FocusCell(first);
            return true;
        }

        /// <summary>
        /// Inserts the clipboard text, read in the current input format, before the cell entered
        /// last (replacing a selection of several cells). False when the clipboard holds no text
        /// that fits the format, or the list is full.
        /// </summary>
        public bool Paste()
        {
            if (!Clipboard.ContainsText())
                return false;
            List<string> newValues = ParseClipboardText(Clipboard.GetText());
            if (newValues == null)
                return false;
            EndPartial();
            int index = lastFocusedIndex < 0 || lastFocusedIndex > values.Count ? values.Count : lastFocusedIndex;
            if (selectionStart != -1 && selectionStop != -1 && selectionStart != selectionStop)
            {
                int first, count;
                GetClipboardRange(out first, out count);
                RemoveValues(first, count);
                index = first;
            }
            ClearSelection();
            int inserted = InsertValues(index, newValues);
            OnTextChangedE(this, EventArgs.Empty);
            if (inserted == 0)
                return false;
            lastFocusedIndex = index + inserted;
            FocusCell(index + inserted);
            return true;
        }

        #endregion

        #region Selection, focus, count and checksum markers

        public void SetFocusToFirstTextBox()
        {
            FocusCell(0);
        }

        public void SetFocusToLastTextBox()
        {
            FocusCell(cells.Count - 1);
        }

        /// <summary>
        /// 0-based index of the cell entered last, -1 when none was.
        /// </summary>
        public int GetFocusedIndex()
        {
            return lastFocusedIndex;
        }

        /// <summary>
        /// Clears the selection highlight.
        /// </summary>
        public void RemoveTextBoxSelection()
        {
            ClearSelection();
            ApplyColors();
        }

        /// <summary>
        /// Clears the selection, leaving only the cell at the 0-based index selected (none for -1).
        /// </summary>
        public void RemoveTextBoxSelection(int index)
        {
            ClearSelection();
            if (index >= 0 && index < cells.Count)
                selectionStart = selectionStop = index;
            ApplyColors();
        }

        private void ClearSelection()
        {
            selectionStart = selectionStop = -1;
        }

        /// <summary>
        /// The texts of the cells from..to (0-based, inclusive, either order) as shown, separated by
        /// spaces, e.g. "049 050" in Decimal; "" when an end is -1.
        /// </summary>
        public string GetSelection(int from, int to)
        {
            if (from < 0 || to < 0)
                return "";
            if (from > to)
            {
                int i = from; from = to; to = i;
            }
            to = Math.Min(to, values.Count - 1);
            List<string> texts = new List<string>();
            for (int i = from; i <= to; i++)
                texts.Add(DisplayText(values[i]));
            return string.Join(" ", texts.ToArray());
        }

        /// <summary>
        /// Marks the two count ranges (0-based, inclusive, -1 for none) in the count colours.
        /// </summary>
        public void SetVolumeCount(int firstCountIndex, int lastCountIndex, int secondCountIndex, int secondlastCountIndex)
        {
            firstCountStart = firstCountIndex;
            firstCountStop = lastCountIndex;
            secondCountStart = secondCountIndex;
            secondCountStop = secondlastCountIndex;
            ApplyColors();
        }

        /// <summary>
        /// Shows ChecksumSelector next to the field for the cells 0..last; the result comes back
        /// through OnChecksumDone and is marked in the field.
        /// </summary>
        public void OpenChecksum(int from, int to, int target, string typeCaption)
        {
            ChecksumSelector selector = new ChecksumSelector(0, Math.Max(0, values.Count - 1));
            if (from != to && from != -1)
            {
                selector.StartByte = from;
                selector.EndByte = to;
                selector.TargetByte = target;
            }
            selector.TypeCaption = typeCaption;
            Popup popup = new Popup(selector, this);
            selector.OnNumberChanged += delegate
            {
                SetChecksumIndices(selector.StartByte, selector.EndByte, selector.TargetByte);
            };
            selector.OnChecksumSelectionDone += delegate
            {
                popup.Close();
                SetChecksumIndices(selector.StartByte, selector.EndByte, selector.TargetByte);
                ChecksumType = selector.TypeCaption;
                OnChecksumDone(selector.StartByte, selector.EndByte, selector.TargetByte, selector.TypeCaption, selector.TypeName);
            };
            popup.Show();
        }

        /// <summary>
        /// Clears the checksum markers.
        /// </summary>
        public void RemoveChecksum()
        {
            checksumType = "";
            SetChecksumIndices(0, 0, 0);
        }

        private void SetChecksumIndices(int from, int to, int target)
        {
            checksumStartIndex = (uint)from;
            checksumStopIndex = (uint)to;
            checksumTargetIndex = (uint)target;
            ApplyColors();
        }

        /// <summary>
        /// Moves the count ranges after count cells were inserted (count > 0) or removed
        /// (count &lt; 0) at index, and reports the new ranges.
        /// </summary>
        private void ShiftCountRanges(int index, int count)
        {
            int a1 = firstCountStart, b1 = firstCountStop, a2 = secondCountStart, b2 = secondCountStop;
            ShiftRange(ref a1, ref b1, index, count);
            ShiftRange(ref a2, ref b2, index, count);
            if (a1 != firstCountStart || b1 != firstCountStop || a2 != secondCountStart || b2 != secondCountStop)
            {
                SetVolumeCount(a1, b1, a2, b2);
                OnCountBytesChanged(a1, b1, a2, b2);
            }
        }

        /// <summary>
        /// Cells inserted before a range move it; inserted inside, they widen it. Removed cells
        /// shrink it, and a range removed completely becomes -1.
        /// </summary>
        private static void ShiftRange(ref int start, ref int stop, int index, int count)
        {
            if (start == -1 || stop == -1)
                return;
            if (count > 0)
            {
                if (index <= start)
                {
                    start += count;
                    stop += count;
                }
                else if (index <= stop)
                    stop += count;
                return;
            }
            int n = -count;
            int newStart = start < index ? start : (start >= index + n ? start - n : index);
            int newStop = stop < index ? stop : (stop >= index + n ? stop - n : index - 1);
            if (newStop < newStart)
                newStart = newStop = -1;
            start = newStart;
            stop = newStop;
        }

        #endregion

        #region Cells

        /// <summary>
        /// Inserts as many values as fit before index; raises OnTextBoxListFull when some do not.
        /// Returns the number inserted.
        /// </summary>
        private int InsertValues(int index, List<string> newValues)
        {
            int room = (int)Math.Min((long)maximumNumberOfTextBoxes - values.Count, int.MaxValue);
            int count = Math.Max(0, Math.Min(room, newValues.Count));
            if (count > 0)
            {
                values.InsertRange(index, newValues.GetRange(0, count));
                ShiftCountRanges(index, count);
                SyncCells();
            }
            if (count < newValues.Count)
                OnTextBoxListFull((int)maximumNumberOfTextBoxes, EventArgs.Empty);
            return count;
        }

        private void RemoveValues(int index, int count)
        {
            if (count <= 0)
                return;
            values.RemoveRange(index, count);
            ShiftCountRanges(index, -count);
            SyncCells();
        }

        /// <summary>
        /// Makes one cell per value plus the empty input cell (unless the list is full, and at
        /// least one cell), then refreshes them.
        /// </summary>
        private void SyncCells()
        {
            int wanted = values.Count < maximumNumberOfTextBoxes ? values.Count + 1 : values.Count;
            wanted = Math.Max(1, wanted);
            panelTextBoxes.SuspendLayout();
            while (cells.Count < wanted)
                cells.Add(CreateCell());
            while (cells.Count > wanted)
            {
                ExtendedTextBox cell = cells[cells.Count - 1];
                cells.RemoveAt(cells.Count - 1);
                DisposeCell(cell);
            }
            ReIndexTextBoxes(0, true, false);
            panelTextBoxes.ResumeLayout(false);
            LayoutCells();
        }

        private ExtendedTextBox CreateCell()
        {
            ExtendedTextBox cell = new ExtendedTextBox();
            // The cells take no input of their own; the key handlers below edit the values.
            ((TextBox)cell).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            cell.ReadOnly = true;
            cell.ShortcutsEnabled = false;
            cell.TabStop = false;
            cell.AutoSize = false;
            cell.Font = CellFont;
            cell.KeyDown += new KeyEventHandler(cell_KeyDown);
            cell.KeyPress += new KeyPressEventHandler(cell_KeyPress);
            cell.Enter += new EventHandler(cell_Enter);
            cell.MouseDown += new MouseEventHandler(cell_MouseDown);
            cell.MouseMove += new MouseEventHandler(cell_MouseMove);
            cell.MouseUp += new MouseEventHandler(cell_MouseUp);
            panelTextBoxes.Controls.Add(cell);
            return cell;
        }

        private void DisposeCell(ExtendedTextBox cell)
        {
            cell.KeyDown -= new KeyEventHandler(cell_KeyDown);
            cell.KeyPress -= new KeyPressEventHandler(cell_KeyPress);
            cell.Enter -= new EventHandler(cell_Enter);
            cell.MouseDown -= new MouseEventHandler(cell_MouseDown);
            cell.MouseMove -= new MouseEventHandler(cell_MouseMove);
            cell.MouseUp -= new MouseEventHandler(cell_MouseUp);
            panelTextBoxes.Controls.Remove(cell);
            cell.Dispose();
        }

        /// <summary>
        /// Renames the cells from startIndex on (extendedTextBox1, 2, ...) and shows their values;
        /// updateColors repaints the markers, raiseTextChanged raises OnTextChangedE.
        /// </summary>
        public void ReIndexTextBoxes(int startIndex, bool updateColors, bool raiseTextChanged)
        {
            for (int i = Math.Max(0, startIndex); i < cells.Count; i++)
            {
                ExtendedTextBox cell = cells[i];
                cell.Name = "extendedTextBox" + (i + 1);
                cell.LastTextBox = i == cells.Count - 1;
                string text = i < values.Count ? DisplayText(values[i]) : "";
                if (i == partialIndex)
                    text = partialText;
                if (cell.Text != text)
                    cell.Text = text;
                if (showToolTips && i < values.Count)
                {
                    string ascii, dec, hex;
                    DescribeValue(i, out ascii, out dec, out hex);
                    toolTipTextBoxes.SetToolTip(cell, ascii + " / " + dec + " / " + hex);
                }
                else
                    toolTipTextBoxes.SetToolTip(cell, null);
            }
            if (updateColors)
                ApplyColors();
            if (raiseTextChanged)
                OnTextChangedE(this, EventArgs.Empty);
        }

        /// <summary>
        /// Colours each cell: selected cells in the active colours, the checksum target in the
        /// checksum colour (and the checksum range's text), the count ranges in their colours.
        /// </summary>
        private void ApplyColors()
        {
            int selFrom = Math.Min(selectionStart, selectionStop), selTo = Math.Max(selectionStart, selectionStop);
            int csFrom = (int)checksumStartIndex, csTo = (int)checksumStopIndex, csTarget = (int)checksumTargetIndex;
            bool checksumDefined = csFrom != csTo;
            Color text = textBoxTextColor.IsEmpty ? SystemColors.WindowText : textBoxTextColor;
            for (int i = 0; i < cells.Count; i++)
            {
                ExtendedTextBox cell = cells[i];
                cell.IsFirstVolumeCount = firstCountStart != -1 && i >= firstCountStart && i <= firstCountStop;
                cell.IsSecondVolumeCount = secondCountStart != -1 && i >= secondCountStart && i <= secondCountStop;
                bool selected = selFrom != -1 && i >= selFrom && i <= selTo;
                bool isTarget = checksumDefined && i == csTarget;
                bool inChecksum = checksumDefined && i >= Math.Min(csFrom, csTo) && i <= Math.Max(csFrom, csTo);

                Color back = textBoxBackgroundColor;
                if (selected)
                    back = textBoxBackgroundColorActive;
                else if (isTarget)
                    back = checksumColor;
                else if (cell.IsFirstVolumeCount && !textBoxFirstVolumeCountColor.IsEmpty)
                    back = textBoxFirstVolumeCountColor;
                else if (cell.IsSecondVolumeCount && !textBoxSecondVolumeCountColor.IsEmpty)
                    back = textBoxSecondVolumeCountColor;

                Color fore = text;
                if (selected && !textBoxTextColorActive.IsEmpty)
                    fore = textBoxTextColorActive;
                else if (inChecksum && !isTarget)
                    fore = checksumColor;

                if (cell.BackColor != back)
                    cell.BackColor = back;
                if (cell.ForeColor != fore)
                    cell.ForeColor = fore;
            }
        }

        /// <summary>
        /// Places the cells side by side, overlapping their borders by one pixel, scrolled by
        /// scrollOffset.
        /// </summary>
        private void LayoutCells()
        {
            if (panelTextBoxes == null)
                return;
            int height = Math.Max(panelTextBoxes.ClientSize.Height, 1);
            int x = 0;
            foreach (ExtendedTextBox cell in cells)
            {
                int width = CellWidth(cell.Text);
                cell.SetBounds(x - scrollOffset, 0, width, height);
                x += width - 1;
            }
        }

        private int CellWidth(string text)
        {
            string sample;
            switch (inputType)
            {
                case TextBoxInputFormat.Hex: sample = "FF"; break;
                case TextBoxInputFormat.Decimal: sample = "255"; break;
                case TextBoxInputFormat.IR: sample = "FFFF"; break;
                default: sample = text.Length > 0 ? text : "W"; break;
            }
            return Math.Max((int)textBoxWidth, TextRenderer.MeasureText(sample, CellFont).Width + 4);
        }

        /// <summary>
        /// Scrolls the row so the cell at index is inside the field.
        /// </summary>
        private void EnsureVisible(int index)
        {
            if (index < 0 || index >= cells.Count)
                return;
            ExtendedTextBox cell = cells[index];
            int width = panelTextBoxes.ClientSize.Width;
            int shift = 0;
            if (cell.Left < 0)
                shift = cell.Left;
            else if (cell.Right > width && width > 0)
                shift = Math.Min(cell.Right - width, cell.Left);
            if (shift != 0)
            {
                scrollOffset = Math.Max(0, scrollOffset + shift);
                LayoutCells();
            }
        }

        private void FocusCell(int index)
        {
            if (index < 0 || cells.Count == 0)
                return;
            index = Math.Min(index, cells.Count - 1);
            EnsureVisible(index);
            cells[index].Focus();
        }

        /// <summary>
        /// Finishes digit-by-digit input: the cell then shows its full value ("4" becomes "04").
        /// </summary>
        private void EndPartial()
        {
            if (partialIndex == -1)
                return;
            int index = partialIndex;
            partialIndex = -1;
            partialText = "";
            if (index < cells.Count)
                cells[index].Text = index < values.Count ? DisplayText(values[index]) : "";
        }

        /// <summary>
        /// The value of the cell as character (special characters by name), decimal and hex; ""
        /// for the empty cell.
        /// </summary>
        private void DescribeValue(int index, out string ascii, out string dec, out string hex)
        {
            ascii = dec = hex = "";
            if (index < 0 || index >= values.Count)
                return;
            int number;
            if (!int.TryParse(values[index], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out number))
                return;
            hex = values[index];
            dec = number.ToString(CultureInfo.InvariantCulture);
            if (inputType != TextBoxInputFormat.IR)
                ascii = CharText(number);
        }

        /// <summary>
        /// Releases the cells; the control is not used afterwards.
        /// </summary>
        public void CleanUp()
        {
            foreach (ExtendedTextBox cell in cells)
                DisposeCell(cell);
            cells.Clear();
        }

        #endregion

        #region Typing

        /// <summary>
        /// Takes one typed character at the cell: in Char format it becomes a new byte before the
        /// cell; in the digit formats the digits fill a new cell until it is complete (2, 3 or 4
        /// digits, or a space), then input moves on. Decimal values above 255 are refused.
        /// </summary>
        private void TypeCharacter(int index, char c)
        {
            if (inputType == TextBoxInputFormat.Char)
            {
                if (c > 255)
                    return;
                if (InsertValues(index, new List<string> { ((int)c).ToString("X2") }) == 0)
                    return;
                OnTextChangedE(this, EventArgs.Empty);
                FocusCell(index + 1);
                return;
            }
            if (c == ' ')
            {
                if (partialIndex == index)
                {
                    EndPartial();
                    FocusCell(index + 1);
                }
                return;
            }
            bool isDigit = inputType == TextBoxInputFormat.Decimal ? (c >= '0' && c <= '9') : Uri.IsHexDigit(c);
            if (!isDigit)
                return;
            string digits = (partialIndex == index ? partialText : "") + char.ToUpperInvariant(c);
            if (inputType == TextBoxInputFormat.Decimal && int.Parse(digits, CultureInfo.InvariantCulture) > 255)
                return;
            if (partialIndex == index)
                values[index] = ValueOfDigits(digits);
            else
            {
                EndPartial();
                if (InsertValues(index, new List<string> { ValueOfDigits(digits) }) == 0)
                    return;
            }
            partialIndex = index;
            partialText = digits;
            cells[index].Text = digits;
            cells[index].SelectionStart = digits.Length;
            OnTextChangedE(this, EventArgs.Empty);
            if (digits.Length == DigitsPerCell)
            {
                EndPartial();
                FocusCell(index + 1);
            }
        }

        /// <summary>
        /// Backspace takes back the last typed digit, or removes the value before the cell;
        /// Delete removes the cell's value; the arrow keys, Home and End move between cells.
        /// </summary>
        private void cell_KeyDown(object sender, KeyEventArgs e)
        {
            int index = cells.IndexOf(sender as ExtendedTextBox);
            if (index == -1)
                return;
            switch (e.KeyCode)
            {
                case Keys.Back:
                    e.SuppressKeyPress = true;
                    if (partialIndex == index && partialText.Length > 1)
                    {
                        partialText = partialText.Substring(0, partialText.Length - 1);
                        values[index] = ValueOfDigits(partialText);
                        cells[index].Text = partialText;
                        cells[index].SelectionStart = partialText.Length;
                    }
                    else if (partialIndex == index)
                    {
                        partialIndex = -1;
                        partialText = "";
                        RemoveValues(index, 1);
                    }
                    else if (index > 0)
                    {
                        EndPartial();
                        RemoveValues(index - 1, 1);
                        FocusCell(index - 1);
                    }
                    else
                        return;
                    OnTextChangedE(this, EventArgs.Empty);
                    break;
                case Keys.Delete:
                    e.SuppressKeyPress = true;
                    if (index < values.Count)
                    {
                        EndPartial();
                        RemoveValues(index, 1);
                        OnTextChangedE(this, EventArgs.Empty);
                        FocusCell(index);
                    }
                    break;
                case Keys.Left:
                    e.Handled = true;
                    FocusCell(index - 1);
                    break;
                case Keys.Right:
                    e.Handled = true;
                    FocusCell(index + 1);
                    break;
                case Keys.Home:
                    e.Handled = true;
                    FocusCell(0);
                    break;
                case Keys.End:
                    e.Handled = true;
                    FocusCell(cells.Count - 1);
                    break;
            }
        }

        private void cell_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            int index = cells.IndexOf(sender as ExtendedTextBox);
            if (index == -1 || char.IsControl(e.KeyChar))
                return;
            TypeCharacter(index, e.KeyChar);
        }

        /// <summary>
        /// Entering a cell selects it (unless a mouse click selects) and reports its value.
        /// </summary>
        private void cell_Enter(object sender, EventArgs e)
        {
            int index = cells.IndexOf(sender as ExtendedTextBox);
            if (index == -1)
                return;
            if (partialIndex != index)
                EndPartial();
            lastFocusedIndex = index;
            if (Control.MouseButtons == MouseButtons.None)
            {
                selectionStart = selectionStop = index;
                ApplyColors();
            }
            EnsureVisible(index);
            cells[index].SelectionStart = cells[index].Text.Length;
            string ascii, dec, hex;
            DescribeValue(index, out ascii, out dec, out hex);
            OnTextBoxEntered(this, index + 1, ascii, dec, hex);
        }

        /// <summary>
        /// A click selects the cell, a click with Shift extends the selection to it; dragging
        /// extends it too.
        /// </summary>
        private void cell_MouseDown(object sender, MouseEventArgs e)
        {
            int index = cells.IndexOf(sender as ExtendedTextBox);
            if (index == -1)
                return;
            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift && selectionStart != -1)
                selectionStop = index;
            else
                selectionStart = selectionStop = index;
            mouseSelecting = e.Button == MouseButtons.Left;
            ApplyColors();
            OnTextBoxMouseDown(this, index);
        }

        private void cell_MouseMove(object sender, MouseEventArgs e)
        {
            ExtendedTextBox cell = sender as ExtendedTextBox;
            if (!mouseSelecting || cell == null || e.Button != MouseButtons.Left)
                return;
            int x = cell.Left + e.X;
            for (int i = 0; i < cells.Count; i++)
            {
                if (x >= cells[i].Left && x < cells[i].Right)
                {
                    if (i != selectionStop)
                    {
                        selectionStop = i;
                        ApplyColors();
                    }
                    break;
                }
            }
        }

        private void cell_MouseUp(object sender, MouseEventArgs e)
        {
            mouseSelecting = false;
        }

        private void panelTextBoxes_MouseDown(object sender, MouseEventArgs e)
        {
            OnWhiteSpaceMouseDown(this);
            OnMouseDown(e);
        }

        private void panelTextBoxes_Resize(object sender, EventArgs e)
        {
            LayoutCells();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (textBoxFont == null)
                TextBoxFont = null;
        }

        /// <summary>
        /// Draws the frame in BorderColor.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(borderColor))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }

        #endregion
    }
}
