using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using ZenveDor.Localization;

namespace ZenveDor.VisualUserControls
{
	/// <summary>
	/// A StopWatch control
	/// </summary>
	public class StopWatch : UserControl
	{
		#region Members

		/// <summary>
		/// A timer
		/// </summary>
		private System.Timers.Timer timer;
		private TimeSpan offset;
		private DateTime startTime;

        /// <summary>
        /// The active button
        /// </summary>
        private UIButton activeButton = null;

        /// <summary>
        /// Event handler for when the timer stops
        /// </summary>
        /// <param name="activeButton">The button corresponding to this timer</param>
        /// <param name="seconds">The seconds the timer ran</param>
        public delegate void StopWatchStoppedDelegate(UIButton activeButton, Int32 seconds);
        /// <summary>
        /// An empty handler means the event can be raised without a null check.
        /// </summary>
        public event StopWatchStoppedDelegate StopWatchStopped = (c, e) => { };

		/// <summary>
		/// A const placeholder text
		/// </summary>
		private const string STOPWATCH_ZERO = "00:00:00.000";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Janus.Windows.GridEX.EditControls.EditBox editBoxTime;
		private UIButton uiButtonStartStop;
		private ImageList imageList64;
		private UIButton uiButtonReset;
        private Janus.Windows.Common.JanusSuperTip janusSuperTip1;

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public StopWatch(UIButton activeButton)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Create the timer
			timer = new System.Timers.Timer(131); //Arbitrary freq.
			timer.Elapsed += m_timer_Elapsed;

			offset = new TimeSpan(0);
			startTime = DateTime.Now;

            this.activeButton = activeButton;

			// Set the initial value
			SetText(STOPWATCH_ZERO);
			editBoxTime.SelectionStart = 0;
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Timer Elapsed event handler
		/// </summary>
		/// <param name="sender">The TimerBase that fired</param>
		/// <param name="e">The Elapsed Event Arguments</param>
		private void m_timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			DisplayTime();
		}

		/// <summary>
		/// Toggles the timer and changes the button images
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void uiButtonStartStop_Click(object sender, EventArgs e)
		{
			if (timer.Enabled)
			{
				timer.Stop();
				offset = (DateTime.Now - startTime) + offset;
				startTime = DateTime.Now;
				// The timer is stopped before the event fires so no further tick overwrites the
				// display while the owner handles it.
				Stopped();
				uiButtonStartStop.ImageKey = "clock_run64.png";
			}
			else
			{
				// Resuming continues from the time accumulated at the last stop, so a stop followed
				// by a start adds to the earlier time; after reset this is zero.
				startTime = DateTime.Now;

				timer.Start();
				uiButtonStartStop.ImageKey = "clock_stop64.png";
			}
		}

		/// <summary>
		/// Resets the current timer to zero
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void uiButtonReset_Click(object sender, EventArgs e)
		{
			offset = new TimeSpan(0);
			startTime = DateTime.Now;
			SetText(STOPWATCH_ZERO);
		}

		#endregion

		#region Methods

		/// <summary>
		/// Fires the Stopped event
		/// </summary>
		private void Stopped()
		{
            // The reported value adds one to the truncated seconds, so 2.3 s is reported as 3 and
            // even 0.0 s is reported as 1.
            TimeSpan elapsedTime = DateTime.Now - startTime + offset;
            StopWatchStopped(activeButton, 
                (int)elapsedTime.TotalSeconds + 1);//Round up so we arent scrolling too quickly.
		}

		/// <summary>
		/// Displays the time in the stopwatch
		/// </summary>
		private void DisplayTime()
		{
			// Elapsed display time is wall-clock time since the last start plus the time already
			// shown when it was started.
			TimeSpan ts = (DateTime.Now - startTime) + offset;

			try
			{
				// Format as 12 chars ("00:00:00.000")
				string text = string.Format("{0:00}:{1:00}:{2:00}.{3:000}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds);
				SetText(text);
			}
			catch (Exception)
			{
				SetText(Resources.Error);
			}
		}

		/// <summary>
		/// A delegate for accessing the SetText method
		/// </summary>
		/// <param name="text"></param>
		private delegate void SetTextCallback(string text);

		/// <summary>
		/// Displays the Time in the Stopwatch
		/// </summary>
		/// <param name="text"></param>
		private void SetText(string text)
		{
			// System.Timers.Timer raises Elapsed on a thread-pool thread, so the update is
			// marshalled to the UI thread.
			if (editBoxTime.InvokeRequired)
			{
				SetTextCallback dcb = SetText;
				Invoke(dcb, new object[] { text });
			}
			else
			{
				editBoxTime.Text = text;
			}
		}

		#endregion

		#region OS Generated Code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			// Dispose of the timer
			if (timer != null)
			{
				// Stopping first keeps pending ticks from calling Invoke on a control that is
				// being disposed.
				timer.Stop();

				timer.Dispose();
				timer = null;
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StopWatch));
			Janus.Windows.Common.SuperTipSettings superTipSettings1 = new Janus.Windows.Common.SuperTipSettings();
			Janus.Windows.Common.SuperTipSettings superTipSettings2 = new Janus.Windows.Common.SuperTipSettings();
			editBoxTime = new Janus.Windows.GridEX.EditControls.EditBox();
			uiButtonStartStop = new UIButton();
			imageList64 = new ImageList(components);
			uiButtonReset = new UIButton();
			janusSuperTip1 = new Janus.Windows.Common.JanusSuperTip(components);
			SuspendLayout();
			// 
			// editBoxTime
			// 
			editBoxTime.BackColor = Color.Black;
			resources.ApplyResources(editBoxTime, "editBoxTime");
			editBoxTime.ForeColor = Color.WhiteSmoke;
			editBoxTime.HideSelection = false;
			editBoxTime.MaxLength = 12;
			editBoxTime.Name = "editBoxTime";
			editBoxTime.ReadOnly = true;
			// 
			// uiButtonStartStop
			// 
			uiButtonStartStop.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			resources.ApplyResources(uiButtonStartStop, "uiButtonStartStop");
			uiButtonStartStop.ImageList = imageList64;
			uiButtonStartStop.Name = "uiButtonStartStop";
            superTipSettings1.HeaderImage = Properties.Resources._3D_Shadow_32x321;
			resources.ApplyResources(superTipSettings1, "superTipSettings1");
			superTipSettings1.ImageListProvider = null;
			janusSuperTip1.SetSuperTip(uiButtonStartStop, superTipSettings1);
			uiButtonStartStop.UseThemes = false;
			uiButtonStartStop.Click += uiButtonStartStop_Click;
			// 
			// imageList64
			// 
			imageList64.ImageStream = (ImageListStreamer)resources.GetObject("imageList64.ImageStream");
			imageList64.TransparentColor = Color.Transparent;
			imageList64.Images.SetKeyName(0, "clock_run64.png");
			imageList64.Images.SetKeyName(1, "clock_stop64.png");
			imageList64.Images.SetKeyName(2, "clock_reset64.png");
			// 
			// uiButtonReset
			// 
			uiButtonReset.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
			resources.ApplyResources(uiButtonReset, "uiButtonReset");
			uiButtonReset.ImageList = imageList64;
			uiButtonReset.Name = "uiButtonReset";
            superTipSettings2.HeaderImage = Properties.Resources._3D_Shadow_32x321;
			resources.ApplyResources(superTipSettings2, "superTipSettings2");
			superTipSettings2.ImageListProvider = null;
			janusSuperTip1.SetSuperTip(uiButtonReset, superTipSettings2);
			uiButtonReset.UseThemes = false;
			uiButtonReset.Click += uiButtonReset_Click;
			// 
			// janusSuperTip1
			// 
			janusSuperTip1.AutoPopDelay = 2000;
			janusSuperTip1.ImageList = null;
			// 
			// StopWatch
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			BorderStyle = BorderStyle.FixedSingle;
			Controls.Add(uiButtonReset);
			Controls.Add(uiButtonStartStop);
			Controls.Add(editBoxTime);
			DoubleBuffered = true;
			Name = "StopWatch";
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
