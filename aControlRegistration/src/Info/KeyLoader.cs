/*
 * Reads a Rijndael-encrypted key file and fills the hardware key, software key, serial number and
 * registered name from its entries. If the file does not exist, all four stay empty strings.
 */
using System;
using System.IO;
using ac.aControl.Registration.Encryption;

namespace ac.aControl.Registration.Info
{
    internal class KeyLoader
    {
        public KeyLoader(string path)
        {
            ProductSerial = string.Empty;
            HWKey = string.Empty;
            SWKey = string.Empty;
            RegisteredName = string.Empty;

            string filename = path;
            if (File.Exists(filename))
            {
                SecStreamCryptor rinjdaelCryptor = new SecStreamCryptor();
                StreamReader streamReader = new StreamReader(rinjdaelCryptor.DecryptStream(filename));
                string sEncryptedText = streamReader.ReadToEnd();
                streamReader.Close();

                // Entries are separated by the character with code 2 and take the form name=value.
                // Unknown names are skipped, and only the text between the first and second '=' is
                // kept, so "User=a=b" gives "a".
                string[] delimStr = sEncryptedText.Split(Convert.ToChar(2).ToString().ToCharArray());
                foreach (string sKeyList in delimStr)
                {
                    string[] keyList = sKeyList.Split("=".ToCharArray());
                    if (keyList.Length > 0)
                    {
                        switch (keyList[0].Trim())
                        {
                            case "HWKey": HWKey = keyList[1].Trim(); break;
                            case "SWKey": SWKey = keyList[1].Trim(); break;
                            case "Serial": ProductSerial = keyList[1].Trim(); break;
                            case "User": RegisteredName = keyList[1].Trim(); break;
                        }
                    }
                }
            }
        }

        public string HWKey { get; set; }
		public string SWKey { get; set; }
		public string RegisteredName { get; set; }
		public string ProductSerial { get; set; }
	}
}
