using System;
using System.Windows.Forms;

namespace ZenveDor
{
    /// <summary>
    /// Asks for the name of a new device type; OK closes only with a name entered.
    /// </summary>
    public partial class FormAddDeviceType : Form
    {
        private bool allowClose = false;

        public FormAddDeviceType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The entered name without surrounding spaces.
        /// </summary>
        public string TypeName
        {
            get { return editBox1.Text.Trim(); }
        }

        private void uiButtonOK_Click(object sender, EventArgs e)
        {
            if (TypeName.Length > 0)
            {
                allowClose = true;
                Close();
            }
            else
            {
                labelError.Text = Localization.Resources.EnterValue;
                editBox1.Focus();
            }
        }

        private void uiButtonCancel_Click(object sender, EventArgs e)
        {
            allowClose = true;
            Close();
        }

        private void FormAddDeviceType_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The OK button's DialogResult would close the dialog even without a name; only OK
            // with a name, Cancel and Escape close it.
            if (!allowClose) e.Cancel = true;
        }

        private void FormAddDeviceType_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                allowClose = true;
                Close();
            }
        }
    }
}
