/*
 * Lets the user pick the Intelligent or Direct IR learning input mode with two radio buttons that
 * mirror Settings.IR.InputMode. The constructor loads the stored mode into the buttons with
 * isDrawing set, so the handlers do not write it back. After that, each handler stores its mode in
 * the settings when its button becomes checked.
 */
using System;
using System.Windows.Forms;

namespace ZenveDor.VisualUserControls.IR
{
    public partial class IRSettings : System.Windows.Forms.UserControl
    {
        private bool isDrawing = false;
        private static readonly IRSettings instance;
        static IRSettings() { instance = new IRSettings(); }
        private IRSettings()
        {
            InitializeComponent();
            // Initialize the control
            isDrawing = true;
            // Runs with isDrawing set, so checking a button here does not reach the handlers'
            // write to the settings.
            LearningMode = Settings.IR.InputMode;
            isDrawing = false;
        }
        public static IRSettings Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The getter returns Intelligent unless Direct is checked, and the setter maps every value
        /// other than Direct to Intelligent.
        /// </summary>
        public IRConverting.InputModes LearningMode
        {
            get
            {
                if (uiRadioButtonDirect.Checked)
                    return IRConverting.InputModes.Direct;
                else
                    return IRConverting.InputModes.Intelligent;
            }
            set
            {
                if (value == IRConverting.InputModes.Direct)
                {
                    uiRadioButtonDirect.Checked = true;
                }
                else
                {
                    uiRadioButtonIntelligent.Checked = true;
                }
            }
        }

        private void uiRadioButtonIntelligent_CheckedChanged(object sender, EventArgs e)
        {
            if (!isDrawing)
            {
                // A change of selection also raises CheckedChanged on the button being unchecked.
                // The Checked test keeps that handler from overwriting the setting.
                if (uiRadioButtonIntelligent.Checked)
                {
                    Settings.IR.InputMode = IRConverting.InputModes.Intelligent;
                }
            }
        }

        private void uiRadioButtonDirect_CheckedChanged(object sender, EventArgs e)
        {
            if (!isDrawing)
            {
                if (uiRadioButtonDirect.Checked)
                {
                    Settings.IR.InputMode = IRConverting.InputModes.Direct;
                }
            }
        }

    }
}
