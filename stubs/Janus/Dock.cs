// Stands in for the Janus WinForms docking panels (Janus.Windows.UI.Dock); written from the
// program's callers. Panels are plain WinForms panels docked in their form.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.UI.Dock
{
    /// <summary>
    /// Where a panel is docked in the container control.
    /// </summary>
    public enum PanelDockStyle
    {
        Left,
        Fill
    }

    /// <summary>
    /// Look of the panels. Stored only.
    /// </summary>
    public enum PanelVisualStyle
    {
        Office2007,
        Office2010
    }

    /// <summary>
    /// How a panel group shows its panels; with Tab one panel at a time.
    /// </summary>
    public enum PanelGroupStyle
    {
        Tab
    }

    /// <summary>
    /// Settings the manager gives to panels that don't set their own.
    /// </summary>
    public class PanelSettings
    {
        /// <summary>
        /// Whether panels show a close button. Stored only.
        /// </summary>
        public bool CloseButtonVisible { get; set; }
    }

    /// <summary>
    /// Common part of a panel and a panel group: a control docked in the form, found by Id.
    /// </summary>
    public abstract class UIPanelBase : Panel, ISupportInitialize
    {
        /// <summary>
        /// The identity the manager's layout calls refer to.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Whether the caption shows. Stored only (no caption is drawn).
        /// </summary>
        public InheritableBoolean CaptionVisible { get; set; }

        /// <summary>
        /// Whether the close button shows. Stored only.
        /// </summary>
        public InheritableBoolean CloseButtonVisible { get; set; }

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
    /// A docking panel; its inner container holds the controls.
    /// </summary>
    public class UIPanel : UIPanelBase
    {
        private UIPanelInnerContainer innerContainer;

        /// <summary>
        /// The container filling the panel; the controls of the panel are added to it.
        /// </summary>
        public UIPanelInnerContainer InnerContainer
        {
            get { return innerContainer; }
            set
            {
                if (innerContainer != null)
                    Controls.Remove(innerContainer);
                innerContainer = value;
                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                    Controls.Add(value);
                }
            }
        }
    }

    /// <summary>
    /// The container filling a UIPanel.
    /// </summary>
    public class UIPanelInnerContainer : Panel
    {
    }

    /// <summary>
    /// A group of panels; with the Tab style it shows the selected panel only.
    /// </summary>
    public class UIPanelGroup : UIPanelBase
    {
        private UIPanel selectedPanel;

        /// <summary>
        /// Creates an empty group.
        /// </summary>
        public UIPanelGroup()
        {
            Panels = new UIPanelCollection(this);
        }

        /// <summary>
        /// The panels of the group.
        /// </summary>
        public UIPanelCollection Panels { get; private set; }

        /// <summary>
        /// Where the group floats when undocked. Stored only.
        /// </summary>
        public Point FloatingLocation { get; set; }

        /// <summary>
        /// The size of the group when floating. Stored only.
        /// </summary>
        public Size FloatingSize { get; set; }

        /// <summary>
        /// How the panels are shown.
        /// </summary>
        public PanelGroupStyle GroupStyle { get; set; }

        /// <summary>
        /// The panel shown; the other panels of the group are hidden.
        /// </summary>
        public UIPanel SelectedPanel
        {
            get { return selectedPanel; }
            set
            {
                selectedPanel = value;
                ShowSelected();
            }
        }

        /// <summary>
        /// Shows the given panel of the group.
        /// </summary>
        public void SelectPanel(UIPanel panel, bool focus)
        {
            SelectedPanel = panel;
            if (focus && panel != null)
                panel.Focus();
        }

        /// <summary>
        /// Adds a panel of the collection to the group's controls.
        /// </summary>
        internal void OnPanelAdded(UIPanelBase panel)
        {
            panel.Dock = DockStyle.Fill;
            Controls.Add(panel);
            if (selectedPanel == null)
                selectedPanel = panel as UIPanel;
            ShowSelected();
        }

        private void ShowSelected()
        {
            foreach (UIPanelBase panel in Panels)
                panel.Visible = panel == selectedPanel;
        }
    }

    /// <summary>
    /// The panels of a manager or of a group.
    /// </summary>
    public class UIPanelCollection : JanusCollection<UIPanelBase>
    {
        private readonly UIPanelGroup group;

        internal UIPanelCollection(UIPanelGroup group)
        {
            this.group = group;
        }

        /// <summary>
        /// Adds a panel or a panel group.
        /// </summary>
        public void Add(UIPanelBase panel)
        {
            List.Add(panel);
            if (group != null)
                group.OnPanelAdded(panel);
        }
    }

    /// <summary>
    /// Lays out the docking panels of a form from the designer's panel information.
    /// </summary>
    public class UIPanelManager : Component, ISupportInitialize
    {
        private readonly Dictionary<Guid, PanelDockStyle> dockStyles = new Dictionary<Guid, PanelDockStyle>();
        private readonly Dictionary<Guid, Size> dockSizes = new Dictionary<Guid, Size>();

        /// <summary>
        /// Creates the manager and adds it to the form's components.
        /// </summary>
        public UIPanelManager(IContainer container)
        {
            Panels = new UIPanelCollection(null);
            DefaultPanelSettings = new PanelSettings();
            if (container != null)
                container.Add(this);
        }

        /// <summary>
        /// The control the panels are docked in.
        /// </summary>
        public Control ContainerControl { get; set; }

        /// <summary>
        /// The top level panels and panel groups.
        /// </summary>
        public UIPanelCollection Panels { get; private set; }

        /// <summary>
        /// Settings for panels that don't set their own.
        /// </summary>
        public PanelSettings DefaultPanelSettings { get; private set; }

        /// <summary>
        /// Whether panels can be dragged. Stored only.
        /// </summary>
        public bool AllowPanelDrag { get; set; }

        /// <summary>
        /// Whether panels can be dropped elsewhere. Stored only.
        /// </summary>
        public bool AllowPanelDrop { get; set; }

        /// <summary>
        /// Look of the panels. Stored only.
        /// </summary>
        public PanelVisualStyle VisualStyle { get; set; }

        /// <summary>
        /// Shared colour settings. Stored only.
        /// </summary>
        public Janus.Windows.Common.VisualStyleManager VisualStyleManager { get; set; }

        /// <summary>
        /// Starts a block of layout information.
        /// </summary>
        public void BeginPanelInfo()
        {
            dockStyles.Clear();
            dockSizes.Clear();
        }

        /// <summary>
        /// Docks a top level panel.
        /// </summary>
        public void AddDockPanelInfo(Guid id, PanelDockStyle dockStyle, Size size, bool visible)
        {
            dockStyles[id] = dockStyle;
            dockSizes[id] = size;
        }

        /// <summary>
        /// Docks a top level panel group.
        /// </summary>
        public void AddDockPanelInfo(Guid id, PanelGroupStyle groupStyle, PanelDockStyle dockStyle, bool isGroupEmpty, Size size, bool visible)
        {
            AddDockPanelInfo(id, dockStyle, size, visible);
        }

        /// <summary>
        /// Places a panel in a group; the group itself shows it.
        /// </summary>
        public void AddDockPanelInfo(Guid id, Guid parentId, int height, bool visible)
        {
        }

        /// <summary>
        /// Floating position of a panel. Panels never float here.
        /// </summary>
        public void AddFloatingPanelInfo(Guid id, Point location, Size size, bool visible)
        {
        }

        /// <summary>
        /// Floating position of a panel group. Panels never float here.
        /// </summary>
        public void AddFloatingPanelInfo(Guid id, PanelGroupStyle groupStyle, bool isGroupEmpty, Point location, Size size, bool visible)
        {
        }

        /// <summary>
        /// Floating place of a panel in a group. Panels never float here.
        /// </summary>
        public void AddFloatingPanelInfo(Guid id, Guid parentId, int height, bool visible)
        {
        }

        /// <summary>
        /// Ends the block of layout information and docks the panels.
        /// </summary>
        public void EndPanelInfo()
        {
            DockPanels();
        }

        /// <summary>
        /// Starts the designer's initialisation.
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Ends the designer's initialisation; docks the panels again, after the resources.
        /// </summary>
        public void EndInit()
        {
            DockPanels();
        }

        private void DockPanels()
        {
            foreach (UIPanelBase panel in Panels)
            {
                PanelDockStyle dockStyle;
                if (!dockStyles.TryGetValue(panel.Id, out dockStyle))
                    continue;
                if (dockStyle == PanelDockStyle.Left)
                {
                    panel.Dock = DockStyle.Left;
                    panel.Width = dockSizes[panel.Id].Width;
                }
                else
                {
                    panel.Dock = DockStyle.Fill;
                }
            }
        }
    }
}
