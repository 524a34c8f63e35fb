/*
 * Holds one shared License instance that checks base64 license strings against every registered
 * license entity type, using the embedded verification key. ValidateLicense leaves its parsed
 * result in LicenseEntity. The Licenses property depends on reading that value right after each
 * call, so the two steps must run in that order on the shared instance. CreateLicenseRequest
 * builds a device-ID request string for one application and copies it to the clipboard.
 */
using QLicense;
using QLicense.Windows.Controls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ac.aControl.Properties;

namespace ac.aControl.Classes.Config
{
    public class License
    {
        public static License _license;

        private License() { }

        /// <summary>
        /// Creates the instance on first access and returns the same one afterwards.
        /// </summary>
        public static License GetInstance
        {
            get
            {
                if (_license == null)
                    _license = new License();
                return _license;
            }
        }

        public LicenseEntity LicenseEntity { get; set; }

        /// <summary>
        /// Get a list of all available licenses
        /// </summary>
        public static List<LicenseEntity> Licenses
        {
            get
            {
                var licenses = new List<LicenseEntity>();

                // Returns an empty list when the license directory check fails; otherwise every
                // file in the Licenses folder is read, and only the files that validate are added.
                if (AppConfig.GetInstance.CheckLicenseDir())
                {
                    var licensesPath = Controls.Filesystem.ApplicationDataPath() + Program.PathSep + "Licenses";
                    var licenseFiles = Directory.GetFiles(licensesPath);
                    foreach (var licenseFile in licenseFiles)
                    {
                        var file = new FileInfo(licenseFile);
                        var license = File.ReadAllText(file.FullName);
                        var licensed = License.GetInstance.ValidateLicense(license);
                        if (licensed)
                        {
                            // Reads the entity stored by the ValidateLicense call just before;
                            // reading it without validating first would return the previous file's
                            // result.
                            var theLic = License.GetInstance.LicenseEntity;
                            licenses.Add(theLic);
                        }
                    }
                }
                return licenses;
            }
        }

        /// <summary>
        /// Validate a license key against all known license types
        /// </summary>
        /// <param name="license"></param>
        /// <returns></returns>
        public bool ValidateLicense(string license)
        {
            LicenseActivateControl licenseActivate = new LicenseActivateControl();

            // Stops at the first entity type whose parse reports VALID; otherwise every type is
            // tried and false is returned.
            foreach (var app in Licensing.EntityTypes.LicenseEntities)
            {
                var licensing = Licensing.EntityTypes.LicenseEntities[app.Key];

                licenseActivate.CertificatePublicKeyData = Resources.LicenseVerify;
                licenseActivate.AppName = app.Key;
                licenseActivate.LicenseObjectType = licensing.GetType();

                // A blank key is logged and skipped once per registered type, so it always ends in
                // false.
                if (string.IsNullOrWhiteSpace(license))
                {
                    Logger.LogInfo("License", "IsNullOrWhiteSpace: "+license);
                    continue;
                }

                LicenseStatus licenseStatus;
                string confirmationMessage;

                // Overwrites LicenseEntity on every attempt, so after a false result it holds
                // whatever the last type's parse produced.
                LicenseEntity = LicenseHandler.ParseLicenseFromBASE64String(licenseActivate.LicenseObjectType, license.Trim(), licenseActivate.CertificatePublicKeyData, out licenseStatus, out confirmationMessage);
                if (licenseStatus == LicenseStatus.VALID)
                    return true;
            }
            return false;
        }



        /// <summary>
        /// Returns an empty string, and leaves the clipboard untouched, when appName is not a
        /// registered type.
        /// </summary>
        public string CreateLicenseRequest(string appName, List<string> args = null)
        {
            string uid = "";
            LicenseActivateControl licenseActivate = new LicenseActivateControl();
            if (Licensing.EntityTypes.LicenseEntities.ContainsKey(appName))
            {
                var licensing = Licensing.EntityTypes.LicenseEntities[appName];

                licenseActivate.CertificatePublicKeyData = Resources.LicenseVerify;
                licenseActivate.AppName = appName;
                licenseActivate.LicenseObjectType = licensing.GetType();

                // Get the deviceID
                uid = licenseActivate.ShowUID();

                // Extra values are joined with '#', so device ID U with args a and b becomes
                // U#a#b, and the clipboard receives appName#U#a#b.
                if (args != null && args.Count > 0)
                {
                    foreach (var arg in args)
                        uid += "#" + arg;
                }

                // save the uid to the clipboard so we can paste it somewhere
                Clipboard.SetText(appName +"#"+uid);


            }
            return uid;
        }
    }
}
