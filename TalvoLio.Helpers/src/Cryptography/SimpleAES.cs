using System;
using System.Security.Cryptography;
using System.Text;

namespace TalvoLio.Helpers.Cryptography
{
    /// <summary>
    /// Written for the build (no part held it; 045 ServiceController and 059 AuthorizationManager use
    /// it): two-way AES encryption of short strings with a key given as text. EncryptToString gives
    /// hexadecimal text (safe in a URL, as ServiceController puts it in a query string) and
    /// DecryptString reverses it; text that is not such a value decrypts to null.
    /// </summary>
    public class SimpleAES : IDisposable
    {
        private readonly ICryptoTransform encryptor;
        private readonly ICryptoTransform decryptor;
        private readonly Rijndael rijndael;

        public SimpleAES(string key)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(key);
            rijndael = Rijndael.Create();
            rijndael.Mode = CipherMode.CBC;
            rijndael.Padding = PaddingMode.PKCS7;
            using (var sha256 = SHA256.Create())
            {
                rijndael.Key = sha256.ComputeHash(keyBytes);
            }
            using (var md5 = MD5.Create())
            {
                rijndael.IV = md5.ComputeHash(keyBytes);
            }
            encryptor = rijndael.CreateEncryptor();
            decryptor = rijndael.CreateDecryptor();
        }

        public string EncryptToString(string text)
        {
            byte[] clearData = Encoding.UTF8.GetBytes(text);
            byte[] encryptedData = encryptor.TransformFinalBlock(clearData, 0, clearData.Length);
            return SimpleTripleDES.ByteArrayToHexaString(encryptedData);
        }

        public string DecryptString(string encryptedText)
        {
            try
            {
                byte[] encryptedData = SimpleTripleDES.StringToByteArray(encryptedText);
                byte[] clearData = decryptor.TransformFinalBlock(encryptedData, 0, encryptedData.Length);
                return Encoding.UTF8.GetString(clearData);
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is CryptographicException || ex is NullReferenceException)
            {
                return null;
            }
        }

        public void Dispose()
        {
            encryptor.Dispose();
            decryptor.Dispose();
            rijndael.Dispose();
        }
    }
}
