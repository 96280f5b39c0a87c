using System.Windows.Forms;

namespace ZenveDor
{
    /// <summary>
    /// Asks at start whether the editor or the wizard opens.
    /// </summary>
    public partial class FormStartup : Form
    {
        /// <summary>
        /// The ways the program can start.
        /// </summary>
        public enum StartMode
        {
            Normal,
            Wizard
        }

        public FormStartup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True when this window should not be shown at the next start.
        /// </summary>
        public bool DontShowAgain
        {
            get { return checkBoxDontShowAgain.Checked; }
        }

        /// <summary>
        /// The chosen way to start.
        /// </summary>
        public StartMode StartupMode
        {
            get { return radioButtonWizard.Checked ? StartMode.Wizard : StartMode.Normal; }
        }
    }
}
