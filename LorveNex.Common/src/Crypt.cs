/*
 * Encrypts byte arrays with Rijndael under one process-wide 256-bit key, and encrypts XML elements
 * with a fresh AES-256 key wrapped by RSA. Callers set Passphrase and then read DefInstance, which
 * derives the key and builds a Crypt whose transforms capture that key. Encrypt and Decrypt on the
 * same instance reverse each other. XMLEncrypt swaps an element for an EncryptedData node naming
 * its RSA key, and XMLDecrypt maps that name to an RSA key to restore it.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

    public class Crypt
    {
        private static Crypt _defInstance;
        /// <summary>
        /// The 32-byte key is read by the constructor; DefInstance overwrites it from Passphrase,
        /// so a change affects only instances created afterwards.
        /// </summary>
        private static byte[] _key =
        {
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
        };
        /// <summary>
        /// Holds the passphrase the current key came from; DefInstance compares it to decide
        /// whether the cached instance is still valid.
        /// </summary>
        private static string _passphrase = "";
        private static RSACryptoServiceProvider _rsa;
        public static string KeyContainerName = "XML_RSA_KEY_LORVENEX";

        /// <summary>
        /// The 16-byte IV is one 128-bit block; every instance uses the same one, which lets
        /// Decrypt match Encrypt.
        /// </summary>
        private readonly byte[] _vector =
        {
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
        };

        private readonly ICryptoTransform _decryptorTransform;
        private readonly ICryptoTransform _encryptorTransform;

        /// <summary>
        /// Both transforms are built here from the key as it is now, so an instance keeps its key
        /// even after DefInstance replaces _key.
        /// </summary>
        public Crypt()
        {
            var cryptor = new RijndaelManaged {Padding = PaddingMode.PKCS7};
            _encryptorTransform = cryptor.CreateEncryptor(_key, _vector);
            _decryptorTransform = cryptor.CreateDecryptor(_key, _vector);
        }

        public static Crypt DefInstance
        {
            get
            {
                // A null Passphrase never equals the stored string, so while it is null each get
                // builds a new instance.
                if (_defInstance != null && _passphrase == Passphrase)
                    return _defInstance;

                // controllo passphrase e assegnazione key di default
                if (Passphrase != null && Passphrase.Length > 0)
                {
                    // Pads to 32 characters with '0' and keeps the first 32 UTF-8 bytes; "abc"
                    // becomes "abc" plus 29 '0' bytes, and longer or multi-byte passphrases are
                    // cut at 32 bytes.
                    _key = Encoding.UTF8.GetBytes(Passphrase.PadRight(32, '0')).Take(32).ToArray();
                    _passphrase = Passphrase;
                }

                return _defInstance = new Crypt();
            }

            set => _defInstance = value;
        }

        public static string Passphrase { get; set; }

        public static RSACryptoServiceProvider RSA
        {
            get
            {
                // Created once under KeyContainerName; the container persists the key pair, so
                // later runs using that name reuse it, and renaming afterwards has no effect.
                if (_rsa != null) return _rsa;
                var cParams = new CspParameters {KeyContainerName = KeyContainerName};
                _rsa = new RSACryptoServiceProvider(cParams);
                return _rsa;
            }
        }

        /// <summary>
        /// Returns a new random 32-byte key, the RijndaelManaged default of 256 bits.
        /// </summary>
        public static byte[] GenerateEncryptionKey()
        {
            var cryptor = new RijndaelManaged { Padding = PaddingMode.PKCS7 };
            cryptor.GenerateKey();
            return cryptor.Key;
        }

        public static byte[] GenerateEncryptionVector()
        {
            var cryptor = new RijndaelManaged { Padding = PaddingMode.PKCS7 };
            cryptor.GenerateIV();
            return cryptor.IV;
        }

        public byte[] Encrypt(byte[] bytes)
        {
            var memStream = new MemoryStream();
            var cryptStream = new CryptoStream(memStream, _encryptorTransform, CryptoStreamMode.Write);
            cryptStream.Write(bytes, 0, bytes.Length);
            // FlushFinalBlock appends PKCS7 padding, so output length rounds up to the next
            // 16-byte multiple: 20 bytes become 32, and 16 bytes also become 32.
            cryptStream.FlushFinalBlock();

            memStream.Position = 0;
            var result = new byte[memStream.Length];

            memStream.Read(result, 0, result.Length);
            cryptStream.Close();
            memStream.Close();
            return result;
        }

        public byte[] Decrypt(byte[] encryptedValue)
        {
            var memStream = new MemoryStream();
            var cryptStream = new CryptoStream(memStream, _decryptorTransform, CryptoStreamMode.Write);
            cryptStream.Write(encryptedValue, 0, encryptedValue.Length);
            // Strips the PKCS7 padding; a wrong key or truncated input makes this throw
            // CryptographicException.
            cryptStream.FlushFinalBlock();

            memStream.Position = 0;
            var result = new byte[memStream.Length];

            memStream.Read(result, 0, result.Length);
            memStream.Close();
            return result;
        }

        /// <summary>
        /// Encrypts only the first element with the tag name, under a fresh AES-256 key that is
        /// RSA-encrypted with PKCS#1 v1.5 and labelled with keyName.
        /// </summary>
        public static void XMLEncrypt(XmlDocument doc, string encryptionElement, string encryptionElementID,
            RSA alg, string keyName)
        {
            if (doc == null) throw new ArgumentNullException("doc");
            if (encryptionElement == null) throw new ArgumentNullException("encryptionElement");
            if (encryptionElementID == null) throw new ArgumentNullException("encryptionElementID");
            if (alg == null) throw new ArgumentNullException("alg");
            if (keyName == null) throw new ArgumentNullException("keyName");
            // Find the specified element in the XmlDocument object and create a new XmlElemnt object.
            var elementToEncrypt = (XmlElement)doc.GetElementsByTagName(encryptionElement)[0];
            if (elementToEncrypt == null) throw new XmlException("The specified element was not found");

            // Create a new instance of the RijndaelManaged class.  
            // This generates a new key and initialization vector (IV). 
            RijndaelManaged cryptor = null;
            try
            {
                cryptor = new RijndaelManaged
                {
                    Padding = PaddingMode.PKCS7,
                    KeySize = 256
                };

                // Encrypt the element.
                var eXml = new EncryptedXml();
                // false encrypts the whole element, tags included, rather than only its content.
                var encryptedElement = eXml.EncryptData(elementToEncrypt, cryptor, false);

                // Construct an EncryptedData object and populate it with the desired encryption information, 
                // including the encrypted data, key name, an encryption method, and the type.
                var encryptedData = new EncryptedData
                {
                    Type = EncryptedXml.XmlEncElementUrl,
                    Id = encryptionElementID,
                    EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncAES256Url)
                };

                // Create an EncryptedKey object so that you can add a CypherData object.
                var encryptedKey = new EncryptedKey();
                var rsaKeyEncrypted = EncryptedXml.EncryptKey(cryptor.Key, alg, false);
                encryptedKey.CipherData = new CipherData(rsaKeyEncrypted);

                // Specify the encryption method and specify the key information.
                encryptedKey.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncRSA15Url);
                // Links the encrypted key to the EncryptedData through its Id, so
                // encryptionElementID needs to be unique in the document.
                var reference = new DataReference {Uri = "#" + encryptionElementID};
                encryptedKey.AddReference(reference);

                // Add the encrypted key to the EncryptedData object.
                encryptedData.KeyInfo.AddClause(new KeyInfoEncryptedKey(encryptedKey));

                var kin = new KeyInfoName {Value = keyName};
                encryptedKey.KeyInfo.AddClause(kin);

                // Add the encrypted element data to the EncryptedData object.
                encryptedData.CipherData.CipherValue = encryptedElement;

                // Replace the element from the original XmlDocument object with the EncryptedData element.
                EncryptedXml.ReplaceElement(elementToEncrypt, encryptedData, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Clears the per-call AES key whether or not encryption succeeded.
                cryptor?.Clear();
            }
        }

        /// <summary>
        /// Decrypts every EncryptedData in the document in place; keyName must match the one given
        /// to XMLEncrypt so alg can unwrap the key.
        /// </summary>
        public static void XMLDecrypt(XmlDocument doc, RSA alg, string keyName)
        {
            if (doc == null) throw new ArgumentNullException("doc");
            if (alg == null) throw new ArgumentNullException("alg");
            if (keyName == null) throw new ArgumentNullException("keyName");

            var xmlDoc = new EncryptedXml(doc);
            xmlDoc.AddKeyNameMapping(keyName, alg);
            xmlDoc.DecryptDocument();
        }
    }
