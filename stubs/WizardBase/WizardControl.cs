// Stands in for WizardControl (and its step collection) of the third-party WizardBase wizard
// control; written from FormWizard's use of it only.

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WizardBase
{
    /// <summary>
    /// A wizard: shows one of its steps at a time above a row of Back, Next/Finish and Cancel
    /// buttons. Next and Back ask their handlers first; a handler may cancel the move and set
    /// CurrentStepIndex itself.
    /// </summary>
    public class WizardControl : Control
    {
        private readonly Panel stepPanel = new Panel();
        private readonly Panel buttonPanel = new Panel();
        private readonly Button helpButton = new Button();
        private readonly Button eulaButton = new Button();
        private readonly Button backButton = new Button();
        private readonly Button nextButton = new Button();
        private readonly Button cancelButton = new Button();
        private bool helpButtonVisible = true;
        private bool eulaButtonVisible = true;
        private bool backButtonVisible = true;
        private bool nextButtonVisible = true;
        private bool cancelButtonVisible = true;
        private int currentStepIndex = -1;

        /// <summary>
        /// Raised by Back before the previous step is shown; cancelling keeps the step.
        /// </summary>
        public event CancelEventHandler BackButtonClick;

        /// <summary>
        /// Raised by Next before the next step is shown; cancelling keeps the step (or the step
        /// the handler set).
        /// </summary>
        public event GenericCancelEventHandler<WizardControl> NextButtonClick;

        /// <summary>
        /// Raised by the Next button on the last step, where it reads Finish.
        /// </summary>
        public event EventHandler FinishButtonClick;

        /// <summary>
        /// Raised by the Cancel button.
        /// </summary>
        public event EventHandler CancelButtonClick;

        /// <summary>
        /// Creates an empty wizard.
        /// </summary>
        public WizardControl()
        {
            WizardSteps = new WizardStepCollection(this);

            stepPanel.Dock = DockStyle.Fill;

            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 48;
            buttonPanel.Paint += (s, e) => e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, buttonPanel.Width, 0);

            helpButton.Text = "Help";
            helpButton.Location = new Point(12, 12);
            eulaButton.Location = new Point(96, 12);
            backButton.Text = "< Back";
            nextButton.Text = "Next >";
            cancelButton.Text = "Cancel";
            int x = 0;
            foreach (Button button in new[] { cancelButton, nextButton, backButton })
            {
                x += button == nextButton ? 12 : 8;
                x += 78;
                button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                button.Location = new Point(buttonPanel.Width - x, 12);
            }
            foreach (Button button in new[] { helpButton, eulaButton, backButton, nextButton, cancelButton })
            {
                button.Size = new Size(78, 25);
                buttonPanel.Controls.Add(button);
            }

            backButton.Click += (s, e) => Back();
            nextButton.Click += (s, e) => Next();
            cancelButton.Click += (s, e) => CancelButtonClick?.Invoke(this, EventArgs.Empty);

            Controls.Add(stepPanel);
            Controls.Add(buttonPanel);
        }

        /// <summary>
        /// The steps in the order they are walked through.
        /// </summary>
        public WizardStepCollection WizardSteps { get; }

        /// <summary>
        /// The index of the shown step; setting it shows that step and updates the buttons.
        /// </summary>
        public int CurrentStepIndex
        {
            get { return currentStepIndex; }
            set { ShowStep(value); }
        }

        /// <summary>
        /// Whether the Back button can be clicked; showing a step sets it again (off on the first
        /// step, on otherwise).
        /// </summary>
        public bool BackButtonEnabled
        {
            get { return backButton.Enabled; }
            set { backButton.Enabled = value; }
        }

        /// <summary>
        /// Whether the Back button is shown.
        /// </summary>
        public bool BackButtonVisible
        {
            get { return backButtonVisible; }
            set { backButtonVisible = value; backButton.Visible = value; }
        }

        /// <summary>
        /// Whether the Next/Finish button can be clicked.
        /// </summary>
        public bool NextButtonEnabled
        {
            get { return nextButton.Enabled; }
            set { nextButton.Enabled = value; }
        }

        /// <summary>
        /// Whether the Next/Finish button is shown.
        /// </summary>
        public bool NextButtonVisible
        {
            get { return nextButtonVisible; }
            set { nextButtonVisible = value; nextButton.Visible = value; }
        }

        /// <summary>
        /// Whether the Cancel button can be clicked.
        /// </summary>
        public bool CancelButtonEnabled
        {
            get { return cancelButton.Enabled; }
            set { cancelButton.Enabled = value; }
        }

        /// <summary>
        /// Whether the Cancel button is shown.
        /// </summary>
        public bool CancelButtonVisible
        {
            get { return cancelButtonVisible; }
            set { cancelButtonVisible = value; cancelButton.Visible = value; }
        }

        /// <summary>
        /// Whether the Help button can be clicked.
        /// </summary>
        public bool HelpButtonEnabled
        {
            get { return helpButton.Enabled; }
            set { helpButton.Enabled = value; }
        }

        /// <summary>
        /// Whether the Help button is shown.
        /// </summary>
        public bool HelpButtonVisible
        {
            get { return helpButtonVisible; }
            set { helpButtonVisible = value; helpButton.Visible = value; }
        }

        /// <summary>
        /// Whether the licence button can be clicked.
        /// </summary>
        public bool EulaButtonEnabled
        {
            get { return eulaButton.Enabled; }
            set { eulaButton.Enabled = value; }
        }

        /// <summary>
        /// Whether the licence button is shown.
        /// </summary>
        public bool EulaButtonVisible
        {
            get { return eulaButtonVisible; }
            set { eulaButtonVisible = value; eulaButton.Visible = value; }
        }

        /// <summary>
        /// The licence button's text.
        /// </summary>
        public string EulaButtonText
        {
            get { return eulaButton.Text; }
            set { eulaButton.Text = value; }
        }

        /// <summary>
        /// Next, or Finish on the last step.
        /// </summary>
        private void Next()
        {
            int index = currentStepIndex;
            if (index == WizardSteps.Count - 1)
            {
                FinishButtonClick?.Invoke(this, EventArgs.Empty);
                return;
            }

            GenericCancelEventArgs<WizardControl> e = new GenericCancelEventArgs<WizardControl>(this);
            NextButtonClick?.Invoke(this, e);
            if (!e.Cancel)
                ShowStep(index + 1);
        }

        /// <summary>
        /// Back to the previous step unless a handler cancels.
        /// </summary>
        private void Back()
        {
            CancelEventArgs e = new CancelEventArgs();
            BackButtonClick?.Invoke(this, e);
            if (!e.Cancel && currentStepIndex > 0)
                ShowStep(currentStepIndex - 1);
        }

        /// <summary>
        /// Shows the step at index, hides the others and updates the buttons.
        /// </summary>
        private void ShowStep(int index)
        {
            if (index < 0 || index >= WizardSteps.Count)
                throw new ArgumentOutOfRangeException(nameof(index));

            currentStepIndex = index;
            for (int i = 0; i < WizardSteps.Count; i++)
                WizardSteps[i].Visible = i == index;

            backButton.Enabled = index > 0;
            nextButton.Text = index == WizardSteps.Count - 1 ? "Finish" : "Next >";
        }

        /// <summary>
        /// The steps of a wizard; an added step is hosted in the wizard, and the first one added
        /// is shown.
        /// </summary>
        public class WizardStepCollection : Collection<WizardStep>
        {
            private readonly WizardControl owner;

            internal WizardStepCollection(WizardControl owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// Adds the steps in order.
            /// </summary>
            public void AddRange(WizardStep[] steps)
            {
                foreach (WizardStep step in steps)
                    Add(step);
            }

            /// <summary>
            /// Hosts the step, hidden unless it is the first.
            /// </summary>
            protected override void InsertItem(int index, WizardStep item)
            {
                base.InsertItem(index, item);
                item.Dock = DockStyle.Fill;
                item.Visible = false;
                owner.stepPanel.Controls.Add(item);
                if (owner.currentStepIndex < 0)
                    owner.ShowStep(0);
                else
                    owner.ShowStep(owner.currentStepIndex);
            }
        }
    }
}
