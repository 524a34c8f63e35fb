/*
 * Turns strings into Base64 ciphertext and back with TripleDES, and wraps files in Rijndael
 * encrypting or decrypting streams. The TripleDES methods encode text as UTF-16 and write it
 * through a CryptoStream into a MemoryStream, then Base64 the result. Decryption reverses each
 * step, so it needs the same key and IV that the encryption used. SecStreamCryptor sets one
 * Rijndael key and IV in its constructor, and every stream it returns uses that pair.
 */
using System.Security.Cryptography;
using System;
using System.IO;
using System.Text;

namespace ac.aControl.Registration.Encryption
{
	/// <summary>
	/// Za kriptiranje v aControl
	/// </summary>
	public class TripleDESEncryption
	{
		#region coding methods --------------------------------
		/// <summary>
        /// Schluessel auslesen und als byte uebergeben.
        /// </summary>
        public static string EncryptData(string data, out byte[] desKey, out byte[] desIV)
        {
            MemoryStream memStr = new MemoryStream();

            UnicodeEncoding uE = new UnicodeEncoding();
            byte[] messageBytes = uE.GetBytes(data);

            // A new provider carries its own random key and IV, and the parameterless
            // CreateEncryptor uses them. Both are handed out through desKey and desIV, and the
            // caller must keep them to decrypt the result.
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            CryptoStream cStream = new CryptoStream(memStr,
                                tdes.CreateEncryptor(),
                                CryptoStreamMode.Write);

            desKey = tdes.Key;
            desIV = tdes.IV;

            // Write the encrypted data to the underlying MemoryStream.
            cStream.Write(messageBytes, 0, messageBytes.Length);
            // Closing the CryptoStream writes the final padded block and also closes memStr.
            // MemoryStream.ToArray still returns the bytes after close.
            cStream.Close();
            memStr.Close();

            return Convert.ToBase64String(memStr.ToArray());
        }

        /// <summary>
        /// Fuer die Verschluesselung
        /// Verschluesselung der Daten
        /// </summary>
        public static string EncryptData(byte[] desKey, byte[] desIV, string data)
        {
            MemoryStream memStr = new MemoryStream();

            UnicodeEncoding uE = new UnicodeEncoding();
            byte[] messageBytes = uE.GetBytes(data);

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            // Uses the caller's key and IV, so DecryptData with the same pair reverses the result.
            CryptoStream cStream = new CryptoStream(memStr,
                                tdes.CreateEncryptor(desKey, desIV),
                                CryptoStreamMode.Write);

            // Write the encrypted data to the underlying MemoryStream.
            cStream.Write(messageBytes, 0, messageBytes.Length);
            cStream.Close();
            memStr.Close();

            return Convert.ToBase64String(memStr.ToArray());
        }

        /// <summary>
        /// Entschluesseln
        /// </summary>
        public static string DecryptData(string data, byte[] desKey, byte[] desIV)
        {
            MemoryStream memStr = new MemoryStream();

            UnicodeEncoding uE = new UnicodeEncoding();
            // The input must be Base64 ciphertext, and the decrypted bytes are read as UTF-16,
            // matching how EncryptData encoded the plain text.
            byte[] messageBytes = Convert.FromBase64String(data);

            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            CryptoStream cStream = new CryptoStream(memStr,
                                tdes.CreateDecryptor(desKey, desIV),
                                CryptoStreamMode.Write);

            // Write the decrypted data to the underlying MemoryStream.
            cStream.Write(messageBytes, 0, messageBytes.Length);
            cStream.Close();
            memStr.Close();

            return uE.GetString(memStr.ToArray());
        }

		#endregion
	}

	public class SecStreamCryptor
	{
        private readonly Rijndael RijAlg;
		private readonly string sIV = "IV_PLACEHOLDER";
		private readonly string sKey = "KEY_PLACEHOLDER";

        public SecStreamCryptor()
		{
			RijAlg = Rijndael.Create();
            // PadRight only lengthens, so a string of up to 16 ASCII characters becomes exactly 16
            // bytes, which is Rijndael's default 128-bit block size needed for the IV. The key is
            // built the same way.
            RijAlg.IV = Encoding.ASCII.GetBytes(sIV.PadRight(16, 'x'));
            RijAlg.Key = Encoding.ASCII.GetBytes(sKey.PadRight(16, 'x'));
			// Zero padding fills the last block with zero bytes, and decryption leaves them in
			// place, so readers may see trailing zero bytes after the real data.
			RijAlg.Padding = PaddingMode.Zeros;
		}

        public Stream EncryptStream(string fileName)
		{
			try
			{
                Stream fileStream = File.Open(fileName, FileMode.OpenOrCreate);
                // The caller owns the returned stream and must close it so that the final block is
                // written and the file is released.
                return new CryptoStream(fileStream, RijAlg.CreateEncryptor(), CryptoStreamMode.Write);
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", (object)this);
				// On any failure the error is logged and null is returned, so callers must check
				// for null before using the stream.
				return null;
			}
		}

        public Stream DecryptStream(string fileName)
		{
			try
			{
                Stream fileStream = File.Open(fileName, FileMode.Open, FileAccess.Read);
                return new CryptoStream(fileStream, RijAlg.CreateDecryptor(), CryptoStreamMode.Read);
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", (object)this);
				return null;
			}
		}
	}
}
