/*
 * A Janus grid edit box that centres its text, accepts drag-and-drop and paints its own blue
 * border on every Paint event. The border always has a left edge but gets a right edge only when
 * LastTextBox is true. Together with a right margin of -1, boxes laid out side by side overlap by
 * one pixel and share single divider lines.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ZenveDor
{
    /// <summary>
    /// Just an extended textbox with the border only around the whole textbox VS around every character.
    /// </summary>
    public class ExtendedTextBox : Janus.Windows.GridEX.EditControls.EditBox
    {
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }

        private bool _isFirstVolumeCount = false;
        private bool _isSecondVolumeCount = false;
        /// <summary>
        /// Defaults to true, so a box used on its own is closed on both sides.
        /// </summary>
        private bool lastTextBox = true;
        public bool LastTextBox
        {
            get { return lastTextBox; }
            set { lastTextBox = value; }
        }

        public ExtendedTextBox()
        {
            TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            AllowDrop = true;
            BorderStyle = Janus.Windows.GridEX.BorderStyle.Default;

            Paint += new PaintEventHandler(ExtendedTextBox_Paint);
            this.Margin = new Padding(0, 0, -1, 0);
        }

        private void ExtendedTextBox_Paint(object sender, PaintEventArgs e)
        {
            Rectangle ClientRect = ClientRectangle;
			// Top and bottom widths are 0, so only vertical lines appear. For example, with three
			// boxes in a row where only the third has LastTextBox set, each draws its left line
			// and the third also draws the closing right line.
			ControlPaint.DrawBorder(e.Graphics,
                ClientRect,
                Color.Blue,
                1, ButtonBorderStyle.Solid, //left
                Color.Blue,
                0, ButtonBorderStyle.None,//top
                Color.Blue,
                LastTextBox ? 1 : 0, LastTextBox ? ButtonBorderStyle.Solid : ButtonBorderStyle.None,//right
                Color.Blue,
                0, ButtonBorderStyle.None);//bottom
        }

        public bool IsFirstVolumeCount
        {
            get { return _isFirstVolumeCount; }
            set { _isFirstVolumeCount = value; }
        }
        public bool IsSecondVolumeCount
        {
            get { return _isSecondVolumeCount; }
            set { _isSecondVolumeCount = value; }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ExtendedTextBox
            // 
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
