// Stands in for the Janus WinForms controls (Janus.Windows.UI and the namespaces the program
// only imports); written from the program's callers.

namespace Janus.Windows.UI
{
    /// <summary>
    /// Look of the UI controls. Stored by the controls; changes nothing else.
    /// </summary>
    public enum VisualStyle
    {
        Office2003,
        Office2007,
        Office2010,
        VS2010
    }

    /// <summary>
    /// Button appearance. Stored only.
    /// </summary>
    public enum Appearance
    {
        Flat,
        FlatBorderless
    }

    /// <summary>
    /// Gradient of a background. Stored only.
    /// </summary>
    public enum BackgroundGradientMode
    {
        Solid,
        Vertical
    }

    /// <summary>
    /// A boolean setting that can also take the value of its parent (Default).
    /// </summary>
    public enum InheritableBoolean
    {
        Default,
        True,
        False
    }

    /// <summary>
    /// Border of a control. Stored only.
    /// </summary>
    public enum BorderStyle
    {
        None
    }
}

namespace Janus.Windows.UI.StatusBar
{
    /// <summary>
    /// Keeps the namespace the program imports; nothing of it is used.
    /// </summary>
    internal class NamespacePlaceholder
    {
    }
}

namespace Janus.Windows.UI.InteropServices
{
    /// <summary>
    /// Keeps the namespace the program imports; nothing of it is used.
    /// </summary>
    internal class NamespacePlaceholder
    {
    }
}

namespace Janus.Windows.UI.StateManagement
{
    /// <summary>
    /// Keeps the namespace the program imports; nothing of it is used.
    /// </summary>
    internal class NamespacePlaceholder
    {
    }
}

namespace Janus.Windows.UI.TabbedMdi.Office2010ColorSchemes
{
    /// <summary>
    /// Keeps the namespace the program imports; nothing of it is used.
    /// </summary>
    internal class NamespacePlaceholder
    {
    }
}
