using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TalvoLio.Helpers.Cryptography
{
    /// <summary>
    /// Symmetric string encryption with a fixed password and salt. Output from Encrypt can be read
    /// only by Decrypt with these same constants.
    /// </summary>
    public static class Crypto
    {
        #region Constants

        /// <summary>
        /// Salt used for deriving the key and the initialization vector.
        /// </summary>
        private static readonly char[] salt = { 'S', 'A', 'L', 'T', '_', 'P', 'L', 'A', 'C', 'E', 'H', 'O', 'L', 'D', 'E', 'R' };

        private static readonly string password = "PASSWORD_PLACEHOLDER";

        #endregion

        #region Public Methods

        /// <summary>
        /// Encrypts a given string.
        /// </summary>
        /// <param name="str">String to be encrypted.</param>
        /// <returns>Encrypted string.</returns>
        public static string Encrypt(string str)
        {
            // An empty string is rejected with the same ArgumentNullException as null.
            if (string.IsNullOrEmpty(str))
                throw new ArgumentNullException();

            using (var aes = new AesManaged())
            {
                // Each call builds a fresh derivation, so the bytes drawn below are the same on
                // every call.
                var rfc = new Rfc2898DeriveBytes(password, Encoding.UTF8.GetBytes(salt));
                aes.Key = rfc.GetBytes(16);
                aes.IV = new PasswordDeriveBytes(Encoding.UTF8.GetBytes(password), Encoding.UTF8.GetBytes(salt)).GetBytes(16);

                // This key is the second 16 bytes drawn from rfc, not aes.Key, which took the
                // first 16. Decrypt must draw in exactly the same order, or it will not reproduce
                // the key.
                var encryptor = aes.CreateEncryptor(rfc.GetBytes(16), aes.IV);

                // The result is Base64 text of the cipher bytes. Decrypt expects exactly this
                // form.
                var result = Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(str), encryptor));
                encryptor.Dispose();

                return result;
            }
        }

        /// <summary>
        /// Decrypts a given string. Return the original string.        
        /// </summary>
        /// <param name="str">String to be decrypted.</param>
        /// <returns>Decrypted string = the original string.</returns>
        public static string Decrypt(string str)
        {
            if (string.IsNullOrEmpty(str))
                throw new ArgumentNullException();

            using (var aes = new AesManaged())
            {
                var rfc = new Rfc2898DeriveBytes(password, Encoding.UTF8.GetBytes(salt));
                aes.Key = rfc.GetBytes(16);
                aes.IV = new PasswordDeriveBytes(Encoding.UTF8.GetBytes(password), Encoding.UTF8.GetBytes(salt)).GetBytes(16);

                var decryptor = aes.CreateDecryptor(rfc.GetBytes(16), aes.IV);

                var result = Encoding.UTF8.GetString(Transform(Convert.FromBase64String(str), decryptor));
                decryptor.Dispose();

                return result;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Performs encryption and decryption.
        /// </summary>
        /// <param name="input">Byte array representing a string to be encrypted or decrypted.</param>
        /// <param name="transform">Encryption or decrypten method.</param>
        /// <returns>Byte array which represents a character vector that should be encrypted or decrypted.</returns>
        private static byte[] Transform(byte[] input, ICryptoTransform transform)
        {
            byte[] result;

            using (MemoryStream memStreamToUse = new MemoryStream())
            {
                using (CryptoStream cryptoStreamToUse = new CryptoStream(memStreamToUse, transform, CryptoStreamMode.Write))
                {
                    cryptoStreamToUse.Write(input, 0, input.Length);
                    // FlushFinalBlock must run before ToArray, or the padded last block is missing
                    // from the result.
                    cryptoStreamToUse.FlushFinalBlock();
                    result = memStreamToUse.ToArray();
                }
            }
            return result;
        }

        #endregion
    }
}
