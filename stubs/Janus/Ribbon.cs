// Stands in for the Janus WinForms ribbon (Janus.Windows.Ribbon and Janus.Windows.Ribbon.ColorSchemes);
// written from the program's callers. The ribbon is a strip of tab buttons over a panel with the
// selected tab's groups; commands show as flat buttons, labels and drop-down menus.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.Common;
using Janus.Windows.EditControls;

namespace Janus.Windows.Ribbon
{
    /// <summary>
    /// How a command is arranged in its group; Stacking puts small commands one above the other.
    /// </summary>
    public enum CommandStyle
    {
        Default,
        Stacking
    }

    /// <summary>
    /// Size of a command in its group: Default is a large button, Normal and Small a small one.
    /// </summary>
    public enum CommandSizeStyle
    {
        Default,
        Normal,
        Small
    }

    /// <summary>
    /// Look of a drop-down command. Stored only.
    /// </summary>
    public enum DropDownButtonStyle
    {
        Application
    }

    /// <summary>
    /// Handles a click on a ribbon command.
    /// </summary>
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    /// <summary>
    /// Names the command that was clicked.
    /// </summary>
    public class CommandEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments for the given command.
        /// </summary>
        public CommandEventArgs(CommandBase command)
        {
            Command = command;
        }

        /// <summary>
        /// The command that was clicked.
        /// </summary>
        public CommandBase Command { get; private set; }
    }

    /// <summary>
    /// A command of the ribbon, its menus or its status bar. A change of a shown property
    /// updates every place the command shows in.
    /// </summary>
    public abstract class CommandBase : Component
    {
        private string text;
        private bool visible = true;
        private bool enabled = true;
        private bool isChecked;

        /// <summary>
        /// Creates a command.
        /// </summary>
        protected CommandBase()
        {
            SuperTipSettings = new SuperTipSettings();
        }

        /// <summary>
        /// Raised when the command is clicked.
        /// </summary>
        public event CommandEventHandler Click;

        /// <summary>
        /// Raised when a shown property changes.
        /// </summary>
        internal event EventHandler Changed;

        /// <summary>
        /// The collections the command was added to.
        /// </summary>
        internal List<CommandCollection> Owners { get; } = new List<CommandCollection>();

        /// <summary>
        /// The key the command is known by.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The designer's name of the command.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Any object the program keeps with the command.
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// The text shown.
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Whether the command shows.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Whether the command can be clicked.
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Whether the command shows pressed. Checking an option button unchecks the other
        /// option buttons of its groups.
        /// </summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                if (value && ActAsOptionButton)
                {
                    foreach (CommandCollection owner in Owners)
                    {
                        foreach (CommandBase other in owner)
                        {
                            if (other != this && other.ActAsOptionButton && other.Checked)
                                other.Checked = false;
                        }
                    }
                }
                OnChanged();
            }
        }

        /// <summary>
        /// Whether a click checks the command (toggles it, unless it is an option button).
        /// </summary>
        public bool CheckOnClick { get; set; }

        /// <summary>
        /// Whether the command is one of a set of option buttons in its group.
        /// </summary>
        public bool ActAsOptionButton { get; set; }

        /// <summary>
        /// Size of the command in its group.
        /// </summary>
        public CommandSizeStyle SizeStyle
        {
            get { return sizeStyle; }
            set
            {
                sizeStyle = value;
                OnChanged();
            }
        }
        private CommandSizeStyle sizeStyle;

        /// <summary>
        /// Arrangement of the command in its group.
        /// </summary>
        public CommandStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                OnChanged();
            }
        }
        private CommandStyle style;

        /// <summary>
        /// The tip shown over the command.
        /// </summary>
        public SuperTipSettings SuperTipSettings { get; private set; }

        /// <summary>
        /// Whether the command shows as a small button in a group.
        /// </summary>
        internal bool IsSmall
        {
            get { return sizeStyle != CommandSizeStyle.Default || style == CommandStyle.Stacking; }
        }

        /// <summary>
        /// Does what a click on the command does: checks it if so set and raises Click.
        /// </summary>
        internal void PerformClick()
        {
            if (!enabled)
                return;
            if (CheckOnClick)
                Checked = ActAsOptionButton || !Checked;
            OnClick(new CommandEventArgs(this));
        }

        /// <summary>
        /// Raises Click.
        /// </summary>
        protected virtual void OnClick(CommandEventArgs e)
        {
            if (Click != null)
                Click(this, e);
        }

        /// <summary>
        /// Tells the places the command shows in to update.
        /// </summary>
        protected void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A button.
    /// </summary>
    public class ButtonCommand : CommandBase
    {
    }

    /// <summary>
    /// A button with a menu of further commands.
    /// </summary>
    public class DropDownCommand : CommandBase
    {
        /// <summary>
        /// Creates a drop-down command without sub-commands.
        /// </summary>
        public DropDownCommand()
        {
            Commands = new CommandCollection();
        }

        /// <summary>
        /// The commands of the menu.
        /// </summary>
        public CommandCollection Commands { get; private set; }

        /// <summary>
        /// Look of the command. Stored only.
        /// </summary>
        public DropDownButtonStyle DropDownStyle { get; set; }
    }

    /// <summary>
    /// A combo box in a group.
    /// </summary>
    public class ComboBoxCommand : CommandBase
    {
        /// <summary>
        /// Creates the command with its combo box.
        /// </summary>
        public ComboBoxCommand()
        {
            ComboBox = new UIComboBox();
        }

        /// <summary>
        /// The combo box shown.
        /// </summary>
        public UIComboBox ComboBox { get; private set; }
    }

    /// <summary>
    /// A text.
    /// </summary>
    public class LabelCommand : CommandBase
    {
    }

    /// <summary>
    /// A separating line.
    /// </summary>
    public class SeparatorCommand : CommandBase
    {
    }

    /// <summary>
    /// An item of a gallery. Checking it makes it the gallery's selected item.
    /// </summary>
    public class GalleryItem
    {
        private bool isChecked;

        /// <summary>
        /// Creates an item with the given key and text.
        /// </summary>
        public GalleryItem(string key, string text)
        {
            Key = key;
            Text = text;
        }

        /// <summary>
        /// The key the item is known by.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The text shown.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Any object the program keeps with the item.
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// The gallery the item belongs to.
        /// </summary>
        internal Gallery Gallery { get; set; }

        /// <summary>
        /// Whether the item is the selected one; a change raises the gallery's
        /// SelectedItemChanged.
        /// </summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                if (Gallery != null)
                    Gallery.OnItemChecked(this);
            }
        }

        /// <summary>
        /// Unchecks the item without telling the gallery.
        /// </summary>
        internal void Uncheck()
        {
            isChecked = false;
        }
    }

    /// <summary>
    /// The items of a gallery.
    /// </summary>
    public class GalleryItemCollection : JanusCollection<GalleryItem>
    {
        private readonly Gallery gallery;

        internal GalleryItemCollection(Gallery gallery)
        {
            this.gallery = gallery;
        }

        /// <summary>
        /// Adds an item.
        /// </summary>
        public void Add(GalleryItem item)
        {
            item.Gallery = gallery;
            List.Add(item);
            gallery.OnItemsChanged();
        }
    }

    /// <summary>
    /// A grid of items in a group; a click on an item checks it and raises SelectedItemChanged.
    /// </summary>
    public class Gallery : CommandBase
    {
        private GalleryItem selectedItem;

        /// <summary>
        /// Creates an empty gallery.
        /// </summary>
        public Gallery()
        {
            GalleryItems = new GalleryItemCollection(this);
            MaxGalleryColumns = 5;
        }

        /// <summary>
        /// Raised when the selected item changes, also to none.
        /// </summary>
        public event EventHandler SelectedItemChanged;

        /// <summary>
        /// Raised when items are added.
        /// </summary>
        internal event EventHandler ItemsChanged;

        /// <summary>
        /// The items shown.
        /// </summary>
        public GalleryItemCollection GalleryItems { get; private set; }

        /// <summary>
        /// The checked item, or null.
        /// </summary>
        public GalleryItem SelectedItem
        {
            get { return selectedItem; }
        }

        /// <summary>
        /// Background of the items. Stored only.
        /// </summary>
        public Color ItemsBackColor { get; set; }

        /// <summary>
        /// Items shown when dropped down. Stored only.
        /// </summary>
        public int MaxDropDownItems { get; set; }

        /// <summary>
        /// Number of item columns in the group.
        /// </summary>
        public int MaxGalleryColumns { get; set; }

        /// <summary>
        /// Makes a newly checked item the selected one (unchecking the previous one), or clears
        /// the selection when the selected item is unchecked.
        /// </summary>
        internal void OnItemChecked(GalleryItem item)
        {
            if (item.Checked)
            {
                if (selectedItem != null && selectedItem != item)
                    selectedItem.Uncheck();
                selectedItem = item;
            }
            else if (item == selectedItem)
            {
                selectedItem = null;
            }
            else
            {
                return;
            }
            OnChanged();
            if (SelectedItemChanged != null)
                SelectedItemChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Tells the places the gallery shows in to rebuild their items.
        /// </summary>
        internal void OnItemsChanged()
        {
            if (ItemsChanged != null)
                ItemsChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The commands of a group, menu or bar, also found by key.
    /// </summary>
    public class CommandCollection : JanusCollection<CommandBase>
    {

        /// <summary>
        /// Raised when commands are added.
        /// </summary>
        internal event EventHandler Changed;

        /// <summary>
        /// The first command with the given key (any case), or null.
        /// </summary>
        public CommandBase this[string key]
        {
            get { return Find(key, command => command.Key); }
        }

        /// <summary>
        /// The number of commands.
        /// </summary>
        public int Count
        {
            get { return List.Count; }
        }

        /// <summary>
        /// Adds a command.
        /// </summary>
        public void Add(CommandBase command)
        {
            List.Add(command);
            command.Owners.Add(this);
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        /// <summary>
        /// Adds several commands.
        /// </summary>
        public void AddRange(CommandBase[] commands)
        {
            foreach (CommandBase command in commands)
                Add(command);
        }
    }

    /// <summary>
    /// A captioned group of commands on a tab.
    /// </summary>
    public class RibbonGroup : Component
    {
        private bool visible = true;
        private string text;

        /// <summary>
        /// Creates an empty group.
        /// </summary>
        public RibbonGroup()
        {
            Commands = new CommandCollection();
            SuperTipSettings = new SuperTipSettings();
            DialogButtonSuperTipSettings = new SuperTipSettings();
        }

        /// <summary>
        /// Raised when the group is shown or hidden.
        /// </summary>
        internal event EventHandler Changed;

        /// <summary>
        /// The commands of the group.
        /// </summary>
        public CommandCollection Commands { get; private set; }

        /// <summary>
        /// The key the group is known by.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The designer's name of the group.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The caption under the group.
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Whether the group shows on its tab.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                OnChanged();
            }
        }

        /// <summary>
        /// The tip shown over the group.
        /// </summary>
        public SuperTipSettings SuperTipSettings { get; private set; }

        /// <summary>
        /// The tip of the group's dialog button. Stored only.
        /// </summary>
        public SuperTipSettings DialogButtonSuperTipSettings { get; private set; }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The groups of a tab, also found by key.
    /// </summary>
    public class RibbonGroupCollection : JanusCollection<RibbonGroup>
    {

        /// <summary>
        /// The first group with the given key (any case), or null.
        /// </summary>
        public RibbonGroup this[string key]
        {
            get { return Find(key, group => group.Key); }
        }

        /// <summary>
        /// Adds several groups.
        /// </summary>
        public void AddRange(RibbonGroup[] groups)
        {
            List.AddRange(groups);
        }
    }

    /// <summary>
    /// A tab of the ribbon.
    /// </summary>
    public class RibbonTab : Component
    {
        private bool visible = true;
        private string text;

        /// <summary>
        /// Creates an empty tab.
        /// </summary>
        public RibbonTab()
        {
            Groups = new RibbonGroupCollection();
        }

        /// <summary>
        /// Raised when the tab is shown, hidden or renamed.
        /// </summary>
        internal event EventHandler Changed;

        /// <summary>
        /// The groups of the tab.
        /// </summary>
        public RibbonGroupCollection Groups { get; private set; }

        /// <summary>
        /// The key the tab is known by.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The designer's name of the tab.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The key tip letter. Stored only.
        /// </summary>
        public string KeyTip { get; set; }

        /// <summary>
        /// The contextual tab the tab belongs to, or null.
        /// </summary>
        internal RibbonContextualTab ContextualTab { get; set; }

        /// <summary>
        /// The text of the tab button.
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Whether the tab shows. Showing a tab of a contextual tab shows the contextual tab too.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && ContextualTab != null)
                    ContextualTab.Visible = true;
                OnChanged();
            }
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The tabs of a ribbon or contextual tab, also found by key.
    /// </summary>
    public class RibbonTabCollection : JanusCollection<RibbonTab>
    {
        private readonly RibbonContextualTab contextualTab;

        internal RibbonTabCollection(RibbonContextualTab contextualTab)
        {
            this.contextualTab = contextualTab;
        }

        /// <summary>
        /// The first tab with the given key (any case), or null.
        /// </summary>
        public RibbonTab this[string key]
        {
            get { return Find(key, tab => tab.Key); }
        }

        /// <summary>
        /// The number of tabs.
        /// </summary>
        public int Count
        {
            get { return List.Count; }
        }

        /// <summary>
        /// The tab at the given position.
        /// </summary>
        public RibbonTab this[int index]
        {
            get { return List[index]; }
        }

        /// <summary>
        /// Adds several tabs.
        /// </summary>
        public void AddRange(RibbonTab[] tabs)
        {
            foreach (RibbonTab tab in tabs)
            {
                tab.ContextualTab = contextualTab;
                List.Add(tab);
            }
        }
    }

    /// <summary>
    /// A coloured set of tabs shown only while it is visible.
    /// </summary>
    public class RibbonContextualTab : Component
    {
        private bool visible = true;

        /// <summary>
        /// Creates an empty contextual tab.
        /// </summary>
        public RibbonContextualTab()
        {
            Tabs = new RibbonTabCollection(this);
        }

        /// <summary>
        /// Raised when the contextual tab is shown or hidden.
        /// </summary>
        internal event EventHandler Changed;

        /// <summary>
        /// The tabs of the contextual tab.
        /// </summary>
        public RibbonTabCollection Tabs { get; private set; }

        /// <summary>
        /// The colour of its tab buttons.
        /// </summary>
        public Color BackColor { get; set; }

        /// <summary>
        /// The key the contextual tab is known by.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The designer's name of the contextual tab.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The caption. Stored only.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Whether its tabs can show.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Changed != null)
                    Changed(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>
    /// The contextual tabs of a ribbon.
    /// </summary>
    public class RibbonContextualTabCollection : JanusCollection<RibbonContextualTab>
    {

        /// <summary>
        /// Adds several contextual tabs.
        /// </summary>
        public void AddRange(RibbonContextualTab[] tabs)
        {
            List.AddRange(tabs);
        }
    }

    /// <summary>
    /// The application menu: left commands, then the bottom commands.
    /// </summary>
    public class ControlBoxMenu
    {
        /// <summary>
        /// Creates an empty menu.
        /// </summary>
        public ControlBoxMenu()
        {
            LeftCommands = new CommandCollection();
            BottomCommands = new CommandCollection();
            SuperTipSettings = new SuperTipSettings();
        }

        /// <summary>
        /// The main commands of the menu.
        /// </summary>
        public CommandCollection LeftCommands { get; private set; }

        /// <summary>
        /// The commands at the bottom of the menu.
        /// </summary>
        public CommandCollection BottomCommands { get; private set; }

        /// <summary>
        /// The tip of the menu button. Stored only.
        /// </summary>
        public SuperTipSettings SuperTipSettings { get; private set; }
    }

    /// <summary>
    /// The ribbon: a strip with the application menu, the quick access commands and the tab
    /// buttons, over the groups of the selected tab.
    /// </summary>
    public class Ribbon : Control, ISupportInitialize
    {
        private readonly ToolStrip headerStrip = new ToolStrip();
        private readonly ToolStripDropDownButton applicationButton = new ToolStripDropDownButton("Menu");
        private readonly Panel groupsPanel = new Panel();
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Dictionary<RibbonTab, ToolStripButton> tabButtons = new Dictionary<RibbonTab, ToolStripButton>();
        private readonly Dictionary<RibbonGroup, RibbonGroupPanel> groupPanels = new Dictionary<RibbonGroup, RibbonGroupPanel>();
        private readonly List<RibbonTab> allTabs = new List<RibbonTab>();
        private bool initializing;
        private bool built;
        private RibbonTab selectedTab;

        /// <summary>
        /// Creates an empty ribbon docked at the top.
        /// </summary>
        public Ribbon()
        {
            Tabs = new RibbonTabCollection(null);
            ContextualTabs = new RibbonContextualTabCollection();
            ControlBoxMenu = new ControlBoxMenu();
            QuickAccessCommands = new CommandCollection();
            QuickAccessCustomizeList = new CommandCollection();
            SuperTipComponent = new JanusSuperTip();

            headerStrip.GripStyle = ToolStripGripStyle.Hidden;
            headerStrip.Dock = DockStyle.Top;
            applicationButton.DropDownOpening += (sender, e) => FillApplicationMenu();
            groupsPanel.Dock = DockStyle.Fill;
            groupsPanel.AutoScroll = true;
            groupsPanel.Layout += (sender, e) => LayoutGroups();
            Controls.Add(groupsPanel);
            Controls.Add(headerStrip);
            Dock = DockStyle.Top;
            Height = 25 + RibbonGroupPanel.PanelHeight;
        }

        /// <summary>
        /// The tabs of the ribbon.
        /// </summary>
        public RibbonTabCollection Tabs { get; private set; }

        /// <summary>
        /// The contextual tabs; their tabs follow the ribbon's tabs.
        /// </summary>
        public RibbonContextualTabCollection ContextualTabs { get; private set; }

        /// <summary>
        /// The application menu.
        /// </summary>
        public ControlBoxMenu ControlBoxMenu { get; private set; }

        /// <summary>
        /// Commands shown as small buttons beside the application menu.
        /// </summary>
        public CommandCollection QuickAccessCommands { get; private set; }

        /// <summary>
        /// Commands the user could add to the quick access bar. Stored only.
        /// </summary>
        public CommandCollection QuickAccessCustomizeList { get; private set; }

        /// <summary>
        /// The super tip component of the ribbon. Stored only.
        /// </summary>
        public JanusSuperTip SuperTipComponent { get; private set; }

        /// <summary>
        /// Small images of the commands. Stored only.
        /// </summary>
        public ImageList ImageList { get; set; }

        /// <summary>
        /// Large images of the commands. Stored only.
        /// </summary>
        public ImageList LargeImageList { get; set; }

        /// <summary>
        /// Dark text colour. Stored only.
        /// </summary>
        public Color ForeColorDark { get; set; }

        /// <summary>
        /// Light text colour. Stored only.
        /// </summary>
        public Color ForeColorLight { get; set; }

        /// <summary>
        /// Key of the ribbon's saved settings. Stored only.
        /// </summary>
        public string SettingsKey { get; set; }

        /// <summary>
        /// Name of the open document. Stored only; the form shows it in its caption.
        /// </summary>
        public string DocumentName { get; set; }

        /// <summary>
        /// The selected tab; the first tab until another is chosen. Its groups show when it is
        /// visible.
        /// </summary>
        public RibbonTab SelectedTab
        {
            get
            {
                if (selectedTab == null && Tabs.Count > 0)
                    return Tabs[0];
                return selectedTab;
            }
            set
            {
                selectedTab = value;
                RefreshTabs();
            }
        }

        /// <summary>
        /// Starts the designer's initialisation; the ribbon is built at its end.
        /// </summary>
        public void BeginInit()
        {
            initializing = true;
        }

        /// <summary>
        /// Ends the designer's initialisation and builds the ribbon.
        /// </summary>
        public void EndInit()
        {
            initializing = false;
            Build();
        }

        /// <summary>
        /// Builds the ribbon when it is shown without a designer's initialisation.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!initializing)
                Build();
        }

        /// <summary>
        /// Whether the tab's button shows: the tab is visible, and so is its contextual tab.
        /// </summary>
        private static bool IsShown(RibbonTab tab)
        {
            return tab.Visible && (tab.ContextualTab == null || tab.ContextualTab.Visible);
        }

        /// <summary>
        /// Makes the tab buttons, the quick access buttons and the group panels once.
        /// </summary>
        private void Build()
        {
            if (built)
                return;
            built = true;

            headerStrip.Items.Add(applicationButton);
            FillApplicationMenu();
            foreach (CommandBase command in QuickAccessCommands)
            {
                headerStrip.Items.Add(CommandViews.CreateItem(command, true));
            }
            headerStrip.Items.Add(new ToolStripSeparator());

            foreach (RibbonTab tab in Tabs)
                allTabs.Add(tab);
            foreach (RibbonContextualTab contextualTab in ContextualTabs)
            {
                contextualTab.Changed += (sender, e) => RefreshTabs();
                foreach (RibbonTab tab in contextualTab.Tabs)
                    allTabs.Add(tab);
            }

            foreach (RibbonTab tab in allTabs)
            {
                RibbonTab clicked = tab;
                ToolStripButton button = new ToolStripButton(tab.Text);
                if (tab.ContextualTab != null)
                    button.BackColor = tab.ContextualTab.BackColor;
                button.Click += (sender, e) => SelectedTab = clicked;
                tabButtons[tab] = button;
                headerStrip.Items.Add(button);
                tab.Changed += (sender, e) =>
                {
                    button.Text = clicked.Text;
                    RefreshTabs();
                };

                foreach (RibbonGroup group in tab.Groups)
                {
                    if (groupPanels.ContainsKey(group))
                        continue;
                    RibbonGroupPanel panel = new RibbonGroupPanel(group, this);
                    groupPanels[group] = panel;
                    groupsPanel.Controls.Add(panel);
                    group.Changed += (sender, e) => groupsPanel.PerformLayout();
                }
            }
            RefreshTabs();
        }

        /// <summary>
        /// Shows the buttons of the shown tabs, marks the selected one and lays out its groups.
        /// </summary>
        private void RefreshTabs()
        {
            RibbonTab selected = SelectedTab;
            foreach (KeyValuePair<RibbonTab, ToolStripButton> pair in tabButtons)
            {
                pair.Value.Available = IsShown(pair.Key);
                pair.Value.Checked = pair.Key == selected;
            }
            headerStrip.PerformLayout();
            groupsPanel.PerformLayout();
        }

        /// <summary>
        /// Puts the visible groups of the selected tab side by side and hides all others. While
        /// they are wider than the ribbon, groups shrink from the right, as the real ribbon's do.
        /// </summary>
        private void LayoutGroups()
        {
            RibbonTab selected = SelectedTab;
            List<RibbonGroupPanel> shown = new List<RibbonGroupPanel>();
            if (selected != null && IsShown(selected))
            {
                foreach (RibbonGroup group in selected.Groups)
                {
                    RibbonGroupPanel panel;
                    if (group.Visible && groupPanels.TryGetValue(group, out panel))
                        shown.Add(panel);
                }
            }
            int width = 2;
            foreach (RibbonGroupPanel panel in shown)
                width += panel.MeasureWidth(false) + 2;
            for (int i = shown.Count - 1; i >= 0; i--)
            {
                bool shrink = width > groupsPanel.ClientSize.Width;
                if (shrink)
                    width += shown[i].MeasureWidth(true) - shown[i].MeasureWidth(false);
                shown[i].Shrunk = shrink;
            }
            int left = groupsPanel.AutoScrollPosition.X + 2;
            foreach (RibbonGroupPanel panel in shown)
            {
                panel.Location = new Point(left, groupsPanel.AutoScrollPosition.Y);
                panel.Height = groupsPanel.ClientSize.Height;
                panel.Visible = true;
                left += panel.Width + 2;
            }
            foreach (RibbonGroupPanel panel in groupPanels.Values)
            {
                if (!shown.Contains(panel))
                    panel.Visible = false;
            }
        }

        /// <summary>
        /// Fills the application menu from the current commands.
        /// </summary>
        private void FillApplicationMenu()
        {
            ToolStripItemCollection items = applicationButton.DropDownItems;
            CommandViews.ClearItems(items);
            foreach (CommandBase command in ControlBoxMenu.LeftCommands)
                items.Add(CommandViews.CreateItem(command, false));
            items.Add(new ToolStripSeparator());
            foreach (CommandBase command in ControlBoxMenu.BottomCommands)
                items.Add(CommandViews.CreateItem(command, false));
        }

        /// <summary>
        /// The tooltip of the ribbon's command controls.
        /// </summary>
        internal ToolTip ToolTip
        {
            get { return toolTip; }
        }

        /// <summary>
        /// Releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The panel of one group: its commands in columns, its caption below.
    /// </summary>
    internal class RibbonGroupPanel : Panel
    {
        internal const int ContentHeight = 72;
        internal const int PanelHeight = ContentHeight + 20;

        private readonly Label caption = new Label();
        private readonly List<KeyValuePair<CommandBase, Control>> views = new List<KeyValuePair<CommandBase, Control>>();
        private bool shrunk;

        internal RibbonGroupPanel(RibbonGroup group, Ribbon ribbon)
        {
            caption.Text = group.Text;
            caption.TextAlign = ContentAlignment.MiddleCenter;
            caption.Dock = DockStyle.Bottom;
            caption.Height = 18;
            caption.ForeColor = SystemColors.GrayText;
            Controls.Add(caption);
            ribbon.ToolTip.SetToolTip(caption, group.SuperTipSettings.ToToolTipText());
            group.Changed += (sender, e) => caption.Text = group.Text;

            foreach (CommandBase command in group.Commands)
            {
                Control view = CommandViews.CreateControl(command, ribbon);
                if (view == null || view.Parent != null)
                    continue;
                views.Add(new KeyValuePair<CommandBase, Control>(command, view));
                Controls.Add(view);
                command.Changed += (sender, e) => PerformLayout();
            }
            Height = PanelHeight;
        }

        /// <summary>
        /// Whether the group's large buttons show as small ones and its gallery with half its
        /// columns, to leave room for other groups.
        /// </summary>
        internal bool Shrunk
        {
            get { return shrunk; }
            set
            {
                if (shrunk == value)
                    return;
                shrunk = value;
                PerformLayout();
            }
        }

        /// <summary>
        /// The width the group takes, shrunk or not.
        /// </summary>
        internal int MeasureWidth(bool shrunk)
        {
            return Arrange(shrunk, false);
        }

        /// <summary>
        /// Puts the visible commands top-down in columns of the content height (when place is
        /// set), and returns the width of the panel that fits them and the caption.
        /// </summary>
        private int Arrange(bool shrunk, bool place)
        {
            int left = 3;
            int top = 2;
            int columnWidth = 0;
            foreach (KeyValuePair<CommandBase, Control> pair in views)
            {
                if (!pair.Key.Visible)
                    continue;
                Size size = CommandViews.GetSize(pair.Key, pair.Value, shrunk);
                if (top > 2 && top + size.Height > ContentHeight)
                {
                    left += columnWidth + 2;
                    top = 2;
                    columnWidth = 0;
                }
                if (place)
                    pair.Value.Bounds = new Rectangle(new Point(left, top), size);
                top += size.Height + 1;
                columnWidth = Math.Max(columnWidth, size.Width);
            }
            return Math.Max(left + columnWidth + 3, TextRenderer.MeasureText(caption.Text ?? "", caption.Font).Width + 10);
        }

        /// <summary>
        /// Lays out the commands, sizes the panel to fit them and the caption, then docks the
        /// caption to the new width.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            int width = Arrange(shrunk, true);
            if (Width != width)
            {
                Width = width;
                if (Parent != null)
                    Parent.PerformLayout();
            }
            base.OnLayout(levent);
        }

        /// <summary>
        /// Draws the line that separates the group from the next one.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, Width - 1, 4, Width - 1, Height - 4);
        }
    }

    /// <summary>
    /// Makes the controls and menu items that show commands, and keeps them up to date.
    /// </summary>
    internal static class CommandViews
    {
        private const int LargeHeight = RibbonGroupPanel.ContentHeight - 4;
        // Three small commands stack in a column of the content height.
        private const int SmallHeight = 22;
        private const int LargeTextWidth = 80;

        /// <summary>
        /// Makes the control that shows a command in a group, or returns the combo box of a
        /// combo box command.
        /// </summary>
        internal static Control CreateControl(CommandBase command, Ribbon ribbon)
        {
            Control view;
            if (command is ComboBoxCommand)
            {
                view = ((ComboBoxCommand)command).ComboBox;
            }
            else if (command is Gallery)
            {
                view = CreateGalleryControl((Gallery)command);
            }
            else if (command is LabelCommand)
            {
                view = new Label();
            }
            else if (command is SeparatorCommand)
            {
                view = new Label();
                ((Label)view).BorderStyle = BorderStyle.Fixed3D;
            }
            else if (command is DropDownCommand)
            {
                Button button = new Button();
                button.Click += (sender, e) =>
                {
                    command.PerformClick();
                    ShowDropDown((DropDownCommand)command, button);
                };
                view = button;
            }
            else
            {
                CheckBox box = new CheckBox();
                box.Appearance = Appearance.Button;
                box.AutoCheck = false;
                box.Click += (sender, e) => command.PerformClick();
                view = box;
            }
            if (view is ButtonBase)
            {
                ButtonBase button = (ButtonBase)view;
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                button.TextAlign = ContentAlignment.MiddleCenter;
                button.ImageAlign = ContentAlignment.MiddleCenter;
            }
            UpdateControl(command, view, ribbon);
            command.Changed += (sender, e) => UpdateControl(command, view, ribbon);
            return view;
        }

        /// <summary>
        /// Shows the sub-commands of a drop-down command in a menu under its button.
        /// </summary>
        private static void ShowDropDown(DropDownCommand command, Control button)
        {
            if (command.Commands.Count == 0)
                return;
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (CommandBase sub in command.Commands)
                menu.Items.Add(CreateItem(sub, false));
            menu.Closed += (sender, e) => button.BeginInvoke((MethodInvoker)menu.Dispose);
            menu.Show(button, new Point(0, button.Height));
        }

        /// <summary>
        /// Brings a command's control in line with the command.
        /// </summary>
        private static void UpdateControl(CommandBase command, Control view, Ribbon ribbon)
        {
            view.Visible = command.Visible;
            view.Enabled = command.Enabled;
            if (command is ComboBoxCommand || command is Gallery)
                return;
            if (command is SeparatorCommand)
            {
                view.Size = new Size(2, LargeHeight);
                return;
            }
            string text = command.Text ?? "";
            Size textSize = TextRenderer.MeasureText(text, view.Font);
            if (command is LabelCommand)
            {
                view.Text = text;
                view.Size = new Size(textSize.Width + 4, SmallHeight - 4);
                return;
            }

            ButtonBase button = (ButtonBase)view;
            if (command is DropDownCommand && ((DropDownCommand)command).Commands.Count > 0)
                text += " \u25BE";
            button.Text = text;
            if (button is CheckBox)
            {
                ((CheckBox)button).Checked = command.Checked;
                button.BackColor = command.Checked ? SystemColors.GradientActiveCaption : Color.Empty;
            }
            ribbon.ToolTip.SetToolTip(view, command.SuperTipSettings.ToToolTipText());
        }

        /// <summary>
        /// The size of a command's control in a group: a button's follows its text, and a large
        /// button takes a small one's size while the group is shrunk; a gallery shows half its
        /// columns then. Other controls keep their size.
        /// </summary>
        internal static Size GetSize(CommandBase command, Control view, bool shrunk)
        {
            if (command is Gallery)
            {
                Gallery gallery = (Gallery)command;
                int columns = Math.Max(1, gallery.MaxGalleryColumns);
                if (shrunk)
                    columns = (columns + 1) / 2;
                return new Size(columns * (GetItemWidth(gallery, view.Font) + 2) + SystemInformation.VerticalScrollBarWidth + 4, LargeHeight);
            }
            if (!(view is ButtonBase))
                return view.Size;
            Size textSize = TextRenderer.MeasureText(view.Text, view.Font);
            if (command.IsSmall || shrunk)
                return new Size(textSize.Width + 16, SmallHeight);
            return new Size(Math.Min(textSize.Width, LargeTextWidth) + 12, LargeHeight);
        }

        /// <summary>
        /// The width of a gallery's items: the widest text's.
        /// </summary>
        private static int GetItemWidth(Gallery gallery, Font font)
        {
            int itemWidth = 30;
            foreach (GalleryItem item in gallery.GalleryItems)
                itemWidth = Math.Max(itemWidth, TextRenderer.MeasureText(item.Text ?? "", font).Width + 10);
            return itemWidth;
        }

        /// <summary>
        /// Makes the grid of a gallery's items; it is rebuilt when items are added.
        /// </summary>
        private static Control CreateGalleryControl(Gallery gallery)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.AutoScroll = true;
            panel.WrapContents = true;
            panel.BorderStyle = BorderStyle.FixedSingle;
            Dictionary<GalleryItem, CheckBox> boxes = new Dictionary<GalleryItem, CheckBox>();
            EventHandler rebuild = (sender, e) =>
            {
                foreach (CheckBox old in boxes.Values)
                {
                    panel.Controls.Remove(old);
                    old.Dispose();
                }
                boxes.Clear();
                int itemWidth = GetItemWidth(gallery, panel.Font);
                foreach (GalleryItem item in gallery.GalleryItems)
                {
                    GalleryItem clicked = item;
                    CheckBox box = new CheckBox();
                    box.Appearance = Appearance.Button;
                    box.AutoCheck = false;
                    box.FlatStyle = FlatStyle.Flat;
                    box.Text = item.Text;
                    box.Checked = item.Checked;
                    box.TextAlign = ContentAlignment.MiddleCenter;
                    box.Size = new Size(itemWidth, SmallHeight);
                    box.Margin = new Padding(1);
                    box.Click += (s, a) => clicked.Checked = true;
                    boxes[item] = box;
                    panel.Controls.Add(box);
                }
                if (panel.Parent != null)
                    panel.Parent.PerformLayout();
            };
            rebuild(null, EventArgs.Empty);
            gallery.ItemsChanged += rebuild;
            gallery.Changed += (sender, e) =>
            {
                foreach (KeyValuePair<GalleryItem, CheckBox> pair in boxes)
                    pair.Value.Checked = pair.Key.Checked;
            };
            return panel;
        }

        /// <summary>
        /// Makes the menu item or strip item that shows a command. Items of bars (tracked)
        /// follow later changes of the command; menu items are made afresh each time a menu
        /// opens.
        /// </summary>
        internal static ToolStripItem CreateItem(CommandBase command, bool tracked)
        {
            ToolStripItem item;
            if (command is SeparatorCommand)
            {
                item = new ToolStripSeparator();
            }
            else if (command is LabelCommand)
            {
                item = tracked ? new ToolStripStatusLabel() : new ToolStripLabel();
            }
            else if (tracked)
            {
                item = new ToolStripButton();
                item.Click += (sender, e) => command.PerformClick();
            }
            else
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                if (command is DropDownCommand)
                {
                    foreach (CommandBase sub in ((DropDownCommand)command).Commands)
                        menuItem.DropDownItems.Add(CreateItem(sub, false));
                }
                menuItem.Click += (sender, e) => command.PerformClick();
                item = menuItem;
            }
            UpdateItem(command, item);
            if (tracked)
                command.Changed += (sender, e) => UpdateItem(command, item);
            return item;
        }

        /// <summary>
        /// Brings a strip item in line with its command.
        /// </summary>
        private static void UpdateItem(CommandBase command, ToolStripItem item)
        {
            item.Available = command.Visible;
            item.Enabled = command.Enabled;
            if (item is ToolStripSeparator)
                return;
            item.Text = command.Text;
            item.ToolTipText = command.SuperTipSettings.ToToolTipText();
            if (item is ToolStripButton)
            {
                ToolStripButton button = (ToolStripButton)item;
                button.Checked = command.Checked;
            }
            if (item is ToolStripMenuItem)
                ((ToolStripMenuItem)item).Checked = command.Checked;
        }

        /// <summary>
        /// Removes and releases the items of a menu.
        /// </summary>
        internal static void ClearItems(ToolStripItemCollection items)
        {
            while (items.Count > 0)
            {
                ToolStripItem item = items[0];
                items.RemoveAt(0);
                item.Dispose();
            }
        }
    }

    /// <summary>
    /// The status bar under the form; its left commands show as labels and buttons.
    /// </summary>
    public class RibbonStatusBar : StatusStrip
    {
        /// <summary>
        /// Creates an empty status bar docked at the bottom.
        /// </summary>
        public RibbonStatusBar()
        {
            LeftPanelCommands = new CommandCollection();
            LeftPanelCommands.Changed += (sender, e) => ShowCommands();
            SuperTipComponent = new JanusSuperTip();
        }

        /// <summary>
        /// The commands shown.
        /// </summary>
        public CommandCollection LeftPanelCommands { get; private set; }

        /// <summary>
        /// Base colour of the bar. Stored only.
        /// </summary>
        public Color Office2007CustomColor { get; set; }

        /// <summary>
        /// Whether the commands show tips.
        /// </summary>
        public bool ShowToolTips
        {
            get { return ShowItemToolTips; }
            set { ShowItemToolTips = value; }
        }

        /// <summary>
        /// The super tip component of the bar. Stored only.
        /// </summary>
        public JanusSuperTip SuperTipComponent { get; private set; }

        /// <summary>
        /// Whether text is drawn with GDI+. Stored only.
        /// </summary>
        public bool UseCompatibleTextRendering { get; set; }

        private void ShowCommands()
        {
            CommandViews.ClearItems(Items);
            foreach (CommandBase command in LeftPanelCommands)
                Items.Add(CommandViews.CreateItem(command, true));
        }
    }

    /// <summary>
    /// Gives a form the Office look. Stored only; the form keeps its WinForms frame.
    /// </summary>
    public class OfficeFormAdorner : Component, ISupportInitialize
    {
        /// <summary>
        /// Creates the adorner owned by the given container.
        /// </summary>
        public OfficeFormAdorner(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>
        /// The application name shown in the caption. Stored only.
        /// </summary>
        public string ApplicationName { get; set; }

        /// <summary>
        /// The form adorned.
        /// </summary>
        public Form Form { get; set; }

        /// <summary>
        /// Base colour of the form. Stored only.
        /// </summary>
        public Color Office2007CustomColor { get; set; }

        /// <summary>
        /// Designer initialization bracket; nothing to defer.
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Designer initialization bracket; nothing to defer.
        /// </summary>
        public void EndInit()
        {
        }
    }
}

namespace Janus.Windows.Ribbon.ColorSchemes
{
    /// <summary>
    /// Keeps the namespace the program imports; nothing of it is used.
    /// </summary>
    internal class NamespacePlaceholder
    {
    }
}
