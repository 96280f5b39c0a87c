// Stands in for the Janus WinForms controls (Janus.Windows.GridEX.EditControls: the edit box and
// the integer up-down); written from the program's callers. They are the WinForms TextBox and
// NumericUpDown; the style-only members are stored and change nothing.

using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.Common;

namespace Janus.Windows.GridEX.EditControls
{
    /// <summary>
    /// The button an edit box shows at its right: none, or one that raises ButtonClick.
    /// </summary>
    public enum EditButtonStyle
    {
        NoButton,
        OutlookButton
    }

    /// <summary>
    /// A WinForms text box; with a ButtonStyle other than NoButton it has a button at its right that
    /// raises ButtonClick.
    /// </summary>
    public class EditBox : TextBox
    {
        private EditButtonStyle buttonStyle;
        private Button button;
        private ImageList imageList;
        private string buttonImageKey;
        private TextAlignment textAlignment;

        /// <summary>
        /// Raised when the edit box's button is clicked.
        /// </summary>
        public event EventHandler ButtonClick;

        /// <summary>
        /// Whether the box has a button.
        /// </summary>
        public EditButtonStyle ButtonStyle
        {
            get { return buttonStyle; }
            set
            {
                buttonStyle = value;
                if (value == EditButtonStyle.NoButton)
                {
                    if (button != null)
                    {
                        Controls.Remove(button);
                        button.Dispose();
                        button = null;
                    }
                }
                else if (button == null)
                {
                    button = new Button();
                    button.Dock = DockStyle.Right;
                    button.Width = 22;
                    button.Cursor = Cursors.Default;
                    button.BackColor = SystemColors.Control;
                    button.ImageList = imageList;
                    button.ImageKey = buttonImageKey;
                    button.Click += (sender, e) => OnButtonClick(e);
                    Controls.Add(button);
                }
            }
        }

        /// <summary>
        /// Key of the button's image in ImageList.
        /// </summary>
        public string ButtonImageKey
        {
            get { return buttonImageKey; }
            set
            {
                buttonImageKey = value;
                if (button != null)
                    button.ImageKey = value;
            }
        }

        /// <summary>
        /// Size the button's image is drawn at. Stored only; the image list's size is used.
        /// </summary>
        public Size ButtonImageSize { get; set; }

        /// <summary>
        /// Images the button can show.
        /// </summary>
        public ImageList ImageList
        {
            get { return imageList; }
            set
            {
                imageList = value;
                if (button != null)
                    button.ImageList = value;
            }
        }

        /// <summary>
        /// Alignment of the text in the box.
        /// </summary>
        public TextAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == TextAlignment.Center ? HorizontalAlignment.Center
                    : value == TextAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
        }

        /// <summary>
        /// Border of the box. Stored only.
        /// </summary>
        public new BorderStyle BorderStyle { get; set; }

        /// <summary>
        /// How the box looks while the mouse is over it. Stored only.
        /// </summary>
        public HoverMode HoverMode { get; set; }

        /// <summary>
        /// Look of the box. Stored only.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }

        /// <summary>
        /// The manager of the colour schemes. Stored only.
        /// </summary>
        public VisualStyleManager VisualStyleManager { get; set; }

        /// <summary>
        /// Raises ButtonClick.
        /// </summary>
        protected virtual void OnButtonClick(EventArgs e)
        {
            if (ButtonClick != null)
                ButtonClick(this, e);
        }
    }

    /// <summary>
    /// A WinForms NumericUpDown holding whole numbers; a Value outside Minimum..Maximum is taken as
    /// the nearer bound.
    /// </summary>
    public class IntegerUpDown : NumericUpDown
    {
        private TextAlignment textAlignment;

        /// <summary>
        /// A key was typed into the box since the number was last taken. Mono takes a typed text by
        /// itself only from the second keystroke on (its mark of a text it set stays up when that
        /// text was unchanged).
        /// </summary>
        private bool typed;

        /// <summary>
        /// Creates the box; a key typed into its text box is noted.
        /// </summary>
        public IntegerUpDown()
        {
            foreach (Control c in Controls)
                if (c is TextBox)
                    c.KeyPress += delegate { typed = true; };
        }

        /// <summary>
        /// The number shown. A typed text is taken first.
        /// </summary>
        public new int Value
        {
            get
            {
                if (typed)
                {
                    typed = false;
                    UserEdit = true;
                }
                return (int)base.Value;
            }
            set { base.Value = Math.Min(Math.Max(value, Minimum), Maximum); }
        }

        /// <summary>
        /// A number set by the spin buttons or in code replaces a typed text.
        /// </summary>
        protected override void OnValueChanged(EventArgs e)
        {
            typed = false;
            base.OnValueChanged(e);
        }

        /// <summary>
        /// Leaving the box takes a typed text, as the first keystroke alone is not taken by Mono.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            int taken = Value;
            base.OnLeave(e);
        }

        /// <summary>
        /// The smallest number allowed.
        /// </summary>
        public new int Minimum
        {
            get { return (int)base.Minimum; }
            set { base.Minimum = value; }
        }

        /// <summary>
        /// The largest number allowed.
        /// </summary>
        public new int Maximum
        {
            get { return (int)base.Maximum; }
            set { base.Maximum = value; }
        }

        /// <summary>
        /// The step of the spin buttons.
        /// </summary>
        public new int Increment
        {
            get { return (int)base.Increment; }
            set { base.Increment = value; }
        }

        /// <summary>
        /// Alignment of the number in the box.
        /// </summary>
        public TextAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                // Mono lays right-aligned text out under the spin buttons (a short number is hidden
                // or cut); centred text stays clear of them, so Far is shown centred too.
                TextAlign = value == TextAlignment.Center || value == TextAlignment.Far ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
        }

        /// <summary>
        /// Longest text that can be typed. Stored only.
        /// </summary>
        public int MaxLength { get; set; }

        /// <summary>
        /// Which spin buttons show. Stored only.
        /// </summary>
        public UpDownStyle UpDownStyle { get; set; }

        /// <summary>
        /// How the box looks while the mouse is over it. Stored only.
        /// </summary>
        public HoverMode HoverMode { get; set; }

        /// <summary>
        /// Look of the box. Stored only.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }
    }
}
