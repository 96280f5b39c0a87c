// Stands in for the Janus WinForms controls (Janus.Windows.Common: super tips, colour schemes and
// the visual style manager); written from the program's callers. The super tip is a WinForms ToolTip.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.Common
{
    /// <summary>
    /// Look of a colour scheme. Stored only.
    /// </summary>
    public enum VisualStyle
    {
        Office2007
    }

    /// <summary>
    /// The Office 2007 colours of a scheme. Stored only.
    /// </summary>
    public enum Office2007ColorScheme
    {
        Blue,
        Silver,
        Black,
        Custom
    }

    /// <summary>
    /// The texts and images of a super tip. HeaderText, Text and FooterText are what the tip shows.
    /// </summary>
    public class SuperTipSettings
    {
        /// <summary>
        /// The bold first line of the tip.
        /// </summary>
        public string HeaderText { get; set; }

        /// <summary>
        /// The body of the tip.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// The last line of the tip.
        /// </summary>
        public string FooterText { get; set; }

        /// <summary>
        /// Image beside the header. Stored only.
        /// </summary>
        public Image HeaderImage { get; set; }

        /// <summary>
        /// Image beside the body. Stored only.
        /// </summary>
        public Image Image { get; set; }

        /// <summary>
        /// Image beside the footer. Stored only.
        /// </summary>
        public Image FooterImage { get; set; }

        /// <summary>
        /// The object whose image list the tip's image keys refer to. Stored only.
        /// </summary>
        public object ImageListProvider { get; set; }

        /// <summary>
        /// The tip as one text: header, body and footer, each on its own line(s).
        /// </summary>
        internal string ToToolTipText()
        {
            List<string> parts = new List<string>();
            if (!string.IsNullOrEmpty(HeaderText))
                parts.Add(HeaderText);
            if (!string.IsNullOrEmpty(Text))
                parts.Add(Text);
            if (!string.IsNullOrEmpty(FooterText))
                parts.Add(FooterText);
            return string.Join(Environment.NewLine + Environment.NewLine, parts.ToArray());
        }
    }

    /// <summary>
    /// Shows a control's SuperTipSettings as its tooltip.
    /// </summary>
    public class JanusSuperTip : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        /// <summary>
        /// Creates a super tip component.
        /// </summary>
        public JanusSuperTip()
        {
        }

        /// <summary>
        /// Creates a super tip component owned by the given container.
        /// </summary>
        public JanusSuperTip(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>
        /// How long the tip stays up, in milliseconds.
        /// </summary>
        public int AutoPopDelay
        {
            get { return toolTip.AutoPopDelay; }
            set { toolTip.AutoPopDelay = value; }
        }

        /// <summary>
        /// Whether the tip shows even when the form is not active.
        /// </summary>
        public bool ShowAlways
        {
            get { return toolTip.ShowAlways; }
            set { toolTip.ShowAlways = value; }
        }

        /// <summary>
        /// Width of the tip's body. Stored only.
        /// </summary>
        public int BodyWidth { get; set; }

        /// <summary>
        /// Images the tips can refer to. Stored only.
        /// </summary>
        public ImageList ImageList { get; set; }

        /// <summary>
        /// Font of the tips. Stored only.
        /// </summary>
        public Font Font { get; set; }

        /// <summary>
        /// Gives the control the tip described by the settings; null removes its tip.
        /// </summary>
        public void SetSuperTip(Control control, SuperTipSettings settings)
        {
            toolTip.SetToolTip(control, settings == null ? null : settings.ToToolTipText());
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
    /// A named set of colours controls can share. Stored only.
    /// </summary>
    public class JanusColorScheme
    {
        /// <summary>
        /// The name the scheme is chosen by.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Colour of highlighted text.
        /// </summary>
        public Color HighlightTextColor { get; set; }

        /// <summary>
        /// The Office 2007 colours of the scheme.
        /// </summary>
        public Office2007ColorScheme Office2007ColorScheme { get; set; }

        /// <summary>
        /// The base colour of a custom Office 2007 scheme.
        /// </summary>
        public Color Office2007CustomColor { get; set; }

        /// <summary>
        /// Look of the scheme.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }
    }

    /// <summary>
    /// The colour schemes of a visual style manager.
    /// </summary>
    public class JanusColorSchemeCollection : JanusCollection<JanusColorScheme>
    {

        /// <summary>
        /// Adds a scheme.
        /// </summary>
        public void Add(JanusColorScheme scheme)
        {
            List.Add(scheme);
        }
    }

    /// <summary>
    /// Holds the colour schemes controls refer to. Stored only; it changes no control's look.
    /// </summary>
    public class VisualStyleManager : Component
    {
        /// <summary>
        /// Creates a manager.
        /// </summary>
        public VisualStyleManager()
        {
            ColorSchemes = new JanusColorSchemeCollection();
        }

        /// <summary>
        /// Creates a manager owned by the given container.
        /// </summary>
        public VisualStyleManager(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>
        /// The schemes of the manager.
        /// </summary>
        public JanusColorSchemeCollection ColorSchemes { get; private set; }

        /// <summary>
        /// Name of the scheme used when a control names none.
        /// </summary>
        public string DefaultColorScheme { get; set; }
    }
}
