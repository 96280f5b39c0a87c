/*
 * A dialog that asks for a sequence name and checks it before letting the window close. On OK, the
 * text must be non-empty, must pass GlobalHelperMethods.IsValidSequenceNameString, and must not
 * match IllegalNames, ignoring case. Any failure shows a message in labelError and returns focus
 * to the edit box. The allowClose flag gates FormClosing, so only the OK, Cancel and Escape
 * handlers can actually close the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.EditControls;

namespace ZenveDor
{
    public partial class FormAddSequence : Form
    {
        /// <summary>
        /// The getter returns a lowercased copy, which makes the check at 178 case-insensitive:
        /// "Seq1" in the list also blocks "SEQ1". Edits to the returned list don't reach the stored
        /// one.
        /// </summary>
        public List<string> IllegalNames { get { return illegalNames.ConvertAll<string>(x => x.ToLower()); } set { illegalNames = value; } }
        public string SequenceName { get { return editBox1.Text; } set { editBox1.Text = value; } }

        private List<string> illegalNames = null;
        private string currentValue = "";

        private bool allowClose = false;

        public FormAddSequence()
        {
            InitializeComponent();

            illegalNames = new List<string>();
        }
        public FormAddSequence(string headline, string labelText)
            : this()
        {
            this.Text = headline;
            label1.Text = labelText;
        }
        public FormAddSequence(string currentValue)
            : this()
        {
            this.currentValue = currentValue;
        }

        private void uiButtonOK_Click(object sender, EventArgs e)
        {
            if (editBox1.Text.Length > 0)
            {
                bool alphaNumeric = GlobalHelperMethods.IsValidSequenceNameString(editBox1.Text);
                if (alphaNumeric)
                {
                    if (!IllegalNames.Contains(editBox1.Text.ToLower()))
                    {
                        allowClose = true;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        labelError.Text = Localization.Resources.ValueExists;
                        editBox1.Focus();
                    }
                }
                else
                {
                    labelError.Text = Localization.Resources.InvalidCharacters;
                    editBox1.Focus();
                }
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

        private void FormAddSequence_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This cancels any close that no handler has approved, such as the title-bar close
            // button.
            if (!allowClose) e.Cancel = true;
        }

        private void FormAddSequence_KeyUp(object sender, KeyEventArgs e)
        {
            // The designer wires this handler to both the form and editBox1, so Escape cancels
            // even while typing.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                allowClose = true;
                Close();
            }
        }
    }
}
