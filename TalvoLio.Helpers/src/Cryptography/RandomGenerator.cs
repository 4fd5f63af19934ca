/*
 * Produces random strings and single bytes from a cryptographic random number generator. Each
 * random byte is mapped to a character of the given alphabet, which defaults to the 62 ASCII
 * letters and digits.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace TalvoLio.Helpers.Cryptography
{
    public class RandomGenerator
    {
        /// <summary>
        /// Default set of valid characters.
        /// </summary>
        private const string DEFAULT_CHARS = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";

        /// <summary>
        /// Generates a random string with the given length
        /// </summary>
        /// <param name="size">Size of the string</param>
        /// <param name="validChars">All valid charager</param>
        /// <returns>Random string</returns>
        public static string Generate(int size, string validChars)
        {
            // A new provider is created for each call and disposed when the using block ends.
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                byte[] data = new byte[size];
                // GetNonZeroBytes fills the array with values from 1 to 255 only, so a byte of 0
                // never occurs.
                rng.GetNonZeroBytes(data);
                StringBuilder result = new StringBuilder(size);
                foreach (byte b in data)
                {
                    // The byte is reduced modulo the alphabet length. With the 62-character
                    // default, byte 1 gives 'B' and byte 62 gives 'A'. An empty validChars throws
                    // DivideByZeroException.
                    result.Append(validChars[b % validChars.Length]);
                }

                return result.ToString();
            }
        }

        public static string Generate(int size)
        {
            return Generate(size, DEFAULT_CHARS);
        }

        public static byte GenerateSingleByte()
        {
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                byte[] data = new byte[1];
                // The result is always between 1 and 255.
                rng.GetNonZeroBytes(data);
                return data[0];
            }
        }
    }
}
