/*
 * Makes random short keys and passes each one with the long URL to DataAccess.GetShortKey,
 * retrying with a new key until a non-empty key comes back. The result is then appended to the
 * shortener base. GetShortUrl builds keys with the crypto-based Generate, six characters by
 * default. The obsolete path instead uses four-character keys from a per-thread Random. Generate
 * maps random nonzero bytes onto a character set by modulo.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using TalvoLio.Data;
using TalvoLio.Data.Ping;
using log4net;

namespace TalvoLio.Web.Helpers
{
    public static class UrlShortener
    {
        /// <summary>
        /// DEFAULT_CHARS serves only the Generate(size) overload. CHAR_POOL has the same 62
        /// characters in another order and is used by both key-making paths.
        /// </summary>
        private const string DEFAULT_CHARS = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
        private const int SHORT_URL_LENGTH = 4;
        private const int MINIMUM_URL_LENGTH = 6;
        private const string CHAR_POOL = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        private static readonly ILog log = LogManager.GetLogger(typeof(UrlShortener));

        /// <summary>
        /// Each thread's Random takes the next incremented seed, so threads created in the same
        /// tick still get different sequences.
        /// </summary>
        private static int seed = Environment.TickCount;

        private static readonly ThreadLocal<Random> random =
            new ThreadLocal<Random>(() => new Random(Interlocked.Increment(ref seed)));

        public static string GetShortUrl(string url, string urlShortener, int length = MINIMUM_URL_LENGTH)
        {
            using (PingEntities context = new PingEntities())
            {
                string shortKey;
                // There is no retry cap: the loop runs until GetShortKey returns a non-empty key,
                // and every attempt reuses the one context.
                do
                {
                    string currentShortUrl = Generate(length, CHAR_POOL);
                    shortKey = DataAccess.GetShortKey(context, currentShortUrl, url, 1);
                } while (string.IsNullOrEmpty(shortKey));

                return String.Format("{0}{1}", urlShortener, shortKey);
            }
        }

        [Obsolete("Please use GetShortUrl instead")]
        public static string GetShortenedUrl(string longUrlToShorten, string shortenerUrl)
        {
            var url = HttpUtility.UrlEncode(longUrlToShorten);

            log.DebugFormat("UrlShortener LongUrl[{0}] ShortenerUrl [{1}]", longUrlToShorten, shortenerUrl);

            return GenerateShortUrl(url, shortenerUrl);
        }

        private static string GenerateShortUrl(string url, string shortenerUrl)
        {
            using (PingEntities context = new PingEntities())
            {
                var shortKey = string.Empty;

                // This undoes the encoding done in GetShortenedUrl, so the decoded URL is what
                // gets passed to GetShortKey.
                var longUrl = HttpUtility.UrlDecode(url);

                do
                {
                    var tempKey = GenerateShortKey();
                    shortKey = DataAccess.GetShortKey(context, tempKey, longUrl, 1);
                } while (string.IsNullOrEmpty(shortKey));

                return String.Format("{0}{1}", shortenerUrl, shortKey);
            }
        }

        [Obsolete("Use TalvoLio.Helpers.Cryptography.RandomGenerator")]
        private static string GenerateShortKey()
        {
            // Four characters from 62 give 62^4 = 14,776,336 possible keys.
            var shortenedKey = new char[SHORT_URL_LENGTH];

            for (var i = 0; i < shortenedKey.Length; i++)
            {
                shortenedKey[i] = CHAR_POOL[random.Value.Next(CHAR_POOL.Length)];
            }

            return new String(shortenedKey);
        }

        public static string Generate(int size, string validChars)
        {
            byte[] data;

            using (RNGCryptoServiceProvider crypto = new RNGCryptoServiceProvider())
            {
                data = new byte[size];
                // Bytes range from 1 to 255. With CHAR_POOL, byte 1 maps to 'b', 62 to 'a', and
                // 255 (255 % 62 = 7) to 'h'. A size of 0 gives an empty string.
                crypto.GetNonZeroBytes(data);
                StringBuilder result = new StringBuilder(size);
                foreach (byte b in data)
                    result.Append(validChars[b % validChars.Length]);
                return result.ToString();
            }
        }

        public static string Generate(int size)
        {
            return Generate(size, DEFAULT_CHARS);
        }
        /// <summary>
        /// The value returned is always between 1 and 255, because GetNonZeroBytes never yields
        /// zero.
        /// </summary>
        public static byte GenerateSingleByte()
        {
            byte[] data;

            using (RNGCryptoServiceProvider crypto = new RNGCryptoServiceProvider())
            {
                data = new byte[1];
                crypto.GetNonZeroBytes(data);
                return data[0];
            }
        }
    }
}
