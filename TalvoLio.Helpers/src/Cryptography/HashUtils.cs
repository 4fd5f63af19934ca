/*
 * Groups hashing and encoding helpers. Passwords use a random Base64 salt and PBKDF2 through
 * Rfc2898DeriveBytes, with GetSalt, GetHash and VerifyHash used together and the same salt string
 * stored next to the hash. The MD5 and SHA-256 helpers return lowercase hex, SHA-1 returns raw
 * bytes, and UrlEncode percent-encodes UTF-8 bytes with its own set of safe characters.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace TalvoLio.Helpers.Cryptography
{
    public class HashUtils
    {
        /// <summary>
        /// 20 random bytes, which become a 28-character Base64 string.
        /// </summary>
        private const int SALT_SIZE = 20;
        /// <summary>
        /// 40 derived bytes, which become a 56-character Base64 hash.
        /// </summary>
        private const int HASH_SIZE = 40;

        public static string GetSalt()
        {
            using (var generator = new RNGCryptoServiceProvider())
            {
                byte[] salt = new byte[SALT_SIZE];
                generator.GetBytes(salt);
                return Convert.ToBase64String(salt);
            }
        }

        public static string GetHash(string password, string salt)
        {
            byte[] saltBytes = Convert.FromBase64String(salt);
            
            // This constructor uses the library default of 1000 HMAC-SHA1 iterations, so a hash
            // matches only when the same password and salt are hashed with these same settings.
            using (var hasher = new Rfc2898DeriveBytes(password, saltBytes))
            {
                byte[] hash = hasher.GetBytes(HASH_SIZE);
                return Convert.ToBase64String(hash);
            }
        }

        public static bool VerifyHash(string password, string hash, string salt)
        {
            string h = GetHash(password, salt);
            // Case-sensitive comparison, which works because both sides are Base64 made with the
            // same salt.
            return h.Equals(hash);
        }

        public static string GetMd5Hash(string input)
        {
            using (var md5Hash = MD5.Create())
            {
                // Text is hashed as UTF-8; the 16-byte digest becomes 32 lowercase hex characters.
                byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));

                // Create a new Stringbuilder to collect the bytes
                // and create a string.
                var sBuilder = new StringBuilder();

                // Loop through each byte of the hashed data 
                // and format each one as a hexadecimal string.
                for (int i = 0; i < data.Length; i++)
                {
                    sBuilder.Append(data[i].ToString("x2"));
                }

                // Return the hexadecimal string.
                return sBuilder.ToString();
            }
        }

        public static bool VerifyMd5Hash(string input, string hash)
        {
            // Hash the input.
            string hashOfInput = GetMd5Hash(input);

            // Create a StringComparer an compare the hashes.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            // Comparison ignores case, so a stored uppercase hex hash still matches the lowercase
            // output of GetMd5Hash.
            if (0 == comparer.Compare(hashOfInput, hash))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Gives 32 bytes, written as 64 lowercase hex characters.
        /// </summary>
        public static string GetSha256Hash(string input)
        {
            using (var sha256 = SHA256.Create())
            {
                //Generate SHA256
                byte[] data = sha256.ComputeHash(Encoding.UTF8.GetBytes(input));

                //Create a new Stringbuilder to collect the bytes and create a string.
                var stringBuilder = new StringBuilder();

                //Loop through each byte of the hashed data and format each one as a hexadecimal string.
                foreach (var currentDataByte in data)
                {
                    stringBuilder.Append(currentDataByte.ToString("x2"));
                }

                //Return the hexadecimal string.
                return stringBuilder.ToString();
            }
        }

        public static byte[] GetSha1(string input)
        {
            // Null or empty input gives null instead of a hash, so callers must handle null.
            if (String.IsNullOrEmpty(input))
            {
                return null;
            }

            using (var sha1 = SHA1.Create())
            {
                return sha1.ComputeHash(Encoding.UTF8.GetBytes(input));
            }
        }

        public static string UrlEncode(string text)
        {
            // Whitespace-only text gives "" rather than "+" signs, so "   " encodes to "".
            if(string.IsNullOrWhiteSpace(text))
            {
                return "";
            }

            byte[] bytes = Encoding.UTF8.GetBytes(text);
            StringBuilder builder = new StringBuilder();
            
            foreach (byte b in bytes)
            {
                // Each UTF-8 byte is handled on its own, so "é" (bytes C3 A9) becomes "%C3%A9".
                char c = (char)b;
                
                switch(c)
                {
                    case '*':
                    case '-':
                    case '.':
                    case '/':
                    case '_':
                        builder.Append(c);
                        continue;
                    case ' ':
                        builder.Append('+');
                        continue; //+ the space instead to map with GSO.
                }

                // Only ASCII letters and digits pass through unchanged; anything else, such as
                // '~', is escaped as "%7E".
                if (c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z' || c >= '0' && c <= '9')
                {
                    builder.Append(c);
                }
                else
                {
                    builder.Append('%');
                    // The high nibble and then the low nibble pick uppercase hex digits, so byte
                    // 0x2B becomes "%2B".
                    builder.Append("0123456789ABCDEF"[((c & 0xF0) >> 4)]);
                    builder.Append("0123456789ABCDEF"[(c & 0x0F)]);
                }
            }
            return builder.ToString();
        }
    }
}
