// Stands in for the Janus WinForms button bar (Janus.Windows.ButtonBar); written from the
// program's callers. An accordion: one header button per group, the open group's items (or its
// container control) below its header.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.ButtonBar
{
    /// <summary>
    /// Look of the button bar. Stored only.
    /// </summary>
    public enum VisualStyle
    {
        Office2010
    }

    /// <summary>
    /// Handles a click on a group header.
    /// </summary>
    public delegate void GroupEventHandler(object sender, GroupEventArgs e);

    /// <summary>
    /// Handles a click on an item.
    /// </summary>
    public delegate void ItemEventHandler(object sender, ItemEventArgs e);

    /// <summary>
    /// Names the group that was clicked.
    /// </summary>
    public class GroupEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments for the given group.
        /// </summary>
        public GroupEventArgs(ButtonBarGroup group)
        {
            Group = group;
        }

        /// <summary>
        /// The group that was clicked.
        /// </summary>
        public ButtonBarGroup Group { get; private set; }
    }

    /// <summary>
    /// Names the item that was clicked.
    /// </summary>
    public class ItemEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments for the given item.
        /// </summary>
        public ItemEventArgs(ButtonBarItem item)
        {
            Item = item;
        }

        /// <summary>
        /// The item that was clicked.
        /// </summary>
        public ButtonBarItem Item { get; private set; }
    }

    /// <summary>
    /// Text colour of groups or items. Stored only.
    /// </summary>
    public class ButtonBarFormatStyle
    {
        /// <summary>
        /// The text colour.
        /// </summary>
        public Color ForeColor { get; set; }
    }

    /// <summary>
    /// The format styles of groups or items. Stored only.
    /// </summary>
    public class ButtonBarStateStyles
    {
        /// <summary>
        /// Creates the styles.
        /// </summary>
        public ButtonBarStateStyles()
        {
            FormatStyle = new ButtonBarFormatStyle();
        }

        /// <summary>
        /// The normal format style.
        /// </summary>
        public ButtonBarFormatStyle FormatStyle { get; private set; }
    }

    /// <summary>
    /// The control a container group shows instead of items.
    /// </summary>
    public class ButtonBarContainerControl : Panel
    {
        /// <summary>
        /// Creates an empty container; it shows only while its group is open.
        /// </summary>
        public ButtonBarContainerControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Visible = false;
        }
    }

    /// <summary>
    /// An item of a group.
    /// </summary>
    public class ButtonBarItem
    {
        /// <summary>
        /// The key the item is known by.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The text shown under the image.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// The key of the item's image in the bar's large image list.
        /// </summary>
        public string LargeImageKey { get; set; }

        /// <summary>
        /// The group the item belongs to.
        /// </summary>
        internal ButtonBarGroup Group { get; set; }

        /// <summary>
        /// Raises the bar's ItemClick for this item, as a click on it does.
        /// </summary>
        public void InvokeOnClick()
        {
            if (Group != null && Group.Bar != null)
                Group.Bar.ClickItem(this);
        }
    }

    /// <summary>
    /// The items of a group, also found by key.
    /// </summary>
    public class ButtonBarItemCollection : JanusCollection<ButtonBarItem>
    {
        private readonly ButtonBarGroup group;

        internal ButtonBarItemCollection(ButtonBarGroup group)
        {
            this.group = group;
        }

        /// <summary>
        /// The item with the given key (any case), or null.
        /// </summary>
        public ButtonBarItem this[string key]
        {
            get { return Find(key, item => item.Key); }
        }

        /// <summary>
        /// Adds several items.
        /// </summary>
        public void AddRange(ButtonBarItem[] items)
        {
            foreach (ButtonBarItem item in items)
            {
                item.Group = group;
                List.Add(item);
            }
            if (group.Bar != null)
                group.Bar.BuildGroups();
        }
    }

    /// <summary>
    /// A group of the bar: a header, and either items or a container control.
    /// </summary>
    public class ButtonBarGroup
    {
        /// <summary>
        /// Creates an empty group.
        /// </summary>
        public ButtonBarGroup()
        {
            Items = new ButtonBarItemCollection(this);
        }

        /// <summary>
        /// The items of the group.
        /// </summary>
        public ButtonBarItemCollection Items { get; private set; }

        /// <summary>
        /// The key the group is known by.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The header text.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// The key of the header image in the bar's small image list.
        /// </summary>
        public string ImageKey { get; set; }

        /// <summary>
        /// Whether the group shows its ContainerControl instead of items.
        /// </summary>
        public bool Container { get; set; }

        /// <summary>
        /// The control shown while the group is open, for a container group.
        /// </summary>
        public ButtonBarContainerControl ContainerControl { get; set; }

        /// <summary>
        /// The bar the group belongs to.
        /// </summary>
        internal ButtonBar Bar { get; set; }
    }

    /// <summary>
    /// The groups of a bar, also found by key.
    /// </summary>
    public class ButtonBarGroupCollection : JanusCollection<ButtonBarGroup>
    {
        private readonly ButtonBar bar;

        internal ButtonBarGroupCollection(ButtonBar bar)
        {
            this.bar = bar;
        }

        /// <summary>
        /// The group with the given key (any case), or null.
        /// </summary>
        public ButtonBarGroup this[string key]
        {
            get { return Find(key, group => group.Key); }
        }

        /// <summary>
        /// The number of groups.
        /// </summary>
        public int Count
        {
            get { return List.Count; }
        }

        /// <summary>
        /// The group at the given position.
        /// </summary>
        public ButtonBarGroup this[int index]
        {
            get { return List[index]; }
        }

        /// <summary>
        /// Adds several groups.
        /// </summary>
        public void AddRange(ButtonBarGroup[] groups)
        {
            foreach (ButtonBarGroup group in groups)
            {
                group.Bar = bar;
                List.Add(group);
            }
            bar.BuildGroups();
        }
    }

    /// <summary>
    /// A bar of groups, one open at a time. A click on a header opens its group and raises
    /// GroupClick; a click on an item raises ItemClick.
    /// </summary>
    public class ButtonBar : Panel, ISupportInitialize
    {
        private const int HeaderHeight = 32;

        private readonly Dictionary<ButtonBarGroup, Button> headers = new Dictionary<ButtonBarGroup, Button>();
        private readonly Dictionary<ButtonBarGroup, FlowLayoutPanel> itemPanels = new Dictionary<ButtonBarGroup, FlowLayoutPanel>();
        private readonly Dictionary<ButtonBarItem, Button> itemButtons = new Dictionary<ButtonBarItem, Button>();
        private bool initializing;
        private ButtonBarGroup selectedGroup;
        private ButtonBarItem selectedItem;
        private ImageList largeImageList;
        private ImageList smallImageList;

        /// <summary>
        /// Creates an empty bar.
        /// </summary>
        public ButtonBar()
        {
            Groups = new ButtonBarGroupCollection(this);
            GroupsStateStyles = new ButtonBarStateStyles();
            ItemsStateStyles = new ButtonBarStateStyles();
        }

        /// <summary>
        /// Raised when a group header is clicked.
        /// </summary>
        public event GroupEventHandler GroupClick;

        /// <summary>
        /// Raised when an item is clicked or invoked.
        /// </summary>
        public event ItemEventHandler ItemClick;

        /// <summary>
        /// The groups of the bar.
        /// </summary>
        public ButtonBarGroupCollection Groups { get; private set; }

        /// <summary>
        /// The open group; the first group until another is chosen.
        /// </summary>
        public ButtonBarGroup SelectedGroup
        {
            get { return selectedGroup; }
            set
            {
                selectedGroup = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// The selected item, shown pressed.
        /// </summary>
        public ButtonBarItem SelectedItem
        {
            get { return selectedItem; }
            set
            {
                selectedItem = value;
                foreach (KeyValuePair<ButtonBarItem, Button> pair in itemButtons)
                    pair.Value.FlatAppearance.BorderSize = pair.Key == value ? 1 : 0;
            }
        }

        /// <summary>
        /// The images of the items (by LargeImageKey).
        /// </summary>
        public ImageList LargeImageList
        {
            get { return largeImageList; }
            set
            {
                largeImageList = value;
                BuildGroups();
            }
        }

        /// <summary>
        /// The images of the group headers (by ImageKey).
        /// </summary>
        public ImageList SmallImageList
        {
            get { return smallImageList; }
            set
            {
                smallImageList = value;
                BuildGroups();
            }
        }

        /// <summary>
        /// Whether groups can be reordered by dragging. Stored only.
        /// </summary>
        public bool AllowDragGroups { get; set; }

        /// <summary>
        /// Colour of the drop line while dragging. Stored only.
        /// </summary>
        public Color DropLineColor { get; set; }

        /// <summary>
        /// Whether the selected item stays marked. Stored only.
        /// </summary>
        public bool KeepSelection { get; set; }

        /// <summary>
        /// Whether items cast a shadow on hover. Stored only.
        /// </summary>
        public bool ShadowOnHover { get; set; }

        /// <summary>
        /// Look of the bar. Stored only.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }

        /// <summary>
        /// Format of the group headers. Stored only.
        /// </summary>
        public ButtonBarStateStyles GroupsStateStyles { get; private set; }

        /// <summary>
        /// Format of the items. Stored only.
        /// </summary>
        public ButtonBarStateStyles ItemsStateStyles { get; private set; }

        /// <summary>
        /// Raises GroupClick.
        /// </summary>
        protected virtual void OnGroupClick(GroupEventArgs e)
        {
            if (GroupClick != null)
                GroupClick(this, e);
        }

        /// <summary>
        /// Raises ItemClick.
        /// </summary>
        protected virtual void OnItemClick(ItemEventArgs e)
        {
            if (ItemClick != null)
                ItemClick(this, e);
        }

        /// <summary>
        /// Selects the item and raises ItemClick for it.
        /// </summary>
        internal void ClickItem(ButtonBarItem item)
        {
            SelectedItem = item;
            OnItemClick(new ItemEventArgs(item));
        }

        private void ClickGroup(ButtonBarGroup group)
        {
            SelectedGroup = group;
            OnGroupClick(new GroupEventArgs(group));
        }

        /// <summary>
        /// Makes the header buttons and item panels of all groups.
        /// </summary>
        internal void BuildGroups()
        {
            if (initializing)
                return;
            SuspendLayout();
            foreach (Button header in headers.Values)
            {
                Controls.Remove(header);
                header.Dispose();
            }
            foreach (FlowLayoutPanel panel in itemPanels.Values)
            {
                Controls.Remove(panel);
                panel.Dispose();
            }
            headers.Clear();
            itemPanels.Clear();
            itemButtons.Clear();

            foreach (ButtonBarGroup group in Groups)
            {
                ButtonBarGroup clicked = group;
                Button header = new Button();
                header.Text = group.Text;
                header.TextAlign = ContentAlignment.MiddleLeft;
                header.ImageAlign = ContentAlignment.MiddleLeft;
                header.TextImageRelation = TextImageRelation.ImageBeforeText;
                header.Image = FindImage(smallImageList, group.ImageKey);
                header.Click += (sender, e) => ClickGroup(clicked);
                headers[group] = header;
                Controls.Add(header);

                if (!group.Container)
                {
                    FlowLayoutPanel panel = new FlowLayoutPanel();
                    panel.FlowDirection = FlowDirection.TopDown;
                    panel.WrapContents = false;
                    panel.AutoScroll = true;
                    foreach (ButtonBarItem item in group.Items)
                    {
                        ButtonBarItem clickedItem = item;
                        Button button = new Button();
                        button.FlatStyle = FlatStyle.Flat;
                        button.FlatAppearance.BorderSize = 0;
                        button.Text = item.Text;
                        button.Image = FindImage(largeImageList, item.LargeImageKey);
                        button.TextImageRelation = TextImageRelation.ImageAboveText;
                        button.Size = new Size(120, 80);
                        button.Click += (sender, e) => ClickItem(clickedItem);
                        itemButtons[item] = button;
                        panel.Controls.Add(button);
                    }
                    itemPanels[group] = panel;
                    Controls.Add(panel);
                }
            }
            if (selectedGroup == null && Groups.Count > 0)
                selectedGroup = Groups[0];
            ResumeLayout(false);
            PerformLayout();
        }

        private static Image FindImage(ImageList list, string key)
        {
            if (list == null || key == null || !list.Images.ContainsKey(key))
                return null;
            return list.Images[key];
        }

        /// <summary>
        /// Puts the headers of the open group and those above it at the top, its items or
        /// container below, and the other headers at the bottom.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int width = ClientSize.Width;
            int headerCount = headers.Count;
            int contentHeight = Math.Max(0, ClientSize.Height - headerCount * HeaderHeight);
            int top = 0;
            foreach (ButtonBarGroup group in Groups)
            {
                Button header;
                if (!headers.TryGetValue(group, out header))
                    continue;
                header.SetBounds(0, top, width, HeaderHeight);
                top += HeaderHeight;

                Control content = group.Container ? (Control)group.ContainerControl : itemPanels[group];
                if (content == null)
                    continue;
                if (group == selectedGroup)
                {
                    content.Dock = DockStyle.None;
                    content.SetBounds(0, top, width, contentHeight);
                    content.Visible = true;
                    top += contentHeight;
                }
                else
                {
                    content.Visible = false;
                }
            }
        }

        /// <summary>
        /// Starts the designer's initialisation; the groups are built at its end.
        /// </summary>
        public void BeginInit()
        {
            initializing = true;
        }

        /// <summary>
        /// Ends the designer's initialisation and builds the groups.
        /// </summary>
        public void EndInit()
        {
            initializing = false;
            BuildGroups();
        }
    }
}
