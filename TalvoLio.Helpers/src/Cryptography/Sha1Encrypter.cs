/*
 * Computes the SHA-1 hash of a string's ASCII bytes and returns it Base64-encoded. Any failure is
 * logged and yields an empty string.
 */
using log4net;
using System;
using System.Security.Cryptography;
using System.Text;

namespace TalvoLio.Helpers.Cryptography
{
    public static class Sha1Encrypter
    {
        public static readonly ILog log = LogManager.GetLogger(typeof(Sha1Encrypter));
        
        public static string Sha1Encrypt(string str)
        {
            string sReturn = "";
            try
            {
                SHA1 sha = SHA1.Create();
                ASCIIEncoding encoding = new ASCIIEncoding();
                // ASCII encoding turns non-ASCII characters into '?', so such strings can hash
                // alike. A null str throws here and ends as "".
                byte[] stream = encoding.GetBytes(str);

                sha.ComputeHash(stream);

                // The 20-byte SHA-1 digest becomes a 28-character Base64 string.
                sReturn = Convert.ToBase64String(sha.Hash);
            }
            catch (Exception ex)
            {

                log.Error("Error during Sha1 encryption", ex);
            }

            return sReturn;
        }

    }
}
