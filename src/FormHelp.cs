using System.Windows.Forms;

namespace ZenveDor
{
    /// <summary>
    /// The help window; it shows the help topic of the page in use. Closing it only hides it,
    /// so the main window can show it again.
    /// </summary>
    public partial class FormHelp : Form
    {
        public FormHelp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The topic shown.
        /// </summary>
        public string HelpFileTopic
        {
            get { return labelTopic.Text; }
            set { labelTopic.Text = value; }
        }

        private void FormHelp_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
