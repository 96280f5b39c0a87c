// Stands in for the Janus WinForms controls (Janus.Windows.EditControls: buttons, check and radio
// buttons, group box, combo box, colour button and picker); written from the program's callers.
// Each control is the nearest WinForms control; the style-only members are stored and change nothing.

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.Common;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;

namespace Janus.Windows.EditControls
{
    /// <summary>
    /// Whether a combo box takes typed text (Combo) or only offers its items (DropDownList).
    /// </summary>
    public enum ComboStyle
    {
        Combo,
        DropDownList
    }

    /// <summary>
    /// How a control looks while the mouse is over it. Stored only.
    /// </summary>
    public enum HoverMode
    {
        None,
        Standard,
        Highlight
    }

    /// <summary>
    /// Horizontal alignment of a text. Stored only.
    /// </summary>
    public enum TextAlignment
    {
        Near,
        Center,
        Far
    }

    /// <summary>
    /// Where a button's image sits above or below its text.
    /// </summary>
    public enum ImageVerticalAlignment
    {
        Center,
        Top,
        Middle,
        Bottom,
        Fill
    }

    /// <summary>
    /// Where a button's image sits beside its text.
    /// </summary>
    public enum ImageHorizontalAlignment
    {
        Center,
        Right
    }

    /// <summary>
    /// A plain button, or one that opens its DropDownContextMenu.
    /// </summary>
    public enum ButtonStyle
    {
        Button,
        DropDownButton
    }

    /// <summary>
    /// Background of a group box. Stored only.
    /// </summary>
    public enum BackgroundStyle
    {
        ControlContainer,
        Panel,
        PanelInner,
        ExplorerBarGroupBackground
    }

    /// <summary>
    /// Frame of a group box: the usual frame (Default), none, or only the top line (stored only).
    /// </summary>
    public enum FrameStyle
    {
        Default,
        None,
        Top
    }

    /// <summary>
    /// Colours of a control or item in one state. Stored only.
    /// </summary>
    public class FormatStyle
    {
        /// <summary>
        /// Background colour.
        /// </summary>
        public Color BackColor { get; set; }

        /// <summary>
        /// Transparency of the item's look.
        /// </summary>
        public int Alpha { get; set; }
    }

    /// <summary>
    /// The state-dependent styles of a button. Stored only.
    /// </summary>
    public class ButtonStateStyles
    {
        /// <summary>
        /// Creates empty styles.
        /// </summary>
        public ButtonStateStyles()
        {
            FormatStyle = new FormatStyle();
        }

        /// <summary>
        /// The style of the normal state.
        /// </summary>
        public FormatStyle FormatStyle { get; private set; }
    }

    /// <summary>
    /// A WinForms button; with ButtonStyle.DropDownButton a click opens DropDownContextMenu below it.
    /// </summary>
    public class UIButton : Button
    {
        private ImageVerticalAlignment imageVerticalAlignment;
        private ImageHorizontalAlignment imageHorizontalAlignment;

        /// <summary>
        /// Creates a button.
        /// </summary>
        public UIButton()
        {
            StateStyles = new ButtonStateStyles();
        }

        /// <summary>
        /// Look of the button's frame. Stored only.
        /// </summary>
        public Janus.Windows.UI.Appearance Appearance { get; set; }

        /// <summary>
        /// Plain button or drop-down button.
        /// </summary>
        public ButtonStyle ButtonStyle { get; set; }

        /// <summary>
        /// The menu a drop-down button opens.
        /// </summary>
        public UIContextMenu DropDownContextMenu { get; set; }

        /// <summary>
        /// Whether the default button is highlighted. Stored only.
        /// </summary>
        public bool HighlightActiveButton { get; set; }

        /// <summary>
        /// Image key shown while the mouse is over the button. Stored only.
        /// </summary>
        public string HotImageKey { get; set; }

        /// <summary>
        /// Size the image is drawn at. Stored only; the image list's size is used.
        /// </summary>
        public Size ImageSize { get; set; }

        /// <summary>
        /// Places the image above (Top) or below (Bottom) the text; other values overlay them.
        /// </summary>
        public ImageVerticalAlignment ImageVerticalAlignment
        {
            get { return imageVerticalAlignment; }
            set
            {
                imageVerticalAlignment = value;
                if (value == ImageVerticalAlignment.Top)
                    TextImageRelation = TextImageRelation.ImageAboveText;
                else if (value == ImageVerticalAlignment.Bottom)
                    TextImageRelation = TextImageRelation.TextAboveImage;
                else
                    TextImageRelation = TextImageRelation.Overlay;
            }
        }

        /// <summary>
        /// Places the image right of the text (Right); Center overlays them.
        /// </summary>
        public ImageHorizontalAlignment ImageHorizontalAlignment
        {
            get { return imageHorizontalAlignment; }
            set
            {
                imageHorizontalAlignment = value;
                TextImageRelation = value == ImageHorizontalAlignment.Right
                    ? TextImageRelation.TextBeforeImage : TextImageRelation.Overlay;
            }
        }

        /// <summary>
        /// Colours of the button's states. Stored only.
        /// </summary>
        public ButtonStateStyles StateStyles { get; private set; }

        /// <summary>
        /// Whether the system theme is used. Stored only.
        /// </summary>
        public bool UseThemes { get; set; }

        /// <summary>
        /// Look of the button. Stored only.
        /// </summary>
        public Janus.Windows.UI.VisualStyle VisualStyle { get; set; }

        /// <summary>
        /// The manager of the colour schemes. Stored only.
        /// </summary>
        public VisualStyleManager VisualStyleManager { get; set; }

        /// <summary>
        /// Opens the drop-down menu of a drop-down button, then raises Click.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (ButtonStyle == ButtonStyle.DropDownButton && DropDownContextMenu != null)
                DropDownContextMenu.Show(this, new Point(0, Height));
            base.OnClick(e);
        }
    }

    /// <summary>
    /// A WinForms check box.
    /// </summary>
    public class UICheckBox : CheckBox
    {
        /// <summary>
        /// Look of the check box. Stored only.
        /// </summary>
        public Janus.Windows.UI.VisualStyle VisualStyle { get; set; }

        /// <summary>
        /// The manager of the colour schemes. Stored only.
        /// </summary>
        public VisualStyleManager VisualStyleManager { get; set; }
    }

    /// <summary>
    /// A WinForms radio button.
    /// </summary>
    public class UIRadioButton : RadioButton
    {
        /// <summary>
        /// Look of the radio button. Stored only.
        /// </summary>
        public Janus.Windows.UI.VisualStyle VisualStyle { get; set; }

        /// <summary>
        /// The manager of the colour schemes. Stored only.
        /// </summary>
        public VisualStyleManager VisualStyleManager { get; set; }
    }

    /// <summary>
    /// A WinForms group box; with FrameStyle.None it draws no frame and caption.
    /// </summary>
    public class UIGroupBox : GroupBox, ISupportInitialize
    {
        private FrameStyle frameStyle;

        /// <summary>
        /// Background of the box. Stored only.
        /// </summary>
        public BackgroundStyle BackgroundStyle { get; set; }

        /// <summary>
        /// Frame of the box; None hides it.
        /// </summary>
        public FrameStyle FrameStyle
        {
            get { return frameStyle; }
            set
            {
                frameStyle = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Indent of the caption. Stored only.
        /// </summary>
        public int TextOffset { get; set; }

        /// <summary>
        /// Look of the box. Stored only.
        /// </summary>
        public PanelVisualStyle VisualStyle { get; set; }

        /// <summary>
        /// The manager of the colour schemes. Stored only.
        /// </summary>
        public VisualStyleManager VisualStyleManager { get; set; }

        /// <summary>
        /// Draws the frame unless FrameStyle is None.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (frameStyle != FrameStyle.None)
                base.OnPaint(e);
        }

        /// <summary>
        /// Starts the designer's initialisation.
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Ends the designer's initialisation.
        /// </summary>
        public void EndInit()
        {
        }
    }

    /// <summary>
    /// An item of a UIComboBox: the Text it shows and the Value it stands for.
    /// </summary>
    public class UIComboBoxItem
    {
        /// <summary>
        /// Creates an item without text.
        /// </summary>
        public UIComboBoxItem()
        {
            FormatStyle = new FormatStyle();
        }

        /// <summary>
        /// Creates an item with the given text and no value.
        /// </summary>
        public UIComboBoxItem(string text) : this()
        {
            Text = text;
        }

        /// <summary>
        /// Creates an item with the given text and value.
        /// </summary>
        public UIComboBoxItem(string text, object value) : this(text)
        {
            Value = value;
        }

        /// <summary>
        /// The text the combo box shows.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// The value the item stands for.
        /// </summary>
        public object Value { get; set; }

        /// <summary>
        /// Style of the item. Stored only.
        /// </summary>
        public FormatStyle FormatStyle { get; private set; }

        /// <summary>
        /// Whether the item is a separator line. Stored only.
        /// </summary>
        public bool IsSeparator { get; set; }

        /// <summary>
        /// The text, which the WinForms combo box shows.
        /// </summary>
        public override string ToString()
        {
            return Text ?? string.Empty;
        }
    }

    /// <summary>
    /// The items of a UIComboBox, kept in the WinForms combo box's own item list.
    /// </summary>
    public class UIComboBoxItemCollection : IEnumerable
    {
        private readonly ComboBox.ObjectCollection items;

        internal UIComboBoxItemCollection(ComboBox.ObjectCollection items)
        {
            this.items = items;
        }

        /// <summary>
        /// Number of items.
        /// </summary>
        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// The item at the given position.
        /// </summary>
        public UIComboBoxItem this[int index]
        {
            get { return (UIComboBoxItem)items[index]; }
        }

        /// <summary>
        /// The first item with the given text, or null.
        /// </summary>
        public UIComboBoxItem this[string text]
        {
            get
            {
                foreach (UIComboBoxItem item in items)
                {
                    if (item.Text == text)
                        return item;
                }
                return null;
            }
        }

        /// <summary>
        /// Adds an item and returns its position.
        /// </summary>
        public int Add(UIComboBoxItem item)
        {
            return items.Add(item);
        }

        /// <summary>
        /// Adds an item with the given text and value and returns it.
        /// </summary>
        public UIComboBoxItem Add(string text, object value)
        {
            UIComboBoxItem item = new UIComboBoxItem(text, value);
            items.Add(item);
            return item;
        }

        /// <summary>
        /// Adds the items in their order.
        /// </summary>
        public void AddRange(UIComboBoxItem[] newItems)
        {
            items.AddRange(newItems);
        }

        /// <summary>
        /// Removes the item.
        /// </summary>
        public void Remove(UIComboBoxItem item)
        {
            items.Remove(item);
        }

        /// <summary>
        /// Removes all items.
        /// </summary>
        public void Clear()
        {
            items.Clear();
        }

        /// <summary>
        /// Whether an item has the given text.
        /// </summary>
        public bool Contains(string text)
        {
            return this[text] != null;
        }

        /// <summary>
        /// Enumerates the items.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>
    /// A WinForms combo box whose items are UIComboBoxItems; SelectedValue is the selected item's Value.
    /// </summary>
    public class UIComboBox : ComboBox
    {
        private ComboStyle comboStyle = ComboStyle.Combo;

        /// <summary>
        /// Creates an empty combo box.
        /// </summary>
        public UIComboBox()
        {
            Items = new UIComboBoxItemCollection(base.Items);
        }

        /// <summary>
        /// Raised after the selected item changed (after SelectedIndexChanged).
        /// </summary>
        public event EventHandler SelectedItemChanged;

        /// <summary>
        /// The items of the box.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new UIComboBoxItemCollection Items { get; private set; }

        /// <summary>
        /// Combo takes typed text, DropDownList only offers the items.
        /// </summary>
        public ComboStyle ComboStyle
        {
            get { return comboStyle; }
            set
            {
                comboStyle = value;
                DropDownStyle = value == ComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        /// <summary>
        /// The selected item, or null; setting null clears the selection.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new UIComboBoxItem SelectedItem
        {
            get { return base.SelectedItem as UIComboBoxItem; }
            set
            {
                if (value == null)
                    SelectedIndex = -1;
                else
                    base.SelectedItem = value;
            }
        }

        /// <summary>
        /// The Value of the selected item, or null. Setting it selects the first item with an equal
        /// Value, or clears the selection when there is none.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new object SelectedValue
        {
            get
            {
                UIComboBoxItem item = SelectedItem;
                return item == null ? null : item.Value;
            }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (object.Equals(Items[i].Value, value))
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
                SelectedIndex = -1;
            }
        }

        /// <summary>
        /// The shown text; setting an empty text clears the selection.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    SelectedIndex = -1;
                base.Text = value;
            }
        }

        /// <summary>
        /// How the box looks while the mouse is over it. Stored only.
        /// </summary>
        public HoverMode HoverMode { get; set; }

        /// <summary>
        /// Images the items can show. Stored only.
        /// </summary>
        public ImageList ImageList { get; set; }

        /// <summary>
        /// Alignment of the text. Stored only.
        /// </summary>
        public TextAlignment TextAlignment { get; set; }

        /// <summary>
        /// Look of the box. Stored only.
        /// </summary>
        public Janus.Windows.UI.VisualStyle VisualStyle { get; set; }

        /// <summary>
        /// The manager of the colour schemes. Stored only.
        /// </summary>
        public VisualStyleManager VisualStyleManager { get; set; }

        /// <summary>
        /// Raises SelectedIndexChanged, then SelectedItemChanged.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, e);
        }
    }

    /// <summary>
    /// Shows a colour; a click opens the colour dialog to pick SelectedColor.
    /// </summary>
    public class UIColorPicker : Control
    {
        private Color selectedColor = Color.Black;

        /// <summary>
        /// Creates a picker.
        /// </summary>
        public UIColorPicker()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// The picked colour.
        /// </summary>
        public Color SelectedColor
        {
            get { return selectedColor; }
            set
            {
                selectedColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Border of the picker. Stored only.
        /// </summary>
        public Janus.Windows.UI.BorderStyle BorderStyle { get; set; }

        /// <summary>
        /// Whether an "automatic" choice is offered. Stored only.
        /// </summary>
        public bool ShowAutomaticButton { get; set; }

        /// <summary>
        /// Whether "more colours" is offered. Stored only; the colour dialog always offers them.
        /// </summary>
        public bool ShowMoreColorsButton { get; set; }

        /// <summary>
        /// Look of the picker. Stored only.
        /// </summary>
        public Janus.Windows.UI.VisualStyle VisualStyle { get; set; }

        /// <summary>
        /// The manager of the colour schemes. Stored only.
        /// </summary>
        public VisualStyleManager VisualStyleManager { get; set; }

        /// <summary>
        /// Fills the control with the colour.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle rect = new Rectangle(2, 2, Math.Max(0, Width - 5), Math.Max(0, Height - 5));
            using (SolidBrush brush = new SolidBrush(selectedColor))
                e.Graphics.FillRectangle(brush, rect);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, rect);
        }

        /// <summary>
        /// Lets the user pick the colour, then raises Click.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = selectedColor;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SelectedColor = dialog.Color;
            }
            base.OnClick(e);
        }
    }

    /// <summary>
    /// A button showing a colour swatch; a click opens the colour dialog to pick SelectedColor.
    /// </summary>
    public class UIColorButton : Button
    {
        private Color selectedColor = Color.Black;

        /// <summary>
        /// Creates a colour button.
        /// </summary>
        public UIColorButton()
        {
            ColorPicker = new UIColorPicker();
        }

        /// <summary>
        /// The picker behind the button; it holds the same colour.
        /// </summary>
        public UIColorPicker ColorPicker { get; private set; }

        /// <summary>
        /// The picked colour.
        /// </summary>
        public Color SelectedColor
        {
            get { return selectedColor; }
            set
            {
                selectedColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Whether the default button is highlighted. Stored only.
        /// </summary>
        public bool HighlightActiveButton { get; set; }

        /// <summary>
        /// Alignment of the text. Stored only.
        /// </summary>
        public TextAlignment TextHorizontalAlignment { get; set; }

        /// <summary>
        /// Whether the colour's name is shown as the text. Stored only.
        /// </summary>
        public bool UseColorName { get; set; }

        /// <summary>
        /// The manager of the colour schemes. Stored only.
        /// </summary>
        public VisualStyleManager VisualStyleManager { get; set; }

        /// <summary>
        /// Draws the button and a swatch of the colour at its left.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int side = Math.Max(0, Height - 10);
            Rectangle rect = new Rectangle(5, 5, side, side);
            using (SolidBrush brush = new SolidBrush(selectedColor))
                e.Graphics.FillRectangle(brush, rect);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, rect);
        }

        /// <summary>
        /// Lets the user pick the colour, then raises Click.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = selectedColor;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    SelectedColor = dialog.Color;
                    ColorPicker.SelectedColor = dialog.Color;
                }
            }
            base.OnClick(e);
        }
    }
}
