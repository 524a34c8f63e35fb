/*
 * Signs and checks log XML files with an enveloped XML digital signature from an RSA key kept in a
 * named CSP key container, so a file signed by one process can be verified later by another using
 * the same container. PersistLog calls VerifyXML before appending and SignXml after saving.
 * Signing reloads the file with whitespace preserved, appends one Signature element to the root
 * and saves it again. Both file-level methods return true without doing anything when SignActive
 * is false or the directory separator is '/'.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Text;
using ac.aControl;

namespace ac.Controls
{
	public class XMLSign
	{
		/// <summary>
		/// Set after a run of SetupSignedXMLUser finishes without an exception.
		/// </summary>
		private static bool setupSignedXMLUsercompleted;

        public static bool SignActive = true;

		public static bool SignXml(string sFileName)
		{
			// Mono uses its own fork of the mscorlib. This fork causes weird exceptions on Posix systems, therefor let's do this on Wndows for the moment
            if (!SignActive || Global.LinuxOS)
                return true;

            try
            {
                var cp = new CspParameters();
                cp.KeyContainerName = "XML_DSIG_RSA_KEY";

                // Creates the key in the named container on first use and reuses it afterwards;
                // VerifyXML opens the same container.
                var rsa = new RSACryptoServiceProvider(cp);

                // Text matching a version-specific pattern is removed from the file on disk before
                // loading; the file is rewritten only if something matched.
                StripIllegalXMLChars(sFileName, "1.0");

                var xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                // Whitespace is preserved here and in VerifyXML, so the content that is signed and
                // the content that is verified are the same.
                xmlDoc.PreserveWhitespace = true;
                xmlDoc.Load(sFileName);

                SignXml(xmlDoc, rsa);

                Application.DoEvents();
                Thread.Sleep(1);
                xmlDoc.Save(sFileName);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, sFileName, "SignXML");
                return false;
            }
		}

        private static void StripIllegalXMLChars(string filePath, string XMLVersion)
        {
            string xmlText = File.ReadAllText(filePath, Encoding.UTF8);
            string regexFind = string.Empty;

            switch (XMLVersion)
            {
                case "1.0":
                    regexFind = @"#x((10?|[2-F])FFF[EF]|FDD[0-9A-F]|7F|8[0-46-9A-F]9[0-9A-F])";
                    break;

                case "1.1":
                    regexFind = @"#x((10?|[2-F])FFF[EF]|FDD[0-9A-F]|[19][0-9A-F]|7F|8[0-46-9A-F]|0?[1-8BCEF])";
                    break;

                default:
                    // Any version other than 1.0 or 1.1 throws, and SignXml catches and logs it.
                    throw new Exception("Error: Invalid XML Version!");
            }

            var xmlRegex = new Regex(regexFind, RegexOptions.IgnoreCase);

            if (xmlRegex.IsMatch(xmlText))
            {
                xmlText =  xmlRegex.Replace(xmlText, string.Empty);
                File.WriteAllText(filePath, xmlText, Encoding.UTF8);
            }
            xmlText = string.Empty;
        }

	    public static void SignXml(XmlDocument xmlDoc, RSA Key)
		{
			// Check arguments.
			if (xmlDoc == null)
				throw new ArgumentException("xmlDoc");
			if (Key == null)
				throw new ArgumentException("Key");

            var signedXml = new SignedXml(xmlDoc);
	        signedXml.SigningKey = Key;

            var reference = new Reference();
            // An empty URI references the whole document, and the enveloped transform leaves the
            // Signature element out of the digest, so the signature can sit inside the document it
            // signs.
            reference.Uri = "";
            var env = new XmlDsigEnvelopedSignatureTransform();
            reference.AddTransform(env);

            signedXml.AddReference(reference);

            signedXml.ComputeSignature();

			XmlElement xmlDigitalSignature = signedXml.GetXml();

            // The signature becomes the last child of the root, which is why PersistLog removes it
            // before adding entries.
            xmlDoc.DocumentElement.AppendChild(xmlDoc.ImportNode(xmlDigitalSignature, true));    
		}

		public static bool VerifyXML(string sFileName)
		{
            if (!SignActive || Global.LinuxOS)
                return true;

			SetupSignedXMLUser();

		    bool blnResult = false;
            try
            {
                // A file that cannot be read or parsed gives false rather than an exception; the
                // error is logged.
                string Xml = File.ReadAllText(sFileName);
                var cp = new CspParameters();
                cp.KeyContainerName = "XML_DSIG_RSA_KEY";

                var rsa = new RSACryptoServiceProvider(cp);

                XmlDocument xmlDoc = null;

                xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.PreserveWhitespace = true;

                xmlDoc.LoadXml(Xml);

                blnResult = VerifyXml(xmlDoc, rsa);
                xmlDoc = null;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, "", "SignXML");
            }
            return blnResult;
		}

		public static bool VerifyXml(XmlDocument Doc, RSA Key)
		{
			if (Doc == null) return false;
            if (Key == null) return false;

			var signedXml = new SignedXml(Doc);

			XmlNodeList nodeList = Doc.GetElementsByTagName("Signature");
            // Zero Signature elements, or more than one, fails verification.
            if (!(nodeList.Count > 0)) return false;
            if (!(nodeList.Count < 2)) return false;

            signedXml.LoadXml((XmlElement)nodeList[0]);

            return signedXml.CheckSignature(Key);
            
		}

	    public static void SetupSignedXMLUser()
		{
			try
			{
				if (!setupSignedXMLUsercompleted)
				{
					// Get DefaultOIDs
					Type cryptoConfigType = typeof (CryptoConfig);
					BindingFlags bindingFlags = BindingFlags.Static | BindingFlags.NonPublic;
					PropertyInfo pi = cryptoConfigType.GetProperty("DefaultOidHT", bindingFlags);
					object defaultOidHT = pi.GetValue(null, null);

					FieldInfo defaultOidsFi = cryptoConfigType.GetField("defaultOidHT", bindingFlags);
					var defaultOids = defaultOidsFi.GetValue(null) as Hashtable;

					if (defaultOids != null)
					{
						// A copy is enumerated because adding to a Hashtable while enumerating it
						// throws; each value is added as its own key when absent.
						var oids = new Hashtable(defaultOids);
						foreach (DictionaryEntry ht in oids)
							if (!defaultOids.ContainsKey(ht.Value))
								defaultOids.Add(ht.Value, ht.Value);
					}
				}
				// An exception, for example when the non-public member is not found, is logged and
				// leaves the flag false, so the next call tries again.
				setupSignedXMLUsercompleted = true;
			}

			catch (Exception ex)
			{
                Logger.Log(ex, "", "SignXML");
			}
		}
	}
}
