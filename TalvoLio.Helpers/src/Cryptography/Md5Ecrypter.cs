using System;
using System.Security.Cryptography;
using System.Text;

namespace TalvoLio.Helpers.Cryptography
{
    public class Md5Ecrypter
    {
        /// <summary>
        /// Returns the MD5 of the UTF-8 bytes of source as 32 lowercase hex characters, using a new
        /// MD5 instance per call.
        /// </summary>
        public string BuildHash(string source)
        {
            string returnstr = string.Empty;
            using (MD5 md5 = MD5.Create())
            {
                returnstr = GetMd5Hash(md5, source);
            }
            return returnstr;
        }

        private string GetMd5Hash(MD5 md5Hash, string input)
        {

            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // x2 pads every byte to two lowercase digits, so 0x0A becomes "0a" and the 16
                // bytes always give 32 characters.
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        private bool VerifyMd5Hash(MD5 md5Hash, string input, string hash)
        {
            // Hash the input.
            string hashOfInput = GetMd5Hash(md5Hash, input);

            // Create a StringComparer an compare the hashes.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            // Case is ignored, so an uppercase hex hash still matches the lowercase one built
            // above.
            if (0 == comparer.Compare(hashOfInput, hash))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
