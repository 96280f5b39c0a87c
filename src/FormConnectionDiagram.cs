using System.Drawing;
using System.Windows.Forms;

namespace ZenveDor
{
    /// <summary>
    /// Shows the connection diagram of the device.
    /// </summary>
    public partial class FormConnectionDiagram : Form
    {
        public FormConnectionDiagram(Image diagram)
        {
            InitializeComponent();
            pictureBox.Image = diagram;
        }
    }
}
