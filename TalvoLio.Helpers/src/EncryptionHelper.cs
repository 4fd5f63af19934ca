using System;
using System.Security.Cryptography;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.IO;

namespace TalvoLio.Helpers
{
    /// <summary>
    /// Static helpers for hashing, RSA signing and encryption, and Rijndael encryption. The RSA and
    /// Rijndael outputs are base64 with '+' mapped to '-', '/' mapped to '_' and '=' dropped, and
    /// base64DecodeReplace reverses that mapping so those outputs can be read back.
    /// </summary>
    public static class EncryptionHelper
    {
        /// <summary>
        /// Hashes the UTF-16 little-endian bytes of str (Encoding.Unicode), so "ab" hashes four
        /// bytes, not two. The 20-byte digest comes back as 28 base64 characters.
        /// </summary>
        public static string ComputeHashSHA1(string str)
        {
            SHA1 sha1Obj = new SHA1CryptoServiceProvider();
            byte[] HashValue = sha1Obj.ComputeHash(Encoding.Unicode.GetBytes(str));
            String strHashData = System.Convert.ToBase64String(HashValue);
            return strHashData;
        }
        /// <summary>
        /// HMAC-SHA256 of the UTF-8 data, keyed by the UTF-8 secret. The 32-byte result is returned
        /// as 64 lowercase hex characters.
        /// </summary>
        public static string Sha256Generate(string data, string secretAccessKey)
        {
            string result = "";
            var secretKeyBytes = Encoding.UTF8.GetBytes(secretAccessKey);
            var paramsBytes = Encoding.UTF8.GetBytes(data);

            using (var hmac = new HMACSHA256(secretKeyBytes))
            {
                var hash = hmac.ComputeHash(paramsBytes);
                foreach (var a in hash)
                {
                    // "x2" keeps the leading zero, so every byte adds exactly two characters, e.g.
                    // 0x0a gives "0a".
                    result += a.ToString("x2");
                }
            }
            return result;
        }
        /// <summary>
        /// Same SHA1 as above, but over ASCII bytes and returning the raw 20 bytes. ASCII turns
        /// every character above 0x7F into '?', so inputs that differ only in such characters hash
        /// alike.
        /// </summary>
        public static byte[] ComputeHashSHA1PHP(string str)
        {
            SHA1 sha1Obj = new SHA1CryptoServiceProvider();
            byte[] HashValue = sha1Obj.ComputeHash(Encoding.ASCII.GetBytes(str));
            return HashValue;
        }
        public static byte[] ComputeHashSHA1(DateTime datetime)
        {           
            // The sortable "s" pattern (yyyy-MM-ddTHH:mm:ss) drops fractions of a second and the
            // time zone, so two values within the same second give the same hash.
            var s = datetime.ToString("s");
            SHA1 sha1Obj = new SHA1CryptoServiceProvider();
            var HashValue = sha1Obj.ComputeHash(Encoding.Unicode.GetBytes(s));
            return HashValue;
        }
        public static byte[] ComputeHashSHA1(DateTime datetime, string str)
        {
            SHA1 sha1Obj = new SHA1CryptoServiceProvider();
            // The timestamp text and str are joined with no separator before being hashed as
            // UTF-16.
            var s = datetime.ToString("s") + str;
            byte[] HashValue = sha1Obj.ComputeHash(Encoding.Unicode.GetBytes(s));
            return HashValue;
        }        
        public static byte[] ComputeHashMD5(string str)
        {          
            // Returns the raw 16-byte MD5 of the ASCII bytes.
            var md5 = MD5.Create();
            byte[] HashValue = md5.ComputeHash(Encoding.ASCII.GetBytes(str));
            return HashValue;
        }

        public static string ToHex(this byte[] bytes, bool upperCase)
        {
            // Each byte becomes two hex digits, so the capacity is set to exactly the final
            // length.
            StringBuilder result = new StringBuilder(bytes.Length * 2);

            for (int i = 0; i < bytes.Length; i++)
                result.Append(bytes[i].ToString(upperCase ? "X2" : "x2"));

            return result.ToString();
        }

        /// <summary>
        /// Derives a six-digit code from the first five hex digits read as a number, at most
        /// 0xFFFFF = 1048575. For example, "00a1b…" gives 2587, padded to "002587", and "fffff…"
        /// gives 1048575, cut to "104857". It needs at least three bytes, or Substring throws.
        /// upperCase has no effect on the result, because the hex parse ignores case.
        /// </summary>
        public static string ToTanCode(this byte[] bytes, bool upperCase)
        {
            StringBuilder result = new StringBuilder(bytes.Length * 2);
            for (int i = 0; i < bytes.Length; i++)
                result.Append(bytes[i].ToString(upperCase ? "X2" : "x2"));

            return int.Parse(result.ToString().Substring(0, 5).ToString(), System.Globalization.NumberStyles.HexNumber)
                         .ToString().PadLeft(6, '0').Substring(0, 6);
        }

        public static string CreateDataSignRSA(string OriginalData, string xmlPrivateKey)
        {
            string DataSign = string.Empty;
            // HashAndSignData returns an empty string on any failure, and that empty string passes
            // through the replacements unchanged.
            string Data_Sign = HashAndSignData(OriginalData, xmlPrivateKey); //thuat toan SHA1 
            DataSign = Data_Sign.Replace("+", "-").Replace("/", "_").Replace("=", "");
            return DataSign;

        }

        private static string HashAndSignData(string message, string privateKey)
        {
            string str;
            try
            {
                // The 2048 passed here is replaced by the size of the key imported from the XML.
                var provider = new RSACryptoServiceProvider(2048);
                provider.FromXmlString(privateKey);
                var bytes = Encoding.ASCII.GetBytes(message);
                // Produces a PKCS#1 v1.5 signature over the SHA1 of the ASCII bytes. CheckSignRSA
                // verifies it with the same encoding and hash.
                str = Convert.ToBase64String(provider.SignData(bytes, new SHA1CryptoServiceProvider()));
            }
            catch (Exception)
            {
                // Bad key XML, or a key without its private part, ends here as an empty string
                // instead of an exception.
                str = string.Empty;
            }
            return str;
        }
        public static bool CheckSignRSA(string data, string sign, string publicKey)
        {
            //thuat toan SHA1
            var dataBytes = Encoding.ASCII.GetBytes(data);
            // Unlike signing, malformed base64 or bad key XML throws here rather than returning
            // false.
            byte[] signatureBytes = base64DecodeReplace(sign);
            var provider = new RSACryptoServiceProvider();
            provider.FromXmlString(publicKey);
            return provider.VerifyData(dataBytes, "SHA1", signatureBytes);
        }

        private static byte[] base64EncodeReplace(string cypherTextb64)
        {
            // Base64 of the UTF-8 text is mapped to the URL-safe form, and the bytes of that text
            // are returned.
            string temp = base64Encode(cypherTextb64);

            temp = temp.Replace("+", "-")
            .Replace("/", "_")
            .Replace("=", "");
            return Encoding.UTF8.GetBytes(temp);
        }

        private static byte[] base64DecodeReplace(string cypherTextb64)
        {
            string temp = cypherTextb64.Replace("-", "+")
             .Replace("_", "/");
            // Restores the padding dropped by the encoders. A length of 10 has remainder 2, so it
            // is padded to 12 with two '='. A remainder of 1 can never be valid base64, so
            // FromBase64String throws.
            if (temp.Length % 4 != 0)
                temp = temp.PadRight(temp.Length + 4 - temp.Length % 4, '=');
            return Convert.FromBase64String(temp);
        }

        public static string base64Encode(string data)
        {
            try
            {
                byte[] encData_byte = new byte[data.Length];
                encData_byte = System.Text.Encoding.UTF8.GetBytes(data);
                string encodedData = System.Convert.ToBase64String(encData_byte);
                return encodedData;
            }
            catch (Exception ex)
            {
                // The inner message is appended directly after the prefix, with no separator.
                throw new Exception("Error in base64Encode" + ex.Message);
            }
        }


        public static string base64Decode(string data)
        {
            try
            {
                System.Text.UTF8Encoding encoder = new System.Text.UTF8Encoding();
                System.Text.Decoder utf8Decode = encoder.GetDecoder();

                byte[] todecode_byte = System.Convert.FromBase64String(data);
                int charCount = utf8Decode.GetCharCount(todecode_byte, 0, todecode_byte.Length);
                char[] decoded_char = new char[charCount];
                // Bytes that are not valid UTF-8 are decoded to replacement characters rather than
                // throwing.
                utf8Decode.GetChars(todecode_byte, 0, todecode_byte.Length, decoded_char, 0);
                string result = new String(decoded_char);
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("Error in base64Decode" + ex.Message);
            }
        }

        public static string EncryptRSA(string message, string pubKey)
        {
            // The key size comes from the imported XML. With PKCS#1 v1.5 padding (false), the
            // message must fit in keyBytes - 11 bytes, e.g. 117 bytes for a 1024-bit key.
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider(1024);
            RSA.FromXmlString(pubKey);
            byte[] bptp = System.Text.Encoding.UTF8.GetBytes(message);
            byte[] bptext = RSA.Encrypt(bptp, false);

            string tempBase64 = System.Convert.ToBase64String(bptext);
            string returnText = tempBase64.Replace("+", "-").Replace("/", "_").Replace("=", "");

            // DecryptRSA restores the stripped padding through base64DecodeReplace.
            return returnText.Trim();
        }

        public static string DecryptRSA(string message, string priKey)
        {
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider(1024);
            RSA.FromXmlString(priKey);
            byte[] privateKeyBytes = base64DecodeReplace(message);
            byte[] textBytes = RSA.Decrypt(privateKeyBytes, false);
            // Trim also removes any leading or trailing whitespace that was part of the original
            // message.
            return System.Text.Encoding.UTF8.GetString(textBytes).Trim();
        }

        //AES
        //DecryptRJ256_b64
        public static string DecryptRJ256_b64(string cypherTextb64, string KeyString, string IVString)
        {
            // Decrypts output of EncryptRJ256_b64: Rijndael with a 256-bit block, ECB and zero
            // padding. ECB uses no IV, so the IV argument has no effect on the result.
            string data = "";
            byte[] dataBytes = base64DecodeReplace(cypherTextb64);
            UTF8Encoding myutf = new UTF8Encoding();
            byte[] Key = myutf.GetBytes(KeyString);
            byte[] IV = myutf.GetBytes(IVString); //chua dung toi chua nghe hieu no yeu cau param IV o dau

            using (RijndaelManaged RijndaelCipher = new RijndaelManaged())
            {

                try
                {
                    RijndaelCipher.Padding = PaddingMode.Zeros;
                    RijndaelCipher.Mode = CipherMode.ECB;
                    RijndaelCipher.KeySize = 256;
                    RijndaelCipher.BlockSize = 256;
                    // The UTF-8 bytes of KeyString must be a valid Rijndael key length (16, 24 or
                    // 32), or this assignment throws. They must also be the same key used to
                    // encrypt.
                    RijndaelCipher.Key = Key;

                    MemoryStream memoryStream = new MemoryStream(dataBytes);
                    ICryptoTransform transform = RijndaelCipher.CreateDecryptor(RijndaelCipher.Key, RijndaelCipher.IV);
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Read))//co bug xoa IV trong nay vao khong nao
                    using (StreamReader sreader = new StreamReader(cryptoStream))
                    {
                        // Only the first line is read, so any plaintext after a newline is lost.
                        data = sreader.ReadLine();
                    }
                }
                finally
                {
                    if (RijndaelCipher != null)
                        RijndaelCipher.Clear();
                }
            }
            // Zero padding leaves trailing NULs after the plaintext. Removing every NUL also
            // strips any that were part of the plaintext.
            data = data.Replace("\0", "");
            return data;
        }
        //tao key AES
        public static string CreatKeyAES()
        {
            // RijndaelManaged defaults to a 256-bit key, so GenerateKey yields 32 bytes.
            byte[] key = null;

            using (RijndaelManaged RijndaelCipher = new RijndaelManaged())
            {
                RijndaelCipher.GenerateKey();
                key = RijndaelCipher.Key;
            }

            // The 32 bytes encode to 44 base64 characters. The first 32 characters are kept, and
            // their 32 UTF-8 bytes form a valid key string for the RJ256 methods.
            return System.Convert.ToBase64String(key).Substring(0, key.Length);
        }
        /// <summary>
        /// Zero padding rounds the data up to a multiple of 32 bytes. A 40-byte input becomes 64
        /// bytes, which is 88 base64 characters, or 86 after '=' is dropped.
        /// </summary>
        public static string EncryptRJ256_b64(string plainText, string KeyString)
        {
            RijndaelManaged RijndaelCipher = null;
            MemoryStream memoryStream = null;
            ICryptoTransform transform = null;
            CryptoStream cryptoStream = null;

            UTF8Encoding myutf = new UTF8Encoding();
            byte[] dataBytes = myutf.GetBytes(plainText);
            byte[] Key = myutf.GetBytes(KeyString);

            try
            {
                RijndaelCipher = new RijndaelManaged();
                RijndaelCipher.Padding = PaddingMode.Zeros;
                RijndaelCipher.Mode = CipherMode.ECB;
                RijndaelCipher.KeySize = 256;
                RijndaelCipher.BlockSize = 256;
                RijndaelCipher.Key = Key;

                memoryStream = new MemoryStream();
                transform = RijndaelCipher.CreateEncryptor(RijndaelCipher.Key, RijndaelCipher.IV); //neu k xoa IV thi decrypt loi

                cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
                cryptoStream.Write(dataBytes, 0, dataBytes.Length);

            }
            finally
            {
                if (RijndaelCipher != null)
                    RijndaelCipher.Clear();
                // Closing the CryptoStream writes the final padded block into memoryStream. It
                // must come before ToArray, or the last block is missing.
                cryptoStream.Close();
            }
            // MemoryStream.ToArray still works after the stream has been closed.
            string Final = System.Convert.ToBase64String(memoryStream.ToArray())
                       .Replace("+", "-")
                       .Replace("/", "_")
                       .Replace("=", "");
            return Final.Trim();
        }

        public static string Md5(string source_str)
        {
            System.Security.Cryptography.MD5 MD5Hasher = new MD5CryptoServiceProvider();
            // Encoding.Default depends on the runtime: an ANSI code page on .NET Framework and
            // UTF-8 on .NET Core. Non-ASCII input can therefore hash differently between them.
            byte[] source = System.Text.Encoding.Default.GetBytes(source_str);
            byte[] md5_data = MD5Hasher.ComputeHash(source);
            // Gives 32 lowercase hex characters without dashes.
            return BitConverter.ToString(md5_data).Replace("-", "").ToLower();
        }
        public static string Sha256(string input)
        {
            System.Security.Cryptography.SHA256 Sha256Hasher = new SHA256CryptoServiceProvider();
            byte[] source = System.Text.Encoding.UTF8.GetBytes(input);
            byte[] data = Sha256Hasher.ComputeHash(source);
            // Gives 64 lowercase hex characters, the same format as Sha256Generate but without a
            // key.
            return BitConverter.ToString(data).Replace("-", "").ToLower();
        }
    }
}
