// Stands in for the Janus WinForms tab control (Janus.Windows.UI.Tab and its colour scheme
// namespaces); written from the program's callers. Built on the WinForms TabControl.

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.UI.Tab
{
    /// <summary>
    /// Look of the tab control. Stored only.
    /// </summary>
    public enum TabVisualStyle
    {
        Office2003,
        Office2007,
        Office2010,
        OfficeXP,
        OneNote2003,
        VS2005,
        VS2010
    }

    /// <summary>
    /// Colours of the tab strip. Stored only.
    /// </summary>
    public class TabFormatStyle
    {
        /// <summary>
        /// Background colour of the strip.
        /// </summary>
        public Color BackColor { get; set; }

        /// <summary>
        /// Gradient of the strip's background.
        /// </summary>
        public BackgroundGradientMode BackgroundGradientMode { get; set; }
    }

    /// <summary>
    /// A tab control; without tabs shown the selected page fills it.
    /// </summary>
    public class UITab : TabControl, ISupportInitialize
    {
        private bool showTabs = true;

        /// <summary>
        /// Creates an empty tab control.
        /// </summary>
        public UITab()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            TabStripFormatStyle = new TabFormatStyle();
        }

        /// <summary>
        /// Look of the control. Stored only.
        /// </summary>
        public TabVisualStyle VisualStyle { get; set; }

        /// <summary>
        /// Colours of the tab strip. Stored only.
        /// </summary>
        public TabFormatStyle TabStripFormatStyle { get; private set; }

        /// <summary>
        /// Whether the tab headers show; without them the pages are switched by code only.
        /// </summary>
        public bool ShowTabs
        {
            get { return showTabs; }
            set
            {
                showTabs = value;
                if (value)
                {
                    Appearance = TabAppearance.Normal;
                    SizeMode = TabSizeMode.Normal;
                }
                else
                {
                    Appearance = TabAppearance.FlatButtons;
                    ItemSize = new Size(0, 1);
                    SizeMode = TabSizeMode.Fixed;
                }
                PerformLayout();
            }
        }

        /// <summary>
        /// The page area; the whole control when the tabs are hidden.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get { return showTabs ? base.DisplayRectangle : new Rectangle(0, 0, Width, Height); }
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
    /// A page of a UITab.
    /// </summary>
    public class UITabPage : TabPage
    {
        /// <summary>
        /// Creates an empty page.
        /// </summary>
        public UITabPage()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}

namespace Janus.Windows.UI.Tab.Office2010ColorSchemes
{
    /// <summary>
    /// Keeps the namespace the program imports; nothing of it is used.
    /// </summary>
    internal class NamespacePlaceholder
    {
    }
}

namespace Janus.Windows.UI.Tab.VisualStudio2005ColorSchemes
{
    /// <summary>
    /// Keeps the namespace the program imports; nothing of it is used.
    /// </summary>
    internal class NamespacePlaceholder
    {
    }
}

namespace Janus.Windows.UI.Tab.VisualStudio2008ColorSchemes
{
    /// <summary>
    /// Keeps the namespace the program imports; nothing of it is used.
    /// </summary>
    internal class NamespacePlaceholder
    {
    }
}
