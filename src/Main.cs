/*
 * Starts the WinForms application. It first sets both thread cultures from the configured
 * language, then makes sure the data folders and the bundled XML list files are in place, and
 * finally chooses which form to run. A command-line argument opens FormMain directly with that
 * argument. Otherwise a splash is prepared, and the optional startup dialog decides between a
 * normal start, the wizard, or no start at all. MainForm holds whichever FormMain is run.
 * FormWizard's step enum and delegate types are declared here as part of that partial class.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Globalization;

namespace ZenveDor
{
    public static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
			try
			{
                // The cultures are set before any form is created, so resource lookup and number
                // or date formatting follow the configured language from the first window on.
                CultureInfo cInfo = CultureInfo.CreateSpecificCulture(Settings.GeneralSettings.ApplicationLanguage);
                Thread.CurrentThread.CurrentUICulture = cInfo;
                Thread.CurrentThread.CurrentCulture = cInfo;

                string cmdArg = "";
                // Element 0 of GetCommandLineArgs is the program itself, so s[1] is the first real
                // argument and any further arguments are ignored.
                string[] s = Environment.GetCommandLineArgs();
                if (s.Length > 1)
                {
                    cmdArg = s[1];
                }

				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);

                // CheckPrerequisites catches its own errors and shows a message, so a failure
                // there does not stop the application from starting.
                CheckPrerequisites();

                if (cmdArg != "")
                {
                    // Assigning inside the Run call stores the instance in MainForm before its
                    // message loop begins.
                    Application.Run(MainForm = new FormMain(cmdArg));
                }
                else
                {
                    Splash2 splash = Splash2.Splash();
                    splash.Version();

                    if (Settings.GeneralSettings.ShowStartupWindow)
                    {
                        FormStartup fs = new FormStartup();
                        // If the dialog is not confirmed with OK, no form is run and Main returns,
                        // which ends the program. ShowStartupWindow is also left unchanged in that
                        // case.
                        if (fs.ShowDialog() == DialogResult.OK)
                        {
                            Settings.GeneralSettings.ShowStartupWindow = !fs.DontShowAgain;
                            if (fs.StartupMode == FormStartup.StartMode.Normal)
                            {
                                splash.Show();
                                Application.DoEvents();
                                // DoEvents lets the splash paint before the blocking one-second
                                // sleep. Without it, the splash could stay blank until the main
                                // form appears.
                                System.Threading.Thread.Sleep(1000);

                                Application.Run(MainForm = new FormMain());
                            }
                            else if (fs.StartupMode == FormStartup.StartMode.Wizard)
                            {
                                splash.Show();
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(1000);

                                FormWizard wizard = new FormWizard();
                                // The wizard runs in its own message loop. Only after it closes
                                // does StartInAdvancedMode decide whether FormMain opens with the
                                // wizard's file path.
                                Application.Run(wizard);
                                if (wizard.StartInAdvancedMode)
                                {
                                    splash.Show();
                                    Application.DoEvents();
                                    System.Threading.Thread.Sleep(1000);

                                    Application.Run(MainForm = new FormMain(wizard.FilenamePath));
                                }
                            }
                        }
                    }
                    else
                    {
                        splash.Show();
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(1000);

                        Application.Run(MainForm = new FormMain());
                    }
                }
            }
            catch (DalroriaException ex)
            {
                MessageBox.Show(ex.DalroriaMessage, ex.Type.ToString(), MessageBoxButtons.OK, ex.Icon);

                // Only the Error type calls Exit. For other types the message is shown and Main
                // simply returns.
                if (ex.Type == DalroriaException.DalroriaExceptionType.Error)
                    Application.Exit();
            }
			catch (Exception e)
			{
				// Any other exception shows its message together with the stack trace before
				// exiting.
				System.Windows.Forms.MessageBox.Show("Program!   " + e.Message + "\r\n" + e.StackTrace);
                Application.Exit();
			}
        }
        /// <summary>
        /// Runs its steps in order inside one try block. Any failure that the inner catch does not
        /// handle skips all later steps and leads to the generic message at the end.
        /// </summary>
        private static void CheckPrerequisites()
        {
            try
            {
                //Make sure the "Program Data" folder is created
                Settings.Paths.CheckAndCreateDataFolder(Settings.Paths.SettingsFolder);

                //The default path for local databases depends on the files installed by the main installer. Because of this, all serious errors
                //will have to be handled by the host. We will just check if the path exists,
                //and revert back to the original settings if it doesn't.

                try
                {
                    // Only the first entry of DeviceDirectoryPath is checked. If creating it
                    // fails, the user is warned, the default path is set and the folder is created
                    // again. If that second attempt also throws, the outer catch handles it.
                    Settings.Paths.CheckAndCreateDataFolder(Settings.Paths.DeviceDirectoryPath[0]);
                }
                catch (Exception)
                {
                    MessageBox.Show("The path " + Settings.Paths.DeviceDirectoryPath[0] + " does not exist.\r\nThe default directory for devices has been set.", "Device folder not found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Settings.Paths.SetDefaultDeviceDirectoryPath();
                    Settings.Paths.CheckAndCreateDataFolder(Settings.Paths.DeviceDirectoryPath[0]);
                }

                //Copy the ManufacturerList to the data folder
                FileInfo mLstFileInfo = new FileInfo(Settings.Paths.ManufacturerListFile);
                // The file is copied when it is missing or zero bytes long. Overwrite is true, so
                // an empty file gets replaced.
                if (!mLstFileInfo.Exists ||
                    mLstFileInfo.Length == 0)
                {
                    File.Copy(Application.StartupPath + "\\InternalData\\ManufacturerList.xml", Settings.Paths.ManufacturerListFile, true);
                }

                //Copy the TypeList to the data folder
                FileInfo typeLstFileInfo = new FileInfo(Settings.Paths.TypeListFile);
                if (!typeLstFileInfo.Exists ||
                    typeLstFileInfo.Length == 0)
                {
                    File.Copy(Application.StartupPath + "\\InternalData\\TypeList.xml", Settings.Paths.TypeListFile, true);
                }
                else
                {
                    //Check if there are any changes in the installed copy, since some well-known types may have been added.
                    //They should then be added to previous user files.
                    FileInfo newTypeLstFileInfo = new FileInfo(Application.StartupPath + "\\InternalData\\TypeList.xml");
                    // The user's TypeList is replaced whenever the installed copy has a later UTC
                    // write time. For example, after an install that writes a newer TypeList.xml,
                    // the user file is overwritten as a whole, not merged.
                    if (newTypeLstFileInfo.LastWriteTimeUtc > typeLstFileInfo.LastWriteTimeUtc)
                    {
                        // File.Copy cannot overwrite a read-only destination, so the flag is
                        // cleared before copying.
                        if (typeLstFileInfo.IsReadOnly)
                        { typeLstFileInfo.IsReadOnly = false; }

                        File.Copy(Application.StartupPath + "\\InternalData\\TypeList.xml", Settings.Paths.TypeListFile, true);
                    }
                }
            }
            //If we can't handle serious errors within the exception itself, we will warn the user.
            catch (Exception)
            {
                // This generic message is shown for any failure not handled above, such as a
                // failed copy of the manufacturer list.
                MessageBox.Show("Error when initalizing application.");
            }
		}

        /// <summary>
        /// The main form of the program.
        /// </summary>
        public static FormMain MainForm = null;
    }

    public partial class FormWizard : System.Windows.Forms.Form
    {
		#region Used Enum's
        /// <summary>
        /// Values run from 0 to 8 in the order of the steps, with the start and finish steps on
        /// either side of the six content steps.
        /// </summary>
        private enum CurrentWizardStep
        {
            StartStep = 0,

            BasicInformation = 1,
            IRSequences = 2,
            IRLearning = 3,
            RS232 = 4,
            LANInformation = 5,
            LANSequences = 6,
            Timing = 7,

            FinishStep = 8
        }
		#endregion

        /// <summary>
        /// These delegates cover callbacks that take no data, a single string or a string array.
        /// </summary>
        internal delegate void EmptyDelegate();
        internal delegate void StringArrayDelegate(string[] data);
        internal delegate void StringDelegate(string data);
    }
}
