using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenveDor
{
    /// <summary>
    /// Shows a control in a borderless window next to the control that opened it, e.g. the
    /// stopwatch beside its clock button. The window closes by Close(), or when it loses the
    /// focus, unless its content is an IPopupUserControl that refuses.
    /// </summary>
    public class Popup : Form
    {
        /// <summary>
        /// Where the popup appears relative to its opener.
        /// </summary>
        public enum ePlacement
        {
            Bottom,
            Right
        }

        private readonly Control content;
        private readonly Control opener;

        /// <summary>
        /// Below the opener unless set otherwise before Show().
        /// </summary>
        public ePlacement Placement { get; set; } = ePlacement.Bottom;

        public Popup(Control content, Control opener)
        {
            this.content = content;
            this.opener = opener;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = content.Size;
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            Owner = opener.FindForm();
        }

        /// <summary>
        /// Places the window at the opener's right edge or bottom edge, in screen coordinates.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Point corner = Placement == ePlacement.Right ? new Point(opener.Width, 0) : new Point(0, opener.Height);
            Location = opener.PointToScreen(corner);
            base.OnLoad(e);
        }

        /// <summary>
        /// Losing the focus closes the popup, unless the content asks to stay open.
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            global::Popup.IPopupUserControl popupContent = content as global::Popup.IPopupUserControl;
            if (popupContent == null || popupContent.AcceptPopupClosing())
                Close();
        }

        /// <summary>
        /// The content is taken out before the window goes, so closing does not dispose it.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Controls.Remove(content);
            base.OnFormClosed(e);
        }
    }
}

namespace Popup
{
    /// <summary>
    /// Content of a popup that decides whether the popup may close when it loses the focus.
    /// </summary>
    public interface IPopupUserControl
    {
        bool AcceptPopupClosing();
    }
}
