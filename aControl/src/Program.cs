/*
 * Main reads the command line once and then calls Start again for as long as Restart is set. Each
 * Start derives the platform flags from the operating system and the switches, builds the data
 * paths, and upgrades the configuration. It then sets the touch flag, the language and the licence
 * edition, and blocks in Application.Run until the main window closes. After the window closes it
 * saves the settings and, when a restart follows, clears the form instances. The static fields
 * hold the platform, feature, licence and run state that the rest of the program reads. SetTime
 * and PluginAction are helpers that are called from outside the start sequence.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ac.aControl.Classes.Config;
using ac.aControl.Classes.HelpWrappers;
using ac.aControl.NGForms;
using ac.aControl.NGResources;
using ac.aControl.Properties;
using ac.Controls;
using ac.Controls.IdleTime;
using ac.NGLibrary;

namespace ac.aControl
{
    /// <summary>The log kinds that LogManager writes to.</summary>
    public enum AppTypes { AppLog }

    /// <summary>
    /// The start of aControl.exe: reads the command line, the settings, the configuration and the
    /// licences, then runs frmMDI with the ApplicationForm until the user closes it.
    /// </summary>
    public static class Program
    {
        public enum Company { GarlaVio, Tortalin, Zalnono, CYNEZA }

        public static Company CompanyLogo = Company.Tortalin;
        public static string AppTitle = "a:control";
        public static string WebURL = "tortalin.com";

        // Platform
        public static string PathSep = Path.DirectorySeparatorChar.ToString();
        /// <summary>
        /// This is only the initial value; SetPlatform computes it again on each Start. MacOSX
        /// counts as Linux here, so it takes the shell path of SetTime.
        /// </summary>
        public static bool LinuxOS = Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX;
        /// <summary>Non-empty on the Linux kiosk panel (the panel's name).</summary>
        public static string IVIEWMode = "";
        public static bool BeagleBone;
        public static bool Touch;
        public static bool Broker;
        public static bool RunAsService;
        public static bool IsLorvenex;
        public static bool LorveNexSeries;

        // Features
        public static bool UseSmoothLayout = true;
        public static bool UseHostNames;
        public static bool UseUSBPorts = true;
        public static bool WebService = true;
        public static bool TransparentProxy = true;
        public static bool PluginSupport = true;
        public static bool DisableRegistration;
        public static bool DocumentStorageEnabled = true;
        public static bool EnableProductionMode = true;
        public static bool EnableGreenProductionMode = true;
        public static bool EnableMLiFormatparameters = true;
        public static bool FileParser = true;
        public static bool FormatConverter = true;
        public static bool GlobalVariables = true;
        public static bool PrinterGroups = true;
        public static bool ComboboxPasswordNames;
        public static bool Ldap = true;
        public static bool DBUse;
        public static bool BlueToothEnabled;
        public static bool WifiEnabled;
        public static bool USBUpdateEnabled = true;
        public static bool FirmwareUpdateNeeded;

        // Licence (decided by CheckLicense)
        public static VersionKey VersionKey = VersionKey.Light;
        /// <summary>
        /// This stays false until CheckLicense finds an a:control licence, and CheckLicense resets
        /// it at the start of every call.
        /// </summary>
        public static bool FullVersion;
        /// <summary>Simulated printers instead of real connections (the Demo/Operation mode of the program settings).</summary>
        public static bool DemoMode;

        // Run state
        public static bool IsLoading;
        public static bool Running;
        /// <summary>
        /// Main clears this before each Start, so a run repeats only if something sets it to true
        /// during that run.
        /// </summary>
        public static bool Restart;
        public static bool RestartRequired;
        public static bool PrinterSettingsVisible;
        public static bool ProgramsettingsVisible;

        public static string AutoConnectIP = "";
        public static string DefaultGlobalVariablesXml = "";
        public static string LogFilePath = "";
        public static string CloudSyncFile = "CloudSync.xml";
        public static string FirmwareFile = "";
        public static string UsbPath = "";
        public static string CurrentPlugin = "";

        public static int CornerRadius = 10;
        public static double LanguageScaleFactor = 1.0;
        public static double LanguageScaleFactorZ = 1.0;

        /// <summary>
        /// This holds empty arguments until Main replaces it. The code treats a null from the
        /// indexer as an absent switch, so a switch given without a value still counts as present.
        /// </summary>
        public static Arguments CommandLine = new Arguments(new string[0]);
        public static frmMDI Mdi;
        public static IPlugin[] Plugins = new IPlugin[0];
        public static Dictionary<string, string> Hostnames = new Dictionary<string, string>();
        public static BootMessage Message;
        public static UserInactivity UserInactivity = new UserInactivity();

        /// <summary>
        /// Windows Forms needs a single-threaded COM apartment on the UI thread, for example for
        /// dialogs and the clipboard.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            CommandLine = new Arguments(args);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The do-while loop guarantees at least one run and repeats the whole start sequence
            // on each restart.
            do
            {
                Restart = false;
                Start();
            } while (Restart);
        }

        /// <summary>One run of the program: everything between the start and the closed main window.</summary>
        public static void Start()
        {
            IsLoading = true;
            SetPlatform();
            // This uses the PathSep that SetPlatform has just refreshed; on Linux the result is
            // the data folder followed by "/LogFiles".
            LogFilePath = ApplicationDataPath() + PathSep + "LogFiles";
            DefaultGlobalVariablesXml = ApplicationDataPath() + PathSep + "Config" + PathSep + "GlobalVariables.xml";

            // The first use of AppConfig reads Config.xml and Printers.xml.
            try { AppConfig.GetInstance.Upgrade(); }
            catch (Exception ex) { Logger.Log(ex, "Settings", "Program"); }
            // The switch alone is enough: a /touch switch with no value still turns on touch mode
            // even when the configuration says otherwise.
            Touch = AppConfig.GetInstance.Touch || CommandLine["touch"] != null;
            // SetLanguage reads the language from AppConfig, so it must come after the upgrade
            // above and before any form is created.
            SetLanguage(Thread.CurrentThread, null);
            CheckLicense();

            // The boot message is shown only on the kiosk panel, where SetPlatform has filled
            // IVIEWMode.
            if (IVIEWMode.Length > 0)
            {
                Message = new BootMessage();
                Message.Show();
            }
            // The handler is removed again after Application.Run, so each restart pass subscribes
            // only once and handlers do not pile up.
            UserInactivity.Activity += Password.RestartTimer;
            Running = true;
            Logger.LogInfo("Application Start", "Program");

            var mdi = frmMDI.DefInstance();
            var applicationForm = ApplicationForm.DefInstance;
            applicationForm.MdiParent = mdi;
            applicationForm.WindowState = FormWindowState.Maximized;
            applicationForm.Show();
            // This call blocks until the MDI window closes; everything below it is the shutdown
            // path.
            Application.Run(mdi);

            Running = false;
            UserInactivity.Activity -= Password.RestartTimer;
            SaveSettings();
            // The instances are cleared so the next pass of Start begins without the instances of
            // the run that has just closed.
            if (Restart)
            {
                ApplicationForm.DefInstance = null;
                FormControllerManager.DefInstance = null;
                Mdi = null;
            }
        }

        /// <summary>
        /// Linux, the kiosk panel and the service modes come from the operating system and the
        /// switches /iview=NAME, /broker, /service, /beaglebone, /lorvenex and /autoconnect=IP.
        /// </summary>
        private static void SetPlatform()
        {
            PathSep = Path.DirectorySeparatorChar.ToString();
            LinuxOS = Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX;
            // The panel name counts only on Linux. On Windows, /iview=NAME still gives "", and the
            // ?? keeps the field non-null for the Length checks elsewhere.
            IVIEWMode = LinuxOS ? CommandLine["iview"] ?? "" : "";
            Broker = CommandLine["broker"] != null;
            RunAsService = CommandLine["service"] != null;
            // This requires both Linux and the switch; the switch is ignored on Windows.
            BeagleBone = LinuxOS && CommandLine["beaglebone"] != null;
            LorveNexSeries = CommandLine["lorvenex"] != null;
            IsLorvenex = LorveNexSeries;
            AutoConnectIP = CommandLine["autoconnect"] ?? "";
            // The password name combo box and Wi-Fi follow the kiosk mode, while Bluetooth is
            // offered only outside Linux.
            ComboboxPasswordNames = IVIEWMode.Length > 0;
            BlueToothEnabled = !LinuxOS;
            WifiEnabled = IVIEWMode.Length > 0;
        }

        /// <summary>
        /// The edition comes from the signed licences in the Licenses folder: without a valid
        /// a:control licence the program runs as a test version (light edition).
        /// </summary>
        public static void CheckLicense()
        {
            // Both values are reset first, so a repeated call with no valid licence left falls
            // back to the light edition.
            FullVersion = false;
            VersionKey = VersionKey.Light;
            try
            {
                foreach (var licence in License.Licenses)
                {
                    // Any single a:control licence is enough for the full edition. If an exception
                    // stops the loop partway, a full edition already found stays in place.
                    if (licence is Licensing.aControl)
                    {
                        FullVersion = true;
                        VersionKey = VersionKey.Full;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "License", "Program");
            }
            Logger.LogInfo("License: " + (FullVersion ? "full version" : "test version"), "Program");
        }

        /// <summary>The data folder: the common one, or the user's one when the setting says so.</summary>
        public static string ApplicationDataPath()
        {
            // The setting chooses between the common data folder and the user's own data folder.
            return Settings.Default.UseCommonAppDataPath ? Filesystem.ApplicationDataPath() : Filesystem.LocalApplicationDataPath();
        }

        public static void SaveSettings()
        {
            try
            {
                // The size is stored only in the Normal window state, so a maximized or minimized
                // size never replaces the restored window size.
                if (Mdi != null && !Mdi.IsDisposed && Mdi.WindowState == FormWindowState.Normal)
                {
                    Settings.Default.Width = Mdi.Width;
                    Settings.Default.Height = Mdi.Height;
                }
                // Mono saves a setting that was only read as an empty value: each value is set again before saving.
                foreach (System.Configuration.SettingsPropertyValue value in Settings.Default.PropertyValues) value.PropertyValue = value.PropertyValue;
                Settings.Default.Save();
                // Both saves share one try block, so if Settings.Save throws, the configuration is
                // not saved either and only the log records the error.
                AppConfig.GetInstance.SaveConfig();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "SaveSettings", "Program");
            }
        }

        /// <summary>Sets the thread's culture to the configured language.</summary>
        public static void SetLanguage(Thread thread, PrinterDriver driver)
        {
            // An unknown language name makes CreateSpecificCulture throw before any assignment, so
            // the cultures stay as they were and only the log records it.
            try
            {
                // Formatting needs a specific culture ("de" gives "de-DE"); the texts take the language.
                var culture = CultureInfo.CreateSpecificCulture(AppConfig.GetInstance.Language);
                thread.CurrentCulture = culture;
                thread.CurrentUICulture = culture;
                NGResource.Culture = culture;
                // Application.CurrentCulture acts on the calling thread, so it is set only when
                // that thread is the one being configured; another thread gets just its own two
                // cultures.
                if (thread == Thread.CurrentThread) Application.CurrentCulture = culture;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, AppConfig.GetInstance.Language, "SetLanguage");
            }
        }

        /// <summary>
        /// The sequential layout matches the Win32 SYSTEMTIME structure of eight 16-bit fields in
        /// this order, which SetLocalTime expects.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct SYSTEMTIME
        {
            public ushort Year, Month, DayOfWeek, Day, Hour, Minute, Second, Milliseconds;
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetLocalTime(ref SYSTEMTIME time);

        /// <summary>Sets the computer's clock (to a printer's time).</summary>
        public static void SetTime(DateTime time)
        {
            try
            {
                if (LinuxOS)
                {
                    // The invariant culture keeps the digits and separators of the date command
                    // independent of the culture that SetLanguage chose.
                    ShellScripts.Execute("date -s \"" + time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "\"", 0);
                    return;
                }
                // DayOfWeek and Milliseconds stay 0. SetLocalTime ignores the day of the week, and
                // any fraction of a second is dropped.
                var st = new SYSTEMTIME
                {
                    Year = (ushort)time.Year, Month = (ushort)time.Month, Day = (ushort)time.Day,
                    Hour = (ushort)time.Hour, Minute = (ushort)time.Minute, Second = (ushort)time.Second
                };
                SetLocalTime(ref st);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, time.ToString(CultureInfo.InvariantCulture), "SetTime");
            }
        }

        /// <summary>Hands an action of a form to every loaded plug-in.</summary>
        public static void PluginAction(Form sender, string action)
        {
            // A null plug-in array or a null entry in it is skipped rather than treated as an
            // error.
            if (Plugins == null) return;
            foreach (var plugin in Plugins)
            {
                if (plugin == null) continue;
                try
                {
                    // While a plug-in runs, CurrentPlugin shows which plug-in and action are
                    // active, for example "Name:ProgramSettingsForm_Load". A plug-in that throws
                    // is logged and the loop goes on, and the field is emptied after the last one.
                    CurrentPlugin = plugin.Name + ":" + action;
                    plugin.PluginAction(sender, action);
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, action, plugin.Name);
                }
            }
            CurrentPlugin = "";
        }
    }
}
