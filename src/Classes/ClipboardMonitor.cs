using System;
using System.Windows.Forms;

namespace ZenveDor.Classes
{
    /// <summary>
    /// Carries the clipboard content after it changed.
    /// </summary>
    public class ClipboardChangedEventArgs : EventArgs
    {
        public ClipboardChangedEventArgs(IDataObject dataObject)
        {
            DataObject = dataObject;
        }

        public IDataObject DataObject { get; private set; }
    }

    /// <summary>
    /// Raises ClipboardChanged when the text on the clipboard changes. The clipboard is polled
    /// by a timer, which also works where no clipboard viewer chain exists (Mono).
    /// </summary>
    public class ClipboardMonitor : Control
    {
        private readonly Timer timer = new Timer();
        private string lastText = null;

        public event EventHandler<ClipboardChangedEventArgs> ClipboardChanged = delegate { };

        public ClipboardMonitor()
        {
            timer.Interval = 500;
            timer.Tick += new EventHandler(timer_Tick);
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {
                string text = Clipboard.GetText();
                if (text != lastText)
                {
                    lastText = text;
                    // The text read above, not Clipboard.GetDataObject(): under Mono the data object
                    // of a clipboard whose owner has quit throws when asked for its formats.
                    ClipboardChanged(this, new ClipboardChangedEventArgs(new DataObject(DataFormats.Text, text)));
                }
            }
            catch (Exception) { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
