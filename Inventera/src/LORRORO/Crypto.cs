using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;


namespace LORRORO
{
    /// <summary>
    /// Ciphertext layout, base64-encoded: a 4-byte IV length in machine byte order, then the IV,
    /// then the AES output. With a 16-byte IV the header is 20 bytes.
    /// </summary>
    public class Crypto
    {

        /// <summary>
        /// Encrypt and decrypt must use the same salt and secret, or the derived keys differ.
        /// </summary>
        private static readonly byte[] _salt = Encoding.UTF8.GetBytes("<pepper-salt>");

        public const string SharedSecret = "<shared-secret>";
        /// <summary>
        /// Decrypt returns text after this prefix unchanged. Encrypt never adds it.
        /// </summary>
        public const string PlainTextMarker = "###PlainText!!!";

        //
        // AES + PBKDF2 encrypted strings
        //

        public static string EncryptStringAES(string plainText, string sharedSecret = null, bool acceptEmptyText = true)
        {
            // Null or empty input returns an empty string rather than ciphertext when
            // acceptEmptyText is true.
            if (string.IsNullOrEmpty(plainText))
            {
                if (acceptEmptyText)
                {
                    // It could be an empty password etc... no encryption...
                    return string.Empty;
                }

                throw new ArgumentNullException("cipherText");
            }


            string outStr = null;                       // Encrypted string to return
            Aes aesAlg = null;                          // Aes object used to encrypt the data.

            try
            {
                // generate the key from the shared secret and the salt
                Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret ?? SharedSecret, _salt);

                // Create an Aes object
                aesAlg = Aes.Create();
                // Default AES key size is 256 bits, so 32 bytes are taken from PBKDF2 with the
                // library's default iteration count and hash. Both methods must derive the key the
                // same way.
                aesAlg.Key = key.GetBytes(aesAlg.KeySize / 8);

                // Create an encryptor to perform the stream transform.
                ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                // Create the streams used for encryption.
                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    // prepend the IV
                    msEncrypt.Write(BitConverter.GetBytes(aesAlg.IV.Length), 0, sizeof(int));
                    // A random IV per call means equal plaintexts encrypt differently. The IV must
                    // precede the data for ReadByteArray.
                    msEncrypt.Write(aesAlg.IV, 0, aesAlg.IV.Length);
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            swEncrypt.Write(plainText);
                        }
                    }
                    // Read only after the CryptoStream is disposed, which flushes the final padded
                    // block.
                    outStr = Convert.ToBase64String(msEncrypt.ToArray());
                }
            }
            finally
            {
                // Clear the Aes object.
                if (aesAlg != null)
                    aesAlg.Clear();
            }

            // Return the encrypted bytes from the memory stream.
            return outStr;

        }

        public static string DecryptStringAES(string cipherText, string sharedSecret = null, bool acceptEmptyText = true)
        {
            if (string.IsNullOrEmpty(cipherText))
            {
                if (acceptEmptyText)
                {
                    // It could be an empty password etc... no encryption...
                    return string.Empty;
                }
                throw new ArgumentNullException("cipherText");
            }

            // Checked before base64 decoding, so marked plain text never reaches the cipher.
            if (cipherText.StartsWith(Crypto.PlainTextMarker))
            {
                return cipherText.Substring(Crypto.PlainTextMarker.Length);
            }

            // Declare the Aes object
            // used to decrypt the data.
            Aes aesAlg = null;

            // Declare the string used to hold
            // the decrypted text.
            string plaintext = null;

            try
            {
                // generate the key from the shared secret and the salt
                Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret ?? SharedSecret, _salt);

                // Create the streams used for decryption.                
                byte[] bytes = Convert.FromBase64String(cipherText);
                using (MemoryStream msDecrypt = new MemoryStream(bytes))
                {
                    // Create an Aes object
                    // with the specified key and IV.
                    aesAlg = Aes.Create();
                    // The key is set before the IV is read, matching the encrypt side's derivation
                    // order.
                    aesAlg.Key = key.GetBytes(aesAlg.KeySize / 8);
                    // Get the initialization vector from the encrypted stream
                    aesAlg.IV = ReadByteArray(msDecrypt);

                    // Create a decrytor to perform the stream transform.
                    ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);


                    // The stream position is now just past the IV, so only ciphertext is
                    // decrypted.
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {
                            // Read the decrypted bytes from the decrypting stream
                            // and place them in a string.
                            plaintext = srDecrypt.ReadToEnd();
                        }
                    }
                }
            }
            finally
            {
                // Clear the Aes object.
                if (aesAlg != null)
                    aesAlg.Clear();
            }

            return plaintext;

        }

        /// <summary>
        /// Reads a 4-byte length followed by that many bytes. A short stream throws, and a negative
        /// length makes the allocation throw.
        /// </summary>
        private static byte[] ReadByteArray(Stream s)
        {
            byte[] rawLength = new byte[sizeof(int)];
            // A single Read call is enough for a MemoryStream, which returns all requested bytes
            // that remain.
            if (s.Read(rawLength, 0, rawLength.Length) != rawLength.Length)
            {
                throw new SystemException("Stream did not contain properly formatted byte array");
            }

            byte[] buffer = new byte[BitConverter.ToInt32(rawLength, 0)];
            if (s.Read(buffer, 0, buffer.Length) != buffer.Length)
            {
                throw new SystemException("Did not read byte array properly");
            }

            return buffer;
        }
    }
}
