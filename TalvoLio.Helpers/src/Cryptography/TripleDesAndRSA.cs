/*
 * Wraps Triple DES and RSA operations behind two kinds of entry point. The path-based methods read
 * the full text of a key file through ReadKey on every call and pass it to TrippleDesCrypto or
 * RSACrypto. EncryptAndSign chains the two: it encrypts with Triple DES and then signs the
 * ciphertext with RSA. The hex-key methods instead decode a hexadecimal key string and run Triple
 * DES directly through TripleDESCryptoServiceProvider with PKCS7 padding, exchanging ciphertext as
 * uppercase hex.
 */
using System;
using System.IO;

namespace TalvoLio.Helpers.Cryptography
{
    public static class TripleDesAndRSA
    {

        /// <summary>
        /// The signature covers the encrypted text, not the original value. A receiver must
        /// therefore verify Value exactly as received, before decrypting it.
        /// </summary>
        public static EncryptedValue EncryptAndSign(string unencodedValue, string tripleDESKeyPath, string privateRSAKeyPath)
        {
            string key = ReadKey(tripleDESKeyPath);
            string encryptedData = TrippleDesCrypto.EncryptDES(unencodedValue, key);
            string signature = RSACrypto.Sign(encryptedData, ReadKey(privateRSAKeyPath));
            return new EncryptedValue {Value = encryptedData, Signature = signature};
        }

        public static string RSADecrypt(string encryptedValue, string privateRSAKeyPath)
        {
            return RSACrypto.Decrypt(encryptedValue, ReadKey(privateRSAKeyPath));
        }

        public static string RSAEncrypt(string decryptedVale, string publicRSAKeyPath)
        {
            var key = ReadKey(publicRSAKeyPath);
            return RSACrypto.Encrypt(decryptedVale, key);
        }

        public static string DESDecrypt(string encryptedValue, string desKeyPath)
        {
            return TrippleDesCrypto.DecryptDES(encryptedValue, ReadKey(desKeyPath));
        }

        public static string DESEncrypt(string decryptedVale, string desKeyPath)
        {
            return TrippleDesCrypto.EncryptDES(decryptedVale, ReadKey(desKeyPath));
        }


        public static string Sign(string dataToSign, string privateRSAKeyPath)
        {
            return RSACrypto.Sign(dataToSign, ReadKey(privateRSAKeyPath));
        }

        public static Boolean VerifySignature(string dataToVerify, string signedData, string publicRSAKeyPath)
        {
            return RSACrypto.Verify(dataToVerify, signedData, ReadKey(publicRSAKeyPath));
        }

        /// <summary>
        /// Reads the whole file, so any trailing newline in a key file becomes part of the key
        /// string passed to the crypto classes.
        /// </summary>
        private static string ReadKey(string keyPath)
        {
            using (var sr = new StreamReader(keyPath))
            {
                return sr.ReadToEnd();
            }

        }

        /// <summary>
        /// The key must be hex text; a 24-byte Triple DES key is 48 hex digits. The plaintext is
        /// encoded as UTF-8 before encryption, and the ciphertext is returned as uppercase hex with
        /// two characters per byte.
        /// </summary>
        public static string EncryptDataTripdesPKCS7(string origData, string key)
        {
            byte[] TDesKeys = ToByteArray(key);
            byte[] encoded = TripleDES_Encrypt_Byte(TDesKeys, System.Text.Encoding.UTF8.GetBytes(origData));
            return ByteArrayToHexString(encoded);
        }

        /// <summary>
        /// Encrypts the whole input in one TransformFinalBlock call, which applies PKCS7 padding.
        /// The output is always the input length rounded up to the next multiple of 8, adding a
        /// full block when the input is already aligned. For example, 5 bytes become 8 and 8 bytes
        /// become 16.
        /// </summary>
        private static byte[] TripleDES_Encrypt_Byte(
            byte[] Keys,
            byte[] clearText)
        {
            try
            {

                //Set the Initialization Vector
                byte[] IV = new byte[8];

                //Create the Triple DES object
                System.Security.Cryptography.TripleDESCryptoServiceProvider TDESalg = new System.Security.Cryptography.TripleDESCryptoServiceProvider();

                //Set the key size to 192, since we want to use the ede3 (EAS/DES/DES)cipher suite
                TDESalg.IV = IV;
                TDESalg.KeySize = 192;
                TDESalg.Key = Keys;
                // In ECB mode the IV set above is not used, and each 8-byte block is encrypted
                // independently.
                TDESalg.Mode = System.Security.Cryptography.CipherMode.ECB;
                TDESalg.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
                //Create an encryptor.  
                System.Security.Cryptography.ICryptoTransform encryptor = TDESalg.CreateEncryptor();
                //Encrypt the byte array in one big block:
                byte[] cipherBytes = encryptor.TransformFinalBlock(clearText, 0, clearText.Length);

                // Return the encrypted value. 
                return cipherBytes;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }

        /// <summary>
        /// Reverses EncryptDataTripdesPKCS7. Both the key and the data are hex strings decoded by
        /// ToByteArray, and the decrypted bytes are read back as UTF-8. Data that is not a whole
        /// number of 8-byte blocks, or that ends in invalid padding, makes the decryptor throw.
        /// </summary>
        public static string DecryptDataTripdes(string deData, string key)
        {
            byte[] TDesKeys = ToByteArray(key);
            byte[] decoded = TripleDES_Decrypt_Byte(TDesKeys, ToByteArray(deData));
            return System.Text.Encoding.UTF8.GetString(decoded);
        }

        /// <summary>
        /// Uses the same key size, mode and padding as the encrypt path. Any mismatch in key, mode
        /// or padding makes decryption throw or return different bytes.
        /// </summary>
        private static byte[] TripleDES_Decrypt_Byte(byte[] Keys, byte[] clearText)
        {
            try
            {

                //Set the Initialization Vector
                byte[] IV = new byte[8];


                //Create the Triple DES object
                System.Security.Cryptography.TripleDESCryptoServiceProvider TDESalg = new System.Security.Cryptography.TripleDESCryptoServiceProvider();


                //Set the key size to 192, since we want to use the ede3 (EAS/DES/DES)cipher suite
                TDESalg.IV = IV;
                TDESalg.KeySize = 192;
                TDESalg.Key = Keys;
                TDESalg.Mode = System.Security.Cryptography.CipherMode.ECB;
                TDESalg.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
                System.Security.Cryptography.ICryptoTransform decryptor = TDESalg.CreateDecryptor();

                //Decrypt the byte array in one big block:
                byte[] cipherBytes = decryptor.TransformFinalBlock(clearText, 0, clearText.Length);

                // Return the decrypted value. 
                return cipherBytes;
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }


        /// <summary>
        /// Turns each pair of hex digits into one byte; for example, "0AFF" gives 0x0A, 0xFF. The
        /// length must be even: with an odd length, the last Substring call asks for two characters
        /// where only one remains and throws.
        /// </summary>
        private static byte[] ToByteArray(String hexString)
        {
            int NumberChars = hexString.Length;
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
            {
                bytes[i / 2] = Convert.ToByte(hexString.Substring(i, 2), 16);
            }

            return bytes;
        }

        /// <summary>
        /// Writes the high nibble and then the low nibble of each byte in uppercase hex, so 0x3C
        /// gives "3C". An empty array gives an empty string. The output round-trips through
        /// ToByteArray.
        /// </summary>
        public static string ByteArrayToHexString(byte[] Bytes)
        {
            var Result = new System.Text.StringBuilder();
            string HexAlphabet = "0123456789ABCDEF";

            foreach (byte B in Bytes)
            {
                Result.Append(HexAlphabet[(B >> 4)]);
                Result.Append(HexAlphabet[(B & 0xF)]);
            }

            return Result.ToString();
        }
    }


}
