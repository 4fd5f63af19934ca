using System;
using System.Security.Cryptography;
using System.Text;

namespace TalvoLio.Helpers.ContentDownload.ContentDownloadFiles
{
    /// <summary>
    /// Signed CloudFront URLs with a custom policy (the URL is valid until the given time), for the
    /// cloud download files. The private key is the key pair's RSA key in XML, as read from
    /// CloudPrivateKeyPath. Written from its callers.
    /// </summary>
    public class CloudFrontSecurityProvider
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private readonly string privateKeyId;
        private readonly string privateKey;

        public CloudFrontSecurityProvider(string privateKeyId, string privateKey)
        {
            this.privateKeyId = privateKeyId;
            this.privateKey = privateKey;
        }

        public string GetCustomUrl(string url, DateTime expiration)
        {
            var expires = (long)(expiration.ToUniversalTime() - Epoch).TotalSeconds;
            var policy = string.Format("{{\"Statement\":[{{\"Resource\":\"{0}\",\"Condition\":{{\"DateLessThan\":{{\"AWS:EpochTime\":{1}}}}}}}]}}", url, expires);
            var policyBytes = Encoding.UTF8.GetBytes(policy);

            string signature;
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(privateKey);
                signature = ToUrlSafeBase64(rsa.SignData(policyBytes, new SHA1CryptoServiceProvider()));
            }

            return string.Format("{0}{1}Policy={2}&Signature={3}&Key-Pair-Id={4}",
                url, url.Contains("?") ? "&" : "?", ToUrlSafeBase64(policyBytes), signature, privateKeyId);
        }

        /// <summary>
        /// Base64 with the characters CloudFront asks for in URLs: '+' as '-', '=' as '_', '/' as '~'.
        /// </summary>
        private static string ToUrlSafeBase64(byte[] bytes)
        {
            return Convert.ToBase64String(bytes).Replace('+', '-').Replace('=', '_').Replace('/', '~');
        }
    }
}
