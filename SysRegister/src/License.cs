/*
 * Manages the program's license files. It resolves a shared data folder and makes sure it has a
 * Licenses subfolder. It checks BASE64 license strings against each known entity type using an
 * embedded public key, and saves the ones that pass as AppName_UID.lic files. Checking goes
 * through one shared instance whose LicenseEntity property is overwritten on every parse attempt,
 * so callers read it right after ValidateLicense returns true. Licenses rescans the folder on each
 * read, and RegisteredPrinterLicenses takes its count from that scan.
 */
using Tortalin.aControl.License;
using QLicense;
using QLicense.Windows.Controls;
using SysRegister.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SysRegister
{
    public class License
    {
        public const string ProgramName = "aDesign";

        /// <summary>
        /// The private constructor means instances can only come from GetInstance.
        /// </summary>
        private License(){}

        public static License _license;

        /// <summary>
        /// Creates the shared instance on the first read and returns that same object on every
        /// later read.
        /// </summary>
        public static License GetInstance
        {
            get
            {
                if (_license == null)
                {
                    _license = new License();
                }
                return _license;
            }
        }

        /// <summary>
        /// Set by ValidateLicense on each parse attempt, including failed ones, so it only holds a
        /// checked entity right after a true result.
        /// </summary>
        public LicenseEntity LicenseEntity { get; set; }
        /// <summary>
        /// Cached data folder; once it is non-empty, ApplicationDataPath returns it without working
        /// the path out again.
        /// </summary>
        public static string DataPathCommon { get; set; }
        public static string DataPath { get; set; }
        /// <summary>
        /// Rescans every file in the Licenses folder on each read and keeps only those that pass
        /// validation; returns an empty list when the folder cannot be created.
        /// </summary>
        public static List<LicenseEntity> Licenses
        {
            get
            {
                var licenses = new List<LicenseEntity>();
                if (CheckLicenseDir())
                {
                    //ライセンスディレクトリを参照してファイルを取得し調べる。
                    var rootPath = ApplicationDataPath();
                    var licDir = rootPath + Path.DirectorySeparatorChar + "Licenses";
                    string[] allfile = System.IO.Directory.GetFiles(licDir);
                    foreach (string s in allfile)
                    {
                        var file = new System.IO.FileInfo(s);
                        var licenseFile = System.IO.File.ReadAllText(file.FullName);

                        // The entity is taken at once because validating the next file overwrites
                        // LicenseEntity.
                        var _instance = License.GetInstance;
                        if (_instance.ValidateLicense(licenseFile))
                        {
                            var le = _instance.LicenseEntity;
                            licenses.Add(le);
                        }
                    }
                }
                return licenses;
            }
        }

        #region check license folder

        public static bool IsWinVistaOrHigher()
        {
            OperatingSystem OS = Environment.OSVersion;
            // True for the NT platform with a major version of 6 or higher.
            return (OS.Platform == PlatformID.Win32NT) && (OS.Version.Major >= 6);
        }

        /// <summary>
        /// On the first call, uses the startup folder, or on Vista and later CommonApplicationData,
        /// then Tortalin, then the program name, and caches the result in DataPathCommon.
        /// </summary>
        public static string ApplicationDataPath()
        {
            string folderPath;
            if (String.IsNullOrEmpty(DataPathCommon))
            {
                folderPath = Application.StartupPath;

                if (IsWinVistaOrHigher())
                {
                    folderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + Path.DirectorySeparatorChar + "Tortalin" + Path.DirectorySeparatorChar + ProgramName;
                }
                DataPathCommon = folderPath;
            }
            else
            {
                folderPath = DataPathCommon;
            }

            try
            {
                // The License.key copy only happens when this call creates the folder, so a key
                // placed in the startup folder later is not copied.
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                    if (!File.Exists(folderPath + Path.DirectorySeparatorChar + "License.key"))
                    {
                        //folderPathにライセンスキーファイルがなかったら起動パスのライセンキーファイルを探し、
                        //見つかったらそれをコピーする。
                        if (File.Exists(Application.StartupPath + Path.DirectorySeparatorChar + "License.key"))
                        {
                            File.Copy(Application.StartupPath + Path.DirectorySeparatorChar + "License.key", folderPath + Path.DirectorySeparatorChar + "License.key");
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Errors from creating the folder or copying are logged, and the path is still
                // returned, so callers may get a folder that does not exist.
                Tortalin.Common.Logging.Logger.Log(ee, "", "Licennse");
            }
            return folderPath;
        }

        /// <summary>
        /// Returns true when the Licenses subfolder already exists or was just created; on an
        /// exception it shows the message, logs it and returns false.
        /// </summary>
        public static bool CheckLicenseDir()
        {
            try
            {
                var rootPath = ApplicationDataPath();
                var licDir = rootPath + Path.DirectorySeparatorChar + "Licenses";
                if (!Directory.Exists(licDir))
                {
                    Directory.CreateDirectory(licDir);
                }
                return true;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
                Tortalin.Common.Logging.Logger.LogInfo(ee?.ToString() + ": " + "CheckLicenseDir",
                        new Dictionary<string, object> { { "type", "ClientAccessLicenses" }, { "topic", ee } });
            }
            return false;
        }
        #endregion

        /// <summary>
        /// プリンタライセンスの個数を返す
        /// </summary>

        public static int RegisteredPrinterLicenses()
        {
            // The type match is exact, so only entities whose runtime type is aDesign count, and
            // the first one found decides the result.
            foreach (LicenseEntity ii in Licenses)
            {
                if (ii.GetType() == typeof(aDesign))
                {
                    return ((aDesign)ii).PrinterLicenses;
                }
            }
            // With no valid aDesign license, one printer license is assumed.
            return 1;
        }

        /// <summary>
        /// Checks the text and writes it to AppName_UID.lic, replacing any file with that name;
        /// unlike the FileInfo overload, it shows no message.
        /// </summary>
        public static bool InstallLicense(string license)
        {
            if (CheckLicenseDir())
            {
                var rootPath = ApplicationDataPath();
                var licDir = rootPath + Path.DirectorySeparatorChar + "Licenses";
                var _instance = License.GetInstance;
                if (_instance.ValidateLicense(license))
                {
                    var le = _instance.LicenseEntity;
                    // The entity must be read right after validation because the next
                    // ValidateLicense call replaces it.
                    File.WriteAllText(licDir + Path.DirectorySeparatorChar + le.AppName + "_" + le.UID + ".lic", license);
                    return true;
                }
            }
            return false;
        }

        public static bool InstallLicense(FileInfo fileInfo)
        {
            if (CheckLicenseDir())
            {
                var rootPath = ApplicationDataPath();
                var licDir = rootPath + Path.DirectorySeparatorChar + "Licenses";
                var licenseFile = System.IO.File.ReadAllText(fileInfo.FullName);
                var _instance = License.GetInstance;
                if (_instance.ValidateLicense(licenseFile))
                {
                    var le = _instance.LicenseEntity;
                    string srcFileName = fileInfo.FullName;
                    string dstFileName = licDir + Path.DirectorySeparatorChar + le.AppName + "_" + le.UID + ".lic";

                    // Overwrites an existing file, so installing the same license again replaces
                    // its file.
                    System.IO.File.Copy(srcFileName, dstFileName, true);
                    MessageBox.Show("License file installed: " + le.AppName + Environment.NewLine + Environment.NewLine + le.UID);
                    return true;
                }
            }
            // Shown both when validation fails and when the Licenses folder cannot be created.
            MessageBox.Show("Invalid license file: " + fileInfo.FullName);
            return false;
        }

        /// <summary>
        /// 入力されたライセンスキー情報が正しいか検証を行い
        /// 正しかった場合さらにライセンス情報に格納する。
        /// </summary>
        /// <param name="license"></param>
        public bool ValidateLicense(string license)
        {
            // Tries each known entity type in turn with the embedded public key; the first type
            // that parses with VALID status makes the method return true.
            var ctrl = new LicenseActivateControl();
            foreach (var item in EntityTypes.LicenseEntities)
            {
                var entity = EntityTypes.LicenseEntities[item.Key];
                ctrl.CertificatePublicKeyData = Resources.licenseverify;
                ctrl.AppName = item.Key;
                ctrl.LicenseObjectType = entity.GetType();
                // Null, empty or whitespace input fails this test, is logged once for each entity
                // type, and the method then returns false.
                if (license != null && license.ToString() != "" && !string.IsNullOrEmpty(license) && !string.IsNullOrWhiteSpace(license))
                {
                    var status = LicenseStatus.UNDEFINED;
                    var message = string.Empty;
                    // The result is assigned before the status is checked, so a failed parse still
                    // replaces LicenseEntity.
                    LicenseEntity = LicenseHandler.ParseLicenseFromBASE64String(ctrl.LicenseObjectType, license.Trim(),
                        ctrl.CertificatePublicKeyData, out status, out message);

                    if (status != LicenseStatus.VALID)
                        continue;
                    return true;
                }
                else
                {
                    Tortalin.Common.Logging.Logger.LogInfo("License",
                            new Dictionary<string, object> { { "o", "IsNullOrWhiteSpace: " + license } } );
                }
            }
            return false;
        }

        /// <summary>
        /// For a known appName, gets the UID from the control and appends each extra argument after
        /// a '#'; for example, UID U with args a and b gives U#a#b, and the clipboard receives
        /// appName#U#a#b. An unknown name returns an empty string and leaves the clipboard
        /// unchanged.
        /// </summary>
        public string CreateLicenseRequest(string appName, List<string> args = null)
        {
            var uid = "";
            var ctrl = new LicenseActivateControl();
            if (EntityTypes.LicenseEntities.ContainsKey(appName))
            {
                var entity = EntityTypes.LicenseEntities[appName];
                ctrl.CertificatePublicKeyData = Resources.licenseverify;
                ctrl.AppName = appName;
                ctrl.LicenseObjectType = entity.GetType();
                uid = ctrl.ShowUID();
                if (args != null && args.Count > 0)
                {
                    foreach (var i in args)
                    {
                        uid = uid + "#" + i;
                    }
                }
                Clipboard.SetText(appName + "#" + uid);
            }
            return uid;
        }
    }
}
