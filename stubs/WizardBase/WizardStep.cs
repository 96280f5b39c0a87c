// Stands in for WizardStep, StartStep, IntermediateStep and FinishStep of the third-party WizardBase
// wizard control; written from FormWizard's use of them only.

using System.Drawing;
using System.Windows.Forms;

namespace WizardBase
{
    /// <summary>
    /// One page of a WizardControl: a container for the page's controls that shows the page's
    /// title, subtitle and picture.
    /// </summary>
    public class WizardStep : Panel
    {
        /// <summary>
        /// Width of the picture strip on the left of a start or finish page.
        /// </summary>
        protected const int BannerWidth = 164;

        /// <summary>
        /// Height of the title band on top of an intermediate page.
        /// </summary>
        protected const int HeaderHeight = 64;

        private string title = "";
        private string subtitle = "";
        private Image bindingImage;

        /// <summary>
        /// Creates an empty page.
        /// </summary>
        public WizardStep()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>
        /// The page's headline.
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value ?? ""; Invalidate(); }
        }

        /// <summary>
        /// The explanation under the headline.
        /// </summary>
        public string Subtitle
        {
            get { return subtitle; }
            set { subtitle = value ?? ""; Invalidate(); }
        }

        /// <summary>
        /// The page's picture: the tall banner of a start or finish page, the small picture in the
        /// title band of an intermediate page. May be null.
        /// </summary>
        public Image BindingImage
        {
            get { return bindingImage; }
            set { bindingImage = value; Invalidate(); }
        }

        /// <summary>
        /// Draws the tall picture on the left and the title and subtitle beside it.
        /// </summary>
        protected void PaintBanner(Graphics g)
        {
            if (bindingImage != null)
                g.DrawImage(bindingImage, new Rectangle(0, 0, BannerWidth, ClientSize.Height));

            using (Font titleFont = new Font(Font.FontFamily, 14f, FontStyle.Bold))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                int x = BannerWidth + 16;
                g.DrawString(title, titleFont, brush, new RectangleF(x, 20, ClientSize.Width - x - 16, 60));
                g.DrawString(subtitle, Font, brush, new RectangleF(x, 84, ClientSize.Width - x - 16, 80));
            }
        }

        /// <summary>
        /// Draws the white title band on top with the title, the subtitle and the small picture.
        /// </summary>
        protected void PaintHeader(Graphics g)
        {
            int width = ClientSize.Width;
            g.FillRectangle(Brushes.White, 0, 0, width, HeaderHeight);
            g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight, width, HeaderHeight);

            int textWidth = width - 24 - (bindingImage != null ? 64 : 8);
            using (Font titleFont = new Font(Font, FontStyle.Bold))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                g.DrawString(title, titleFont, brush, new RectangleF(12, 8, textWidth + 12, 18));
                g.DrawString(subtitle, Font, brush, new RectangleF(24, 26, textWidth, HeaderHeight - 28));
            }

            if (bindingImage != null)
                g.DrawImage(bindingImage, new Rectangle(width - 56, 8, 48, 48));
        }
    }

    /// <summary>
    /// The welcome page: the banner picture on the left, title and subtitle beside it.
    /// </summary>
    public class StartStep : WizardStep
    {
        /// <summary>
        /// Creates the page; controls docked in it stay right of the banner.
        /// </summary>
        public StartStep()
        {
            Padding = new Padding(BannerWidth, 0, 0, 0);
        }

        /// <summary>
        /// A small picture of the page; not drawn.
        /// </summary>
        public Image Icon { get; set; }

        /// <summary>
        /// The look of the title; may be null.
        /// </summary>
        public TextAppearence TitleAppearence { get; set; }

        /// <summary>
        /// The look of the subtitle; may be null.
        /// </summary>
        public TextAppearence SubtitleAppearence { get; set; }

        /// <summary>
        /// Draws the banner, title and subtitle under the page's controls.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintBanner(e.Graphics);
        }
    }

    /// <summary>
    /// A page between start and finish: a title band on top, the page's controls below it.
    /// </summary>
    public class IntermediateStep : WizardStep
    {
        /// <summary>
        /// Creates the page; controls docked in it stay below the title band.
        /// </summary>
        public IntermediateStep()
        {
            Padding = new Padding(0, HeaderHeight + 1, 0, 0);
        }

        /// <summary>
        /// The look of the subtitle; may be null.
        /// </summary>
        public TextAppearence SubtitleAppearence { get; set; }

        /// <summary>
        /// The colours of the title band; may be null.
        /// </summary>
        public ColorPair HeaderPair { get; set; }

        /// <summary>
        /// Draws the title band under the page's controls.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintHeader(e.Graphics);
        }
    }

    /// <summary>
    /// The last page: the banner picture on the left, title and subtitle beside it.
    /// </summary>
    public class FinishStep : WizardStep
    {
        /// <summary>
        /// Creates the page; controls docked in it stay right of the banner.
        /// </summary>
        public FinishStep()
        {
            Padding = new Padding(BannerWidth, 0, 0, 0);
        }

        /// <summary>
        /// Draws the banner, title and subtitle under the page's controls.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintBanner(e.Graphics);
        }
    }
}
