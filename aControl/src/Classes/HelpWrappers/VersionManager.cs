/*
 * Produces version and build identifiers for the running application. The assembly version is
 * turned into readable strings, with its build and minor revision fields decoded into a build
 * date. FirmwareHash adds a short fingerprint of the connected printer's firmware and of the DLL
 * timestamps in the startup folder, each reduced to an MD5 hex prefix. GetTouchVersion and
 * LinuxVersion read device and kernel information from files on Linux-based units.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Globalization;
using System.Text;
using System.Reflection;
using System.IO;
using Microsoft.Win32;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using ac.aControl.NGForms;
using ac.aControl.NGResources;
using Timer = System.Timers.Timer;


namespace ac.aControl.Classes.HelpWrappers
{
    public class VersionManager
    {
        /// <summary>
        /// Created lazily by GetInstance and shared afterwards.
        /// </summary>
        private static VersionManager _mvarInstance;
        /// <summary>
        /// Used only in the short form; the full form writes "-R" literally.
        /// </summary>
        private const string RELEASE_STATE = "-R";
        public static VersionManager GetInstance()
        {
            if (_mvarInstance == null)
                _mvarInstance = new VersionManager();
            return _mvarInstance;
        }

        /// <summary>
        /// Skips the Build field: version 3.2.7000.15 gives "3.2.15".
        /// </summary>
        public string SimpleVersion()
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            string version = v.Major + "." + v.Minor + "." + v.Revision;
            return version;
        }

        public string GetVersion(bool removeBuildNumber = false, bool showViewMode = false, bool addSystemVersion = false)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();

            string viewMod = "";

            if (showViewMode)
                viewMod = " - " + NGResource.StrExtended;

            string version = assembly.GetName().Version.Major.ToString(CultureInfo.InvariantCulture) + "." + assembly.GetName().Version.Minor.ToString(CultureInfo.InvariantCulture) ;

            // Short form, e.g. "3.2-R", plus " - " and the extended-mode text when showViewMode is
            // set.
            if(removeBuildNumber)
                return version + RELEASE_STATE + viewMod;
            
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            // Build counts days from the start of 2000, and MinorRevision counts two-second steps;
            // MinorRevision 18000 adds 36000 seconds, i.e. 10:00.
            DateTime buildDate = new DateTime(2000, 1, 1);
            buildDate = buildDate.AddDays(v.Build);
            DateTime lastBuildDate = buildDate.AddSeconds(v.MinorRevision * 2);

            var daylightChange = TimeZone.CurrentTimeZone.GetDaylightChanges(lastBuildDate.Year);
            // The daylight-saving delta is added inside the DST window. Only the date is printed,
            // so the shift matters only when it carries a late build past midnight, e.g. 23:30
            // plus one hour.
            if (daylightChange.Start <= lastBuildDate && lastBuildDate < daylightChange.End)
                lastBuildDate += daylightChange.Delta;

            var Version = lastBuildDate.ToString("yy.MMdd");

            if (addSystemVersion)
            {
                // FirmwareHash is called without a controller, so only "S" plus four hex digits is
                // appended, with no "-P" part.
                Version += "-" + this.FirmwareHash();
            }

            return version + "-R" + "  [Build #" + Version + "]" + viewMod;

        }

        public string GetTouchVersion()
        {
            string filePath = "/boot/version.txt";

            try
            {
                // Runs only in IVIEW mode with /boot/version.txt present; any other case, or any
                // exception, yields "---".
                if (Program.IVIEWMode.Length > 0 && File.Exists(filePath))
                {
                    string verControl = File.ReadAllText(filePath);
                    verControl = verControl + ", " + LinuxVersion();
                    // XL7000 devices also get the full application version appended after " Touch:
                    // ".
                    if(verControl.Contains("XL7000"))
                    {
                        string vers = GetVersion();
                        verControl = verControl + " Touch: " + vers;
                    }
                    return verControl;

                }
            }
            catch (Exception)
            {
            }

            return "---";
        }

        public string LinuxVersion()
        {
            if (!Program.LinuxOS) return "";

            string os = "";

            string tempFilePath = "/home/share/temp/linuxOS.txt";

            // The output of uname -a goes to a temp file, and its third space-separated field, the
            // kernel release, is returned as "OS: " plus that field; if the file is missing, an
            // empty string is returned.
            ShellScripts.Execute("uname -a > " + tempFilePath);

            if(File.Exists(tempFilePath))
            {
                os = "OS: " + File.ReadAllText(tempFilePath).Split(' ')[2];
            }
            return os;
        }

        public static bool IsWindows10()
        {
            if (Program.LinuxOS)
                return false;

            // Looks for " 10" in the registry ProductName; on Linux the method returns false
            // before any registry access.
            RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion");
            string productName = (string)key.GetValue("ProductName");
            return productName.Contains(" 10");
        
        }

        public string FirmwareHash(FormController FormController = null)
        {
            string hash = "";

            // The printer part, "-P" plus four hex digits, is added only when a controller with a
            // driver is given.
            if(FormController != null && FormController.Driver != null)
            {
                var hashString = "";

                var driver = FormController.Driver;
                hashString = driver.Firmware;


                // Which driver fields feed the hash depends on the printer series; for APC and
                // unlisted series only the firmware string is hashed.
                if(FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_LORVENEX_Series)
                {
                    hashString += "-" + driver.HeadVersion;
                } else if (FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_APC_Series)
                {
                    ;
                }
                else if (FormController.Printer.PrinterSeries == PrinterObject.Printer.TYPE_NG_Series)
                {
                    // CPLD and network-card firmware are included only above 7.1, so firmware
                    // exactly 7.1 is hashed without them.
                    if(driver.FirmwareVersion > Convert.ToDecimal(7.1))
                    {
                        hashString += "-" + driver.CPLD;
                        hashString += "-" + driver.FirmwareNetworkCard;
                    }

                    hashString += "-" + driver.HeadVersion;
                    hashString += "-" + driver.DimmPC;
                    hashString += "-" + driver.MES2;
                    hashString += "-" + driver.TouchScreenVersion;
                }

                hash = "-P" + GetHashString(hashString).Substring(0, 4);
            }

            var path = Application.StartupPath;
            var dllfiles = Directory.GetFiles(path, "*.dll");
            var exefiles = Directory.GetFiles(path, "*.exe");

            List<String> fileChanges = new List<string>();

            // DLL last-write times are sorted before joining, so the hash does not depend on the
            // order in which Directory.GetFiles returns them.
            for (int i = 0; i < dllfiles.Length; i++)
                fileChanges.Add(new FileInfo(dllfiles[i]).LastWriteTimeUtc.ToString("yyyy-MM-ddHHmmSS"));

            fileChanges.Sort();
            var fileString = string.Join(",", fileChanges.ToArray());


            // The result is "S" plus four hex digits, followed by the optional "-P" part.
            return "S" + GetHashString(fileString).Substring(0, 4) + hash;
        }


        /// <summary>
        /// Writes each MD5 byte as two uppercase hex digits, always 32 characters, so the
        /// four-character prefixes taken above always exist.
        /// </summary>
        public static string GetHashString(string inputString)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in GetHash(inputString))
                sb.Append(b.ToString("X2"));

            return sb.ToString();
        }

        public static byte[] GetHash(string inputString)
        {
            HashAlgorithm algorithm = MD5.Create(); 
            return algorithm.ComputeHash(Encoding.UTF8.GetBytes(inputString));
        }

        /// <summary>
        /// Uses the same build-date decoding as GetVersion, but returns the parts joined with dots,
        /// without release tag or fingerprint, as Major.Minor.yy.MMdd.
        /// </summary>
        public string ProductVersion()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();

            string version = assembly.GetName().Version.Major.ToString(CultureInfo.InvariantCulture) + "." + assembly.GetName().Version.Minor.ToString(CultureInfo.InvariantCulture);

            // The build number is the number of days since January 1 2000 and the
            // minor revision the number of seconds (/2) since midnight.
            // Daylight saving time is applied to get the absolute build time.

            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            DateTime buildDate = new DateTime(2000, 1, 1);
            buildDate = buildDate.AddDays(v.Build);
            DateTime lastBuildDate = buildDate.AddSeconds(v.MinorRevision * 2);

            var daylightChange = TimeZone.CurrentTimeZone.GetDaylightChanges(lastBuildDate.Year);
            if (daylightChange.Start <= lastBuildDate && lastBuildDate < daylightChange.End)
                lastBuildDate += daylightChange.Delta;

            var buildVersion = lastBuildDate.ToString("yy.MMdd");

            
            
            return version + "." + buildVersion;
        }

    }
}
