using System.Windows.Forms;

namespace ZenveDor
{
    /// <summary>
    /// The splash window shown while the program starts. There is one instance; Close only hides
    /// it, so it can be shown again (after the wizard, before the editor).
    /// </summary>
    public partial class Splash2 : Form
    {
        private static Splash2 splash = null;

        private Splash2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the one splash window, created on first use.
        /// </summary>
        public static Splash2 Splash()
        {
            if (splash == null || splash.IsDisposed)
                splash = new Splash2();
            return splash;
        }

        /// <summary>
        /// Writes the program version on the splash.
        /// </summary>
        public void Version()
        {
            labelVersion.Text = Localization.Resources.Version + " " + Application.ProductVersion;
        }

        /// <summary>
        /// Hides the splash.
        /// </summary>
        public new void Close()
        {
            Hide();
        }
    }
}
