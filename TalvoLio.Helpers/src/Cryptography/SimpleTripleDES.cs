/*
 * Encrypts and decrypts strings with Triple DES in CBC mode with zero padding. The ciphertext is
 * passed around as uppercase hex. The key and IV come from 64 hex characters, either the first
 * line of the file named by the TripleDESKeyPath app setting or a string given to the constructor.
 * The first 48 characters form the 24-byte key and the next 16 form the 8-byte IV.
 */
using log4net;
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TalvoLio.Helpers.Cryptography
{
    public class SimpleTripleDES
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(SimpleTripleDES));

        /// <summary>
        /// Read or parse errors are only logged; a failure before IV is assigned leaves IV null,
        /// and then Encrypt and Decrypt return null.
        /// </summary>
        public SimpleTripleDES()
        {
            try
            {
                string keyConfigLocation = ConfigurationManager.AppSettings["TripleDESKeyPath"];
                TextReader reader = new StreamReader(keyConfigLocation);
                string keyText = reader.ReadLine();
                reader.Close();
                // Each pair of hex characters becomes one byte, so characters 0 to 47 fill the 24
                // key bytes.
                Key = new Byte[24];
                for (int i = 0; i < 48; i += 2)
                {
                    Key[i / 2] = Convert.ToByte(keyText.Substring(i, 2), 16);
                }
                // Characters 48 to 63 give the 8 IV bytes; any text after character 64 is ignored.
                IV = new Byte[8];
                for (int i = 48; i < 64; i += 2)
                {
                    IV[(i - 48) / 2] = Convert.ToByte(keyText.Substring(i, 2), 16);
                }
            }
            catch (Exception ex)
            {                
                log.Error("Unable to generate RSA Key and IV from file", ex);
            }            
        }

        /// <summary>
        /// Key and IV from the given text, in the format of the TripleDESKeyPath file.
        /// </summary>
        public SimpleTripleDES(string keyText)
        {
            // Surrounding whitespace is removed first; fewer than 64 characters left makes
            // Substring throw.
            keyText = keyText.Trim();
            Key = StringToByteArray(keyText.Substring(0, 48));
            IV = StringToByteArray(keyText.Substring(48, 16));
        }

        public byte[] Key { get; private set; }
        public byte[] IV { get; private set; }

        public string Encrypt(string input)
        {
            // Null Key or IV means the file constructor failed, and null is returned instead of
            // throwing.
            if (Key == null || IV == null)
                return null;
            
            var clearData = Encoding.UTF8.GetBytes(input);
            Byte[] encryptedData = new Byte[0];

            var triDes = TripleDES.Create();
            triDes.IV = IV;
            triDes.Key = Key;
            triDes.Mode = CipherMode.CBC;
            // Zero padding fills only the last partial block, so 5 input bytes encrypt to 8 bytes
            // (16 hex characters), and 8 bytes stay 8.
            triDes.Padding = PaddingMode.Zeros;

                 
            ICryptoTransform transform = triDes.CreateEncryptor();

            // BitConverter writes uppercase hex, which StringToByteArray reads back.
            encryptedData = transform.TransformFinalBlock(clearData, 0, clearData.Length);
            return ByteArrayToHexaString(encryptedData);

        }

        public string Decrypt(string input)
        {
            if (Key == null || IV == null)
                return null;

            var encryptedData = StringToByteArray(input);
            Byte[] clearData = new Byte[0];

            var triDES = TripleDES.Create();
            triDES.IV = IV;
            triDES.Key = Key;
            triDES.Mode = CipherMode.CBC;
            triDES.Padding = PaddingMode.Zeros;

            ICryptoTransform transform = triDES.CreateDecryptor();

            clearData = transform.TransformFinalBlock(encryptedData, 0, encryptedData.Length);
            // Trailing NULs from the zero padding are removed; any NULs that really ended the
            // plaintext are removed with them.
            return Encoding.UTF8.GetString(clearData).TrimEnd('\0');
        }

        public static string ByteArrayToHexaString(byte[] ba)
        {
            string hex = BitConverter.ToString(ba);
            // BitConverter gives "0A-1B", and removing the dashes leaves "0A1B".
            return hex.Replace("-", "");
        }

        public static byte[] StringToByteArray(String hex)
        {
            int NumberChars = hex.Length;
            // Two hex characters make one byte, so "0A1B" becomes {0x0A, 0x1B}; an odd length
            // makes the final Substring throw.
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }
    }
}
