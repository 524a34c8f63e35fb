// Stand-in for the outside library QLicense (no registry serves it). A licence is the Base64 text of
// an XML document: the XML serialization of a LicenseEntity type, signed by the issuer with an
// enveloped XML signature (RSA). A licence is VALID only when that signature checks against the
// public key of the issuer's certificate, it holds the expected licence type and it is bound to this
// machine's UID. Issuing licences is not part of this library.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace QLicense
{
    public static class LicenseHandler
    {
        /// <summary>
        /// Parses a Base64 licence of the given LicenseEntity type and checks its signature against
        /// the certificate. Returns the entity when the status is VALID, else null.
        /// </summary>
        public static LicenseEntity ParseLicenseFromBASE64String(Type licenseObjType, string licenseString, byte[] certPubKeyData,
            out LicenseStatus licStatus, out string validationMsg)
        {
            licStatus = LicenseStatus.INVALID;
            validationMsg = "Invalid license";
            if (licenseObjType == null || string.IsNullOrWhiteSpace(licenseString) || certPubKeyData == null || certPubKeyData.Length == 0)
                return null;
            try
            {
                var document = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (var reader = XmlReader.Create(new StringReader(Encoding.UTF8.GetString(Convert.FromBase64String(licenseString.Trim()))), settings))
                    document.Load(reader);

                var signatures = document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
                if (signatures.Count != 1 || signatures[0].ParentNode != document.DocumentElement)
                {
                    validationMsg = "The license is not signed";
                    return null;
                }
                var signedXml = new SignedXml(document);
                signedXml.LoadXml((XmlElement)signatures[0]);
                // Only a signature over the whole document counts.
                if (signedXml.SignedInfo.References.Count != 1 || ((Reference)signedXml.SignedInfo.References[0]).Uri != "")
                {
                    validationMsg = "The license signature does not cover the license";
                    return null;
                }
                using (var certificate = new X509Certificate2(certPubKeyData))
                using (RSA key = certificate.GetRSAPublicKey())
                {
                    if (key == null || !signedXml.CheckSignature(key))
                    {
                        validationMsg = "The license signature is not valid";
                        return null;
                    }
                }

                var serializer = new XmlSerializer(licenseObjType);
                var entity = serializer.Deserialize(new XmlNodeReader(document.DocumentElement)) as LicenseEntity;
                if (entity == null)
                {
                    validationMsg = "The license is not of type " + licenseObjType.Name;
                    return null;
                }
                if (entity.UID != GenerateUID())
                {
                    validationMsg = "The license is issued for another machine";
                    return null;
                }
                licStatus = LicenseStatus.VALID;
                validationMsg = "";
                return entity;
            }
            catch (Exception ex)
            {
                validationMsg = "Invalid license: " + ex.Message;
                return null;
            }
        }

        /// <summary>
        /// This machine's UID: a hash of the operating system's machine id (Windows MachineGuid,
        /// /etc/machine-id elsewhere) and the machine name, as five groups of four hex digits.
        /// </summary>
        public static string GenerateUID()
        {
            string machineId = null;
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    using (var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
                        machineId = key?.GetValue("MachineGuid") as string;
                }
                else if (File.Exists("/etc/machine-id"))
                {
                    machineId = File.ReadAllText("/etc/machine-id").Trim();
                }
            }
            catch (Exception)
            {
                machineId = null;
            }
            using (var sha = SHA256.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes((machineId ?? "") + "|" + Environment.MachineName));
                var uid = new StringBuilder();
                for (int i = 0; i < 10; i++)
                {
                    if (i > 0 && i % 2 == 0)
                        uid.Append('-');
                    uid.Append(hash[i].ToString("X2"));
                }
                return uid.ToString();
            }
        }
    }
}
