using System.Windows.Forms;

namespace ZenveDor
{
    /// <summary>
    /// Shows the program name and version.
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            Text = Localization.Resources.AboutTitle;
            labelVersion.Text = Localization.Resources.Version + " " + Application.ProductVersion;
        }
    }
}
