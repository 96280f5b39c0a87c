using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZenveDor.Tests
{
    /// <summary>
    /// The start, run through Program.Main as the program starts: a timer answers the
    /// startup chooser and the wizard's close question and closes each window Main opens (after its
    /// tick, so the timer answers the question), recording each window once. Run with MONO_IOMAP=all, as the program (its paths use backslashes).
    /// </summary>
    public class StartupTests
    {
        private static readonly string folder = Path.Combine(Path.GetTempPath(), "ZenveDorStartupTests");

        /// <summary>
        /// Settings live in the (Mono) registry under HOME and the data folders under Public; both
        /// point at a temporary folder before any program class reads them.
        /// </summary>
        static StartupTests()
        {
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("HOME", folder);
            Environment.SetEnvironmentVariable("Public", folder);
        }

        /// <summary>
        /// Main takes a device file from the process's command line, which under the test host
        /// holds the host's own arguments; Mono's runtime sets the line Main reads.
        /// </summary>
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        [Fact]
        public void Chooser_OpensTheChosenWindow_AndDontShowAgainIsKeptForTheNextStart()
        {
            TestEnvironment.DataBesideProgram();
            Settings.GeneralSettings.ShowStartupWindow = true;
            string[] hostArgs = Environment.GetCommandLineArgs();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
            MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            List<Form> shown = new List<Form>();
            bool wizard = false;
            using (System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                answerer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (!f.Visible || f is Splash2 || shown.Contains(f)) continue;
                        shown.Add(f);
                        if (f is FormStartup)
                        {
                            ((RadioButton)f.Controls["radioButtonWizard"]).Checked = wizard;
                            ((CheckBox)f.Controls["checkBoxDontShowAgain"]).Checked = wizard;
                            f.AcceptButton.PerformClick();
                        }
                        else if (f.GetType().Name == "MessageBoxForm")
                            f.DialogResult = DialogResult.Yes;
                        else
                            f.BeginInvoke(new Action(f.Close));
                    }
                };
                answerer.Start();
                try
                {
                    mono_runtime_set_main_args(1, new[] { hostArgs[0] });
                    // The editor, chosen with the chooser kept; then the wizard, with "don't show
                    // this window again"; then the start that no longer asks.
                    main.Invoke(null, null);
                    Assert.True(Settings.GeneralSettings.ShowStartupWindow);
                    wizard = true;
                    main.Invoke(null, null);
                    Assert.False(Settings.GeneralSettings.ShowStartupWindow);
                    main.Invoke(null, null);
                }
                finally
                {
                    mono_runtime_set_main_args(hostArgs.Length, hostArgs);
                    Thread.CurrentThread.CurrentCulture = culture;
                    Thread.CurrentThread.CurrentUICulture = uiCulture;
                }
            }
            Assert.Equal(new[] { "FormStartup", "FormMain", "FormStartup", "FormWizard", "MessageBoxForm", "FormMain" },
                shown.Select(f => f.GetType().Name));
        }
    }
}
