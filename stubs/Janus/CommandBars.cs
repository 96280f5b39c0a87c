// Stands in for the Janus WinForms command bars (Janus.Windows.UI.CommandBars); written from the
// program's callers. The context menu is a WinForms ContextMenuStrip.

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.UI.CommandBars
{
    /// <summary>
    /// Handles a click on a command of a command bar or context menu.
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
        public CommandEventArgs(UICommand command)
        {
            Command = command;
        }

        /// <summary>
        /// The command that was clicked.
        /// </summary>
        public UICommand Command { get; private set; }
    }

    /// <summary>
    /// A command of a command bar or context menu.
    /// </summary>
    public class UICommand : Component
    {
        /// <summary>
        /// Creates a command with the given key.
        /// </summary>
        public UICommand(string key)
        {
            Key = key;
        }

        /// <summary>
        /// Creates a command with the given key and text.
        /// </summary>
        public UICommand(string key, string text)
        {
            Key = key;
            Text = text;
        }

        /// <summary>
        /// The key the command is known by.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The designer's name of the command.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The text shown.
        /// </summary>
        public string Text { get; set; }
    }

    /// <summary>
    /// The commands of a manager or context menu.
    /// </summary>
    public class UICommandCollection : JanusCollection<UICommand>
    {
        private readonly UIContextMenu menu;

        internal UICommandCollection(UIContextMenu menu)
        {
            this.menu = menu;
        }

        /// <summary>
        /// Adds a command; in a context menu it shows as a menu item.
        /// </summary>
        public void Add(UICommand command)
        {
            List.Add(command);
            if (menu != null)
                menu.AddItem(command);
        }

        /// <summary>
        /// Adds several commands.
        /// </summary>
        public void AddRange(UICommand[] commands)
        {
            foreach (UICommand command in commands)
                Add(command);
        }
    }

    /// <summary>
    /// A context menu showing its commands; a click raises CommandClick.
    /// </summary>
    public class UIContextMenu : ContextMenuStrip, ISupportInitialize
    {
        /// <summary>
        /// Creates an empty menu.
        /// </summary>
        public UIContextMenu()
        {
            Commands = new UICommandCollection(this);
        }

        /// <summary>
        /// Raised when one of the commands is clicked.
        /// </summary>
        public event CommandEventHandler CommandClick;

        /// <summary>
        /// The commands of the menu.
        /// </summary>
        public UICommandCollection Commands { get; private set; }

        /// <summary>
        /// The manager the menu belongs to.
        /// </summary>
        public UICommandManager CommandManager { get; set; }

        /// <summary>
        /// Whether the menu uses the system theme. Stored only.
        /// </summary>
        public InheritableBoolean UseThemes { get; set; }

        /// <summary>
        /// Look of the menu. Stored only.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }

        /// <summary>
        /// Shows a command as a menu item.
        /// </summary>
        internal void AddItem(UICommand command)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(command.Text);
            item.Click += (sender, e) => OnCommandClick(new CommandEventArgs(command));
            Items.Add(item);
        }

        /// <summary>
        /// Raises CommandClick.
        /// </summary>
        protected virtual void OnCommandClick(CommandEventArgs e)
        {
            if (CommandClick != null)
                CommandClick(this, e);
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
    /// The context menus of a manager.
    /// </summary>
    public class UIContextMenuCollection : JanusCollection<UIContextMenu>
    {

        /// <summary>
        /// Adds several context menus.
        /// </summary>
        public void AddRange(UIContextMenu[] menus)
        {
            List.AddRange(menus);
        }
    }

    /// <summary>
    /// An edge of the form where command bars would sit; it stays empty here.
    /// </summary>
    public class UIRebar : Panel, ISupportInitialize
    {
        /// <summary>
        /// Creates an empty rebar with no height.
        /// </summary>
        public UIRebar()
        {
            Size = Size.Empty;
        }

        /// <summary>
        /// The manager the rebar belongs to.
        /// </summary>
        public UICommandManager CommandManager { get; set; }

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
    /// Holds the commands, context menus and rebars of a form.
    /// </summary>
    public class UICommandManager : Component, ISupportInitialize
    {
        /// <summary>
        /// Creates the manager and adds it to the form's components.
        /// </summary>
        public UICommandManager(IContainer container)
        {
            Commands = new UICommandCollection(null);
            ContextMenus = new UIContextMenuCollection();
            if (container != null)
                container.Add(this);
        }

        /// <summary>
        /// The commands of the form.
        /// </summary>
        public UICommandCollection Commands { get; private set; }

        /// <summary>
        /// The context menus of the form.
        /// </summary>
        public UIContextMenuCollection ContextMenus { get; private set; }

        /// <summary>
        /// The form the manager works for.
        /// </summary>
        public Control ContainerControl { get; set; }

        /// <summary>
        /// The designer's identity of the manager.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// The rebar at the top edge.
        /// </summary>
        public UIRebar TopRebar { get; set; }

        /// <summary>
        /// The rebar at the bottom edge.
        /// </summary>
        public UIRebar BottomRebar { get; set; }

        /// <summary>
        /// The rebar at the left edge.
        /// </summary>
        public UIRebar LeftRebar { get; set; }

        /// <summary>
        /// The rebar at the right edge.
        /// </summary>
        public UIRebar RightRebar { get; set; }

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
}
