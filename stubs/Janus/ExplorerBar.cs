// Stands in for the Janus WinForms explorer bar (Janus.Windows.ExplorerBar and its colour scheme
// namespaces); written from the program's callers. Groups show as a caption with a column of
// flat buttons for their items.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.ExplorerBar
{
    /// <summary>
    /// Handles a click on an item of the explorer bar.
    /// </summary>
    public delegate void ItemEventHandler(object sender, ItemEventArgs e);

    /// <summary>
    /// Names the item that was clicked.
    /// </summary>
    public class ItemEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments for the given item.
        /// </summary>
        public ItemEventArgs(ExplorerBarItem item)
        {
            Item = item;
        }

        /// <summary>
        /// The item that was clicked.
        /// </summary>
        public ExplorerBarItem Item { get; private set; }
    }

    /// <summary>
    /// An item of a group.
    /// </summary>
    public class ExplorerBarItem
    {
        /// <summary>
        /// The key the item is known by.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The text shown.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// The key of the item's image in the bar's image list.
        /// </summary>
        public string ImageKey { get; set; }
    }

    /// <summary>
    /// The items of a group.
    /// </summary>
    public class ExplorerBarItemCollection : JanusCollection<ExplorerBarItem>
    {

        /// <summary>
        /// Adds several items.
        /// </summary>
        public void AddRange(ExplorerBarItem[] items)
        {
            List.AddRange(items);
        }
    }

    /// <summary>
    /// A captioned group of items.
    /// </summary>
    public class ExplorerBarGroup
    {
        /// <summary>
        /// Creates an empty group.
        /// </summary>
        public ExplorerBarGroup()
        {
            Items = new ExplorerBarItemCollection();
        }

        /// <summary>
        /// The items of the group.
        /// </summary>
        public ExplorerBarItemCollection Items { get; private set; }

        /// <summary>
        /// The key the group is known by.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The caption shown above the items.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Whether the group can be collapsed. Stored only; groups always stay open.
        /// </summary>
        public bool Expandable { get; set; }

        /// <summary>
        /// Whether the group is drawn as a special group. Stored only.
        /// </summary>
        public bool SpecialGroup { get; set; }
    }

    /// <summary>
    /// The groups of an explorer bar.
    /// </summary>
    public class ExplorerBarGroupCollection : JanusCollection<ExplorerBarGroup>
    {
        private readonly ExplorerBar bar;

        internal ExplorerBarGroupCollection(ExplorerBar bar)
        {
            this.bar = bar;
        }

        /// <summary>
        /// Adds several groups.
        /// </summary>
        public void AddRange(ExplorerBarGroup[] groups)
        {
            List.AddRange(groups);
            bar.BuildItems();
        }
    }

    /// <summary>
    /// A bar of groups with clickable items; a click raises ItemClick.
    /// </summary>
    public class ExplorerBar : Panel, ISupportInitialize
    {
        private readonly List<Control> itemControls = new List<Control>();
        private bool initializing;
        private ImageList imageList;

        /// <summary>
        /// Creates an empty bar.
        /// </summary>
        public ExplorerBar()
        {
            Groups = new ExplorerBarGroupCollection(this);
        }

        /// <summary>
        /// Raised when an item is clicked.
        /// </summary>
        public event ItemEventHandler ItemClick;

        /// <summary>
        /// The groups of the bar.
        /// </summary>
        public ExplorerBarGroupCollection Groups { get; private set; }

        /// <summary>
        /// The images the items name by ImageKey.
        /// </summary>
        public ImageList ImageList
        {
            get { return imageList; }
            set
            {
                imageList = value;
                BuildItems();
            }
        }

        /// <summary>
        /// Shared colour settings. Stored only.
        /// </summary>
        public Janus.Windows.Common.VisualStyleManager VisualStyleManager { get; set; }

        /// <summary>
        /// Raises ItemClick.
        /// </summary>
        protected virtual void OnItemClick(ItemEventArgs e)
        {
            if (ItemClick != null)
                ItemClick(this, e);
        }

        /// <summary>
        /// Puts a caption for each group and a button for each item, from the top down.
        /// </summary>
        internal void BuildItems()
        {
            if (initializing)
                return;
            foreach (Control control in itemControls)
            {
                Controls.Remove(control);
                control.Dispose();
            }
            itemControls.Clear();

            int top = 4;
            foreach (ExplorerBarGroup group in Groups)
            {
                Label caption = new Label();
                caption.Text = group.Text;
                caption.Font = new Font(Font, FontStyle.Bold);
                caption.SetBounds(4, top, ClientSize.Width - 8, 22);
                caption.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                AddItemControl(caption);
                top += caption.Height + 2;

                foreach (ExplorerBarItem item in group.Items)
                {
                    ExplorerBarItem clicked = item;
                    Button button = new Button();
                    button.FlatStyle = FlatStyle.Flat;
                    button.FlatAppearance.BorderSize = 0;
                    button.Text = item.Text;
                    button.TextAlign = ContentAlignment.MiddleLeft;
                    button.ImageAlign = ContentAlignment.MiddleLeft;
                    button.TextImageRelation = TextImageRelation.ImageBeforeText;
                    if (imageList != null && item.ImageKey != null && imageList.Images.ContainsKey(item.ImageKey))
                        button.Image = imageList.Images[item.ImageKey];
                    button.SetBounds(8, top, ClientSize.Width - 16, 40);
                    button.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    button.Click += (sender, e) => OnItemClick(new ItemEventArgs(clicked));
                    AddItemControl(button);
                    top += button.Height + 2;
                }
                top += 8;
            }
        }

        private void AddItemControl(Control control)
        {
            itemControls.Add(control);
            Controls.Add(control);
        }

        /// <summary>
        /// Starts the designer's initialisation; the items are built at its end.
        /// </summary>
        public void BeginInit()
        {
            initializing = true;
        }

        /// <summary>
        /// Ends the designer's initialisation and builds the items.
        /// </summary>
        public void EndInit()
        {
            initializing = false;
            BuildItems();
        }
    }
}

namespace Janus.Windows.ExplorerBar.ColorSchemes
{
    /// <summary>
    /// Keeps the namespace the program imports; nothing of it is used.
    /// </summary>
    internal class NamespacePlaceholder
    {
    }
}

namespace Janus.Windows.ExplorerBar.ExplorerBarColorSchemes
{
    /// <summary>
    /// Keeps the namespace the program imports; nothing of it is used.
    /// </summary>
    internal class NamespacePlaceholder
    {
    }
}

namespace Janus.Windows.ExplorerBar.Office2010ColorSchemes
{
    /// <summary>
    /// Keeps the namespace the program imports; nothing of it is used.
    /// </summary>
    internal class NamespacePlaceholder
    {
    }
}
