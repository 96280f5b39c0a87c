using System.Windows.Forms;

namespace ZenveDor
{
    /// <summary>
    /// Shows a rich text file (such as the version history) under a headline.
    /// </summary>
    public partial class TextDialog : Form
    {
        public TextDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The headline, also used as the window title.
        /// </summary>
        public string Headline
        {
            get { return labelHeadline.Text; }
            set { Text = labelHeadline.Text = value; }
        }

        /// <summary>
        /// Loads an RTF file into the text box.
        /// </summary>
        public void LoadFile(string path)
        {
            richTextBox.LoadFile(path, RichTextBoxStreamType.RichText);
        }
    }
}
