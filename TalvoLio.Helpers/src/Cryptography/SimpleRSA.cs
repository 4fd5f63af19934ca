using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TalvoLio.Helpers.Cryptography
{
    /// <summary>
    /// RSA/AES exchange with the operators' gateways, by the key file paths the callers read from
    /// their settings (XML RSA keys). Written from its callers: the work is done by EncryptionHelper
    /// and MelveLioHelper, which hold the same steps for keys given as text.
    /// Encrypted data is "value={AES data}&amp;key={AES key}" under the partner's public key, signed
    /// with our private key.
    /// </summary>
    public static class SimpleRSA
    {
        /// <summary>
        /// Encrypts with the AES key of the file at aesKeyPath.
        /// </summary>
        public static EncryptedValue EncryptCentech(string data, string aesKeyPath, string publicKeyPath, string privateKeyPath)
        {
            return EncryptAndSign(data, ReadKey(aesKeyPath), publicKeyPath, privateKeyPath);
        }

        /// <summary>
        /// Encrypts with a new AES key for each request.
        /// </summary>
        public static EncryptedValue FendalioEncrypt(string data, string publicKeyPath, string privateKeyPath)
        {
            return EncryptAndSign(data, RandomGenerator.Generate(32), publicKeyPath, privateKeyPath);
        }

        /// <summary>
        /// Null when the signature does not verify or the data cannot be decrypted.
        /// </summary>
        public static string FendalioDecrypt(string data, string signature, string publicKeyPath, string privateKeyPath)
        {
            return MelveLioHelper.DecryptedValue(publicKeyPath, privateKeyPath, data, signature);
        }

        public static bool CheckSignRSA(string data, string sign, string publicKeyPath)
        {
            return EncryptionHelper.CheckSignRSA(data, sign, ReadKey(publicKeyPath));
        }

        public static string DecryptRSA(string data, string privateKeyPath)
        {
            return EncryptionHelper.DecryptRSA(data, ReadKey(privateKeyPath));
        }

        public static string Decrypt(string data, string keyPath)
        {
            return EncryptionHelper.DecryptRSA(data, ReadKey(keyPath));
        }

        public static string Encrypt(string data, Stream key)
        {
            using (var reader = new StreamReader(key))
            {
                return EncryptionHelper.EncryptRSA(data, reader.ReadToEnd().Trim());
            }
        }

        public static string DecryptRJ256_b64(string data, string key)
        {
            return EncryptionHelper.DecryptRJ256_b64(data, key, string.Empty);
        }

        /// <summary>
        /// AES-128 (ECB, zero padding) of the text, URL-safe base64 without padding, as
        /// EncryptionHelper.EncryptRJ256_b64 does for 256 bits. The key has 16 characters.
        /// </summary>
        public static string EncryptR128_b64(string plainText, string key)
        {
            using (var aes = new RijndaelManaged())
            {
                aes.Padding = PaddingMode.Zeros;
                aes.Mode = CipherMode.ECB;
                aes.KeySize = 128;
                aes.BlockSize = 128;
                aes.Key = Encoding.UTF8.GetBytes(key);

                var dataBytes = Encoding.UTF8.GetBytes(plainText);
                using (var transform = aes.CreateEncryptor(aes.Key, aes.IV))
                {
                    var encrypted = transform.TransformFinalBlock(dataBytes, 0, dataBytes.Length);
                    return Convert.ToBase64String(encrypted)
                        .Replace("+", "-")
                        .Replace("/", "_")
                        .Replace("=", "")
                        .Trim();
                }
            }
        }

        private static EncryptedValue EncryptAndSign(string data, string aesKey, string publicKeyPath, string privateKeyPath)
        {
            var aesValue = EncryptionHelper.EncryptRJ256_b64(data, aesKey);
            var value = EncryptionHelper.EncryptRSA(string.Format("value={0}&key={1}", aesValue, aesKey), ReadKey(publicKeyPath));
            var signature = EncryptionHelper.CreateDataSignRSA(value, ReadKey(privateKeyPath));
            return new EncryptedValue { Value = value, Signature = signature };
        }

        private static string ReadKey(string keyPath)
        {
            using (var sr = new StreamReader(keyPath))
            {
                return sr.ReadToEnd().Trim();
            }
        }
    }
}
