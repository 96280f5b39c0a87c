/*
 * Typed application settings kept as strings in the current user's registry hive. Each property
 * converts between its typed value and stored text through RegSettings, using either a per-product
 * key (GetProperty/SetProperty) or a key shared by every product
 * (GetCommonProperty/SetCommonProperty). Reads are not side-effect free: when a value is missing,
 * empty or equal to its default, RegSettings writes the default back, and it creates the key first
 * if needed. Registry failures become a DalroriaException of type Error, but parsing happens in
 * the properties after RegSettings returns, so corrupt numbers throw the parser's own exceptions.
 * Paths builds default file and folder locations from the OS version and user folders and stores
 * them through the same accessors.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Janus.Windows.Common;
using ZenveDor.Localization;

namespace ZenveDor
{
    /// <summary>
    /// Static classed used to store application settings.
    /// Settings are avaialble through RegKey storage.
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// This property shares the "ApplicationLanguage" value with
        /// GeneralSettings.ApplicationLanguage but uses an empty default, so when nothing is stored
        /// it returns "" and writes "" back, while the nested property would yield "en".
        /// </summary>
        public static string ApplicationLanguage
        {
            get
            {
                string value = RegSettings.GetProperty("ApplicationLanguage", "");
                return value;
            }
            set
            {
                RegSettings.SetProperty("ApplicationLanguage", value);
            }
        }


        /// <summary>
        /// Contains the serial port settings.
        /// </summary>
        public static class SerialPort
        {
            /// <summary>
            /// The port name is stored exactly as assigned, without any validation; when unset it
            /// reads as COM1.
            /// </summary>
            public static String PortName
            {
                get { return RegSettings.GetProperty("SerialPortName", "COM1"); }
                set { RegSettings.SetProperty("SerialPortName", value); }
            }

            /// <summary>
            /// Gets or sets the baud rate to initialize the serial port with.
            /// </summary>
            public static int BaudRate
            {
                // The int.Parse runs outside the try in RegSettings, so a non-numeric stored value
                // surfaces as a FormatException, not as a DalroriaException.
                get { return int.Parse(RegSettings.GetProperty("SerialBaudRate", "9600")); }
                // Stored as decimal text, so for example 115200 becomes "115200", which the getter
                // parses back.
                set { RegSettings.SetProperty("SerialBaudRate", value.ToString()); }
            }

            /// <summary>
            /// Gets or sets the data bits property to initialize the serial port with.
            /// </summary>
            public static eDataBits DataBits
            {
                // Only "7" and "9" are recognised; any other text, including "8" or garbage, reads
                // as Eight, so this getter never throws on bad data.
                get
                {
                    string value = RegSettings.GetProperty("SerialDataBits", "8");
                    if (value == "7") return eDataBits.Seven;
                    if (value == "9") return eDataBits.Nine;
                    return eDataBits.Eight;
                }
                // Stores the numeric enum value, for example Seven becomes "7", which is the same
                // text the getter compares against.
                set { RegSettings.SetProperty("SerialDataBits", ((int)value).ToString()); }
            }

            public static Parity Parity
            {
                // Only "Odd" and "Even" are recognised, so any other stored text reads as None.
                get
                {
                    string value = RegSettings.GetProperty("SerialParity", "None");
                    if (value == "Odd") return Parity.Odd;
                    if (value == "Even") return Parity.Even;

                    return Parity.None;
                }
                set
                {
                    // Every value other than Odd and Even, such as Mark or Space, is written as
                    // "None" and reads back as None.
                    string sVal = "None";
                    switch (value)
                    {
                        case Parity.Odd:
                            sVal = "Odd";
                            break;
                        case Parity.Even:
                            sVal = "Even";
                            break;
                    }
                    RegSettings.SetProperty("SerialParity", sVal);
                }
            }

            public static StopBits StopBits
            {
                // Only "None" and "Two" are recognised; any other text reads as One.
                get
                {
                    string value = RegSettings.GetProperty("SerialStopBits", "One");
                    if (value == "None") return StopBits.None;
                    if (value == "Two") return StopBits.Two;

                    return StopBits.One;
                }
                set
                {
                    // OnePointFive is written as "One" and therefore reads back as One; other
                    // values are stored by enum name, which matches the text the getter compares
                    // against.
                    if (value == StopBits.OnePointFive)
                        RegSettings.SetProperty("SerialStopBits", "One");
                    else
                        RegSettings.SetProperty("SerialStopBits", value.ToString());
                }
            }

            /// <summary>
            /// DataBits Enum
            /// </summary>
            public enum eDataBits
            {
                Seven = 7,
                Eight = 8,
                Nine = 9,
            }
        }


        /// <summary>
        /// Contains all setting concerning IR decoding/learning.
        /// </summary>
        public static class IR
        {
            /// <summary>
            /// The value is stored by enum name, but only "Direct" is checked on read, so every
            /// other text means Intelligent.
            /// </summary>
            public static IRConverting.InputModes InputMode
            {
                get
                {
                    string value = RegSettings.GetProperty("IRLearningType", "Intelligent");

                    if (value == "Direct")
                    {
                        return IRConverting.InputModes.Direct;
                    }
                    else
                        return IRConverting.InputModes.Intelligent;
                }
                set { RegSettings.SetProperty("IRLearningType", value.ToString()); }
            }

            public static bool AutoStartIRLearning
            {
                // Any stored text other than "0" reads as true, so "1" or "yes" are both true;
                // MouseOverPopup and AutoStartIRRelearning follow the same rule.
                get
                {
                    string value = RegSettings.GetProperty("AutoStartIRLearning", "0");
                    return (value == "0") ? false : true;
                }
                set
                {
                    if (value)
                        RegSettings.SetProperty("AutoStartIRLearning", "1");
                    else
                        RegSettings.SetProperty("AutoStartIRLearning", "0");
                }
            }

            public static bool AutoStartIRRelearning
            {
                get
                {
                    string value = RegSettings.GetProperty("AutoStartIRRelearning", "0");
                    return (value == "0") ? false : true;
                }
                set
                {
                    if (value)
                        RegSettings.SetProperty("AutoStartIRRelearning", "1");
                    else
                        RegSettings.SetProperty("AutoStartIRRelearning", "0");
                }
            }
        }

        /// <summary>
        /// Contains General setting concerning the application an general operation.
        /// </summary>
        public static class GeneralSettings
        {
            #region UpdateConfiguration
            public enum UpdateInterval
            {
                OnceAMonth = 30,
                OnceEvery2Weeks = 14,
                OnceAWeek = 7,
                Never = 0
            }

            /// <summary>
            /// This value lives in the shared key, so every product sees the same interval. Only
            /// "30", "14" and "7" are recognised; "0" or any other text reads as Never.
            /// </summary>
            public static UpdateInterval UpdateCheckForUpdates
            {
                get
                {
                    string value = RegSettings.GetCommonProperty("CheckForUpdates", "7");
                    if (value == "30")
                    {
                        return UpdateInterval.OnceAMonth;
                    }
                    if (value == "14")
                    {
                        return UpdateInterval.OnceEvery2Weeks;
                    }
                    if (value == "7")
                    {
                        return UpdateInterval.OnceAWeek;
                    }
                    return UpdateInterval.Never;
                }
                set
                {
                    // Stores the enum's day count, so for example OnceEvery2Weeks becomes "14".
                    RegSettings.SetCommonProperty("CheckForUpdates", ((int)value).ToString());
                }
            }

            public static Int64 UpdateLastCheck
            {
                // The value comes from the shared key and is parsed with Int64.Parse after
                // RegSettings returns, so non-numeric text throws a FormatException; when nothing
                // is stored it reads as 0.
                get
                {
                    string value = RegSettings.GetCommonProperty("UpdateLastCheck", "0");
                    return Int64.Parse(value);
                }
                set
                {
                    RegSettings.SetCommonProperty("UpdateLastCheck", DateTime.Now.Ticks.ToString());
                }
            }
            #endregion

            public static bool MouseOverPopup
            {
                get
                {
                    string value = RegSettings.GetProperty("MouseOverPopup", "0");
                    return (value == "0") ? false : true;
                }
                set
                {
                    if (value)
                        RegSettings.SetProperty("MouseOverPopup", "1");
                    else
                        RegSettings.SetProperty("MouseOverPopup", "0");
                }
            }

            public static bool ShowStartupWindow
            {
                // The default is "1", so when nothing is stored this reads as true.
                get
                {
                    var value = RegSettings.GetProperty("ShowStartupWindow", "1");
                    return value == "0" ? false : true;
                }
                set { RegSettings.SetProperty("ShowStartupWindow", value ? "1" : "0"); }
            }

            /// <summary>
            /// Only the text "Advanced" maps to Normal, and any other text maps to Wizard. The
            /// setter writes "Advanced" for Normal and the enum name otherwise, so Wizard is stored
            /// as "Wizard" and reads back as Wizard.
            /// </summary>
            public static FormStartup.StartMode StartMode
            {
                get
                {
                    if (RegSettings.GetProperty("StartupMode", "Advanced") == "Advanced") return FormStartup.StartMode.Normal;
                    else return FormStartup.StartMode.Wizard;
                }
                set { RegSettings.SetProperty("StartupMode", value == FormStartup.StartMode.Normal ? "Advanced" : value.ToString()); }
            }

            public static int DelayBetweenBytesRS232TestButton
            {
                get { return int.Parse(RegSettings.GetProperty("DelayBetweenBytesRS232TestButton", "0")); }
                set { RegSettings.SetProperty("DelayBetweenBytesRS232TestButton", value.ToString()); }
            }

            public static CommandFieldControl.TextBoxInputFormat CommandFieldInputFormat
            {
                get
                {
                    // Unrecognised text falls back to Char, the same as the default.
                    string value = RegSettings.GetProperty("CommandFieldInputFormat", "Char");
                    if (value == "Decimal") return CommandFieldControl.TextBoxInputFormat.Decimal;
                    if (value == "Hex") return CommandFieldControl.TextBoxInputFormat.Hex;
                    if (value == "Char") return CommandFieldControl.TextBoxInputFormat.Char;

                    return CommandFieldControl.TextBoxInputFormat.Char;
                }
                set
                {
                    // IR is never written: assigning IR keeps the previously stored format, so the
                    // getter never returns IR.
                    if (value != CommandFieldControl.TextBoxInputFormat.IR)
                        RegSettings.SetProperty("CommandFieldInputFormat", value.ToString());
                }
            }

            /// <summary>
            /// Gets or sets the current applicatione language inside the registry.
            /// </summary>
            public static string ApplicationLanguage
            {
                get
                {
                    // The default is "en", and an unset or empty value is written back as "en" on
                    // this read.
                    string value = RegSettings.GetProperty("ApplicationLanguage", "en");
                    return value;
                }
                set
                {
                    // A null or empty value is replaced with "en" before it is stored. The
                    // top-level ApplicationLanguage property reads this same value.
                    string defVal = string.IsNullOrEmpty(value) ? "en" : value;

                    RegSettings.SetProperty("ApplicationLanguage", defVal);
                }
            }
        }

        /// <summary>
        /// Contains everything about the forms layout.
        /// </summary>
        public class FormSettings
        {
            public static FormWindowState FormWindowState
            {
                get
                {
                    // The value is stored by enum name. When unset it reads as Maximized, and any
                    // unrecognised text reads as Normal.
                    string value = RegSettings.GetProperty("FormWindowState", "Maximized");
                    if (value == "Minimized") return FormWindowState.Minimized;
                    if (value == "Maximized") return FormWindowState.Maximized;
                    return FormWindowState.Normal;
                }
                set { RegSettings.SetProperty("FormWindowState", value.ToString()); }
            }

            /// <summary>
            /// Gets or sets the X-Position of the main form.
            /// </summary>
            public static int FormLeft
            {
                // The value is parsed after RegSettings returns, so non-numeric text throws.
                // Negative coordinates keep their sign, for example -8 is stored as "-8" and
                // parses back to -8.
                get { return int.Parse(RegSettings.GetProperty("FormLeft", "0")); }
                set { RegSettings.SetProperty("FormLeft", value.ToString()); }
            }

            /// <summary>
            /// Gets or sets the Y-Position of the main form.
            /// </summary>
            public static int FormTop
            {
                get { return int.Parse(RegSettings.GetProperty("FormTop", "0")); }
                set { RegSettings.SetProperty("FormTop", value.ToString()); }
            }

            /// <summary>
            /// Gets or sets the Width of the main form.
            /// </summary>
            public static int FormWidth
            {
                // Width and height read as 0 until a value has been saved, so callers must treat 0
                // as not yet stored.
                get { return int.Parse(RegSettings.GetProperty("FormWidth", "0")); }
                set { RegSettings.SetProperty("FormWidth", value.ToString()); }
            }

            /// <summary>
            /// Gets or sets the height of the main form.
            /// </summary>
            public static int FormHeight
            {
                get { return int.Parse(RegSettings.GetProperty("FormHeight", "0")); }
                set { RegSettings.SetProperty("FormHeight", value.ToString()); }
            }
        }

        /// <summary>
        /// Contains settings concerning the visual apperance of the application.
        /// </summary>
        public static class Apperance
        {
            public static Office2007ColorScheme ColorScheme
            {
                get { return Office2007ColorScheme.Custom; }
                set { }
            }

            public static System.Drawing.Color CustomColor
            {
                get { return System.Drawing.Color.White; }
                set { }
            }

            public static System.Drawing.Color CommandfieldBackgroundColor
            {
                get
                {
                    // Colours are stored as the signed decimal form of their ARGB value; the White
                    // default is -1 (0xFFFFFFFF). FromArgb returns an unnamed colour, so the
                    // result does not compare equal to Color.White with ==; compare the ToArgb
                    // values instead.
                    int value = int.Parse(RegSettings.GetProperty("CommandfieldBackgroundColor", System.Drawing.Color.White.ToArgb().ToString()));
                    return System.Drawing.Color.FromArgb(value);
                }
                set
                {
                    RegSettings.SetProperty("CommandfieldBackgroundColor", value.ToArgb().ToString());
                }
            }

            public static System.Drawing.Color CommandFieldSelectionColor
            {
                get
                {
                    // This follows the same ARGB scheme, with a DarkGray default.
                    int value = int.Parse(RegSettings.GetProperty("CommandFieldSelectionColor", System.Drawing.Color.DarkGray.ToArgb().ToString()));
                    return System.Drawing.Color.FromArgb(value);
                }
                set
                {
                    RegSettings.SetProperty("CommandFieldSelectionColor", value.ToArgb().ToString());
                }
            }

            public static System.Drawing.Color ChecksumLineColor
            {
                get
                {
                    int value = int.Parse(RegSettings.GetProperty("CommandFieldChecksumLineColor", System.Drawing.Color.Red.ToArgb().ToString()));
                    return System.Drawing.Color.FromArgb(value);
                }
                set
                {
                    RegSettings.SetProperty("CommandFieldChecksumLineColor", value.ToArgb().ToString());
                }
            }

            public static System.Drawing.Color FirstCountBytesColor
            {
                get
                {
                    int value = int.Parse(RegSettings.GetProperty("CommandFieldCountByteColor", System.Drawing.Color.DarkOrchid.ToArgb().ToString()));
                    return System.Drawing.Color.FromArgb(value);
                }
                set
                {
                    RegSettings.SetProperty("CommandFieldCountByteColor", value.ToArgb().ToString());
                }
            }

            public static System.Drawing.Color SecondCountBytesColor
            {
                get
                {
                    int value = int.Parse(RegSettings.GetProperty("CommandFieldSecondCountByteColor", System.Drawing.Color.DarkCyan.ToArgb().ToString()));
                    return System.Drawing.Color.FromArgb(value);
                }
                set
                {
                    RegSettings.SetProperty("CommandFieldSecondCountByteColor", value.ToArgb().ToString());
                }
            }
        }

        public static class Paths
        {
            public static void CheckAndCreateDataFolder(String fullPath)
            {
                // DirectoryInfo.Create also creates any missing parent folders, and nothing
                // happens if the folder already exists.
                DirectoryInfo info = new DirectoryInfo(fullPath);

                if (!info.Exists)
                {
                    info.Create();
                }
            }

            public static void CheckAndCreateTypeListFile(String fullPath)
            {
                FileInfo info = new FileInfo(fullPath);

                if (!info.Exists)
                {
                    // Create returns an open FileStream, and disposing it straight away releases
                    // the handle, leaving an empty file in place.
                    info.Create().Dispose();
                }
            }

            public static void CheckAndCreateManufacturerListFile(String fullPath)
            {
                FileInfo info = new FileInfo(fullPath);

                if (!info.Exists)
                {
                    info.Create().Dispose();
                }
            }

            private static String GetDefaultDataPath()
            {
                // On OS major version 5 or lower, data lives under the application's startup
                // folder; on newer versions it lives under the folder named by the Public
                // environment variable. SettingsFolder builds on this path.
                if (Environment.OSVersion.Version.Major <= 5) return Application.StartupPath + "\\Data";
                else return Environment.GetEnvironmentVariable("Public") + "\\Welvitec";
            }

            public static String GetDocumentFolderPath()
            {
                // Personal is the current user's Documents folder.
                String docPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Welvitec";
                return docPath;
            }

            /// <summary>
            /// Sets all folders and paths to their default
            /// </summary>
            public static void SetDefaultDirectories()
            {
                // The first call writes to the shared key, and the other two write to the
                // per-product key.
                SetDefaultDeviceDirectoryPath();
                SetDefaultManufacturerListFile();
                SetDefaultTypeListFile();
            }

            public static void SetDefaultDeviceDirectoryPath()
            {
                // The getter always returns at least one entry, because Split returns one element
                // even when the text has no ';', so index 0 exists. Only the first entry is
                // replaced: "A;B" becomes the Documents Devices path followed by ";B".
                StringCollection devicePaths = DeviceDirectoryPath;
                devicePaths[0] = GetDocumentFolderPath() + "\\Devices";
                DeviceDirectoryPath = devicePaths;
            }

            public static void SetDefaultManufacturerListFile()
            {
                ManufacturerListFile = SettingsFolder + "\\ManufacturerList.xml";
            }

            public static void SetDefaultTypeListFile()
            {
                TypeListFile = SettingsFolder + "\\TypeList.xml";
            }

            public static String SettingsFolder
            {
                // This path is recomputed on every access from the OS version and is never stored.
                get { return GetDefaultDataPath() + "\\Settings"; }
            }

            public static StringCollection DeviceDirectoryPath
            {
                get
                {
                    // The value is read from the shared key, so every product uses the same device
                    // folders; the default is a single folder under Documents.
                    string value = RegSettings.GetCommonProperty("PathDevices", GetDocumentFolderPath() + "\\Devices");
                    StringCollection retValue = new StringCollection();
                    retValue.AddRange(value.Split(new char[] { ';' }));

                    return retValue;
                }
                set
                {
                    // The entries are joined with ';', so {"C:\A", "D:\B"} becomes "C:\A;D:\B".
                    // TrimEnd removes every trailing ';', so trailing empty entries are dropped.
                    // An empty collection stores "", which the next read replaces with the
                    // default.
                    string sValue = "";
                    foreach (string pathEntry in value)
                    {
                        sValue += pathEntry + ";";
                    }
                    sValue = sValue.TrimEnd(new char[] { ';' });
                    RegSettings.SetCommonProperty("PathDevices", sValue);
                }
            }

            public static String DeviceDirectoryPathMyDocuments
            {
                get
                {

                    // This builds the same path as the DeviceDirectoryPath default, but with
                    // Path.Combine, and it ignores whatever is stored.
                    return Path.Combine(GetDocumentFolderPath(), "Devices");
                }
            }

            public static String ManufacturerListFile
            {
                // The default is built fresh each call, e.g. the Public folder followed by
                // \Welvitec\Settings\ManufacturerList.xml on later Windows versions.
                get { return RegSettings.GetProperty("PathManufacturerList", SettingsFolder + "\\ManufacturerList.xml"); }
                set { RegSettings.SetProperty("PathManufacturerList", value); }
            }

            public static String TypeListFile
            {
                // Like ManufacturerListFile, this is stored in the per-product key, and its
                // default is recomputed from SettingsFolder on each read.
                get { return RegSettings.GetProperty("PathTypeList", SettingsFolder + "\\TypeList.xml"); }
                set { RegSettings.SetProperty("PathTypeList", value); }
            }
        }
    }

    /// <summary>
    /// Provides two pairs of registry accessors: one works on a per-product subkey named by
    /// Application.ProductName, the other on the parent key shared by all products. Every exception
    /// inside them is replaced by a DalroriaException of type Error carrying the
    /// ApplicationErrorReadSettings text, and the original exception is not kept.
    /// </summary>
    internal static class RegSettings
    {
        public static string GetProperty(string Parameter, string defaultValue)
        {
            try
            {
                // Per-product key under Software\Welvitec; the subkey name comes from
                // Application.ProductName, so each product built on this code keeps its own
                // values.
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Welvitec\" + System.Windows.Forms.Application.ProductName, true);
                if (rk == null)
                {
                    // When the key is missing it is created, and the default is written into it at
                    // once.
                    rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Welvitec\" + System.Windows.Forms.Application.ProductName);
                    rk.SetValue(Parameter, defaultValue);
                }
                // GetValue returns the default when the value is absent, and ToString turns any
                // registry type into text, so a DWORD of 5 reads as "5".
                string value = rk.GetValue(Parameter, defaultValue).ToString();
                if (value == "") value = defaultValue;
                // This runs when the value was missing, was empty, or already equals the default,
                // so every read of an unset setting persists its default and a read can modify the
                // registry.
                if (value == defaultValue)
                {
                    rk.SetValue(Parameter, defaultValue);
                }
                return value;
            }
            catch (Exception)
            {
                throw new DalroriaException(Resources.ApplicationErrorReadSettings, DalroriaException.DalroriaExceptionType.Error);
            }
        }

        public static string GetCommonProperty(string Parameter, string defaultValue)
        {
            try
            {
                // This key omits the product name, so values written here are seen by every
                // product that uses these accessors.
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Welvitec", true);
                if (rk == null)
                {
                    rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Welvitec");
                    rk.SetValue(Parameter, defaultValue);
                }
                string value = rk.GetValue(Parameter, defaultValue).ToString();
                if (value == "") value = defaultValue;
                if (value == defaultValue)
                {
                    rk.SetValue(Parameter, defaultValue);
                }
                return value;
            }
            catch (Exception)
            {
                throw new DalroriaException(Resources.ApplicationErrorReadSettings, DalroriaException.DalroriaExceptionType.Error);
            }
        }
        public static void SetProperty(string Parameter, string Value)
        {
            try
            {
                // The key is opened writable and created if it is missing. The value is always
                // written as a string, and a null Value makes SetValue throw, which the catch
                // converts into a DalroriaException.
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Welvitec\" + System.Windows.Forms.Application.ProductName, true);
                if (rk == null)
                {
                    rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Welvitec\" + System.Windows.Forms.Application.ProductName);
                }
                rk.SetValue(Parameter, Value);
            }
            catch (Exception)
            {
                throw new DalroriaException(Resources.ApplicationErrorReadSettings, DalroriaException.DalroriaExceptionType.Error);
            }
        }

        public static void SetCommonProperty(string Parameter, string Value)
        {
            try
            {
                // This is the shared-key counterpart of SetProperty, with the same creation and
                // exception handling.
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Welvitec", true);
                if (rk == null)
                {
                    rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Welvitec");
                }
                rk.SetValue(Parameter, Value);
            }
            catch (Exception)
            {
                throw new DalroriaException(Resources.ApplicationErrorReadSettings, DalroriaException.DalroriaExceptionType.Error);
            }
        }
    }
}
