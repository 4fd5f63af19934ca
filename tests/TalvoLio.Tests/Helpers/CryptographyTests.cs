using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Linq;
using TalvoLio.Helpers;
using TalvoLio.Helpers.ContentDownload.ContentDownloadFiles;
using TalvoLio.Helpers.Cryptography;
using Xunit;

namespace TalvoLio.Tests.Helpers
{
    /// <summary>
    /// The operators' encrypted exchanges, with keys written to a temp folder as the key-path
    /// settings name them.
    /// </summary>
    public class CryptographyTests
    {
        private static readonly string KeyFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "talvolio-tests", "crypto")).FullName;
        private static readonly RSACryptoServiceProvider Rsa = new RSACryptoServiceProvider(2048) { PersistKeyInCsp = false };
        private static readonly string PublicKeyPath = WriteKey("pub.xml", Rsa.ToXmlString(false));
        private static readonly string PrivateKeyPath = WriteKey("priv.xml", Rsa.ToXmlString(true));
        // TripleDESKeyPath file: 48 hex digits of key, then 16 of IV.
        private static readonly string TripleDesKeyPath = WriteKey("3des.key", "0123456789ABCDEFFEDCBA987654321089ABCDEF01234567" + "1122334455667788\n");

        private static string WriteKey(string name, string text)
        {
            var path = Path.Combine(KeyFolder, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void FendalioExchangeDecryptsWhatWasEncryptedAndRefusesAnAlteredValue()
        {
            const string data = "cprequestid=1&responsecode=0&mobile=84912345678";

            EncryptedValue encrypted = SimpleRSA.FendalioEncrypt(data, PublicKeyPath, PrivateKeyPath);

            Assert.Equal(data, SimpleRSA.FendalioDecrypt(encrypted.Value, encrypted.Signature, PublicKeyPath, PrivateKeyPath));
            var altered = (encrypted.Value[0] == 'A' ? "B" : "A") + encrypted.Value.Substring(1);
            Assert.Null(SimpleRSA.FendalioDecrypt(altered, encrypted.Signature, PublicKeyPath, PrivateKeyPath));
        }

        // CBC with the key file's key and IV, zero padding, upper-case hex (value checked with
        // openssl des-ede3-cbc -nopad); readers strip the padding zeros, as the MO receiver does.
        [Fact]
        public void TripleDesWithTheKeyFileMatchesTheOperatorsCipher()
        {
            const string value = "msisdn=84912345678";
            const string cipher = "4308B44E0443FBE0990521BB2D1EEF3C0D27DA831E3A952D";

            Assert.Equal(cipher, TripleDesAndRSA.DESEncrypt(value, TripleDesKeyPath));
            Assert.Equal(value, TripleDesAndRSA.DESDecrypt(cipher, TripleDesKeyPath).Replace("\0", ""));
        }

        [Fact]
        public void TripleDesValueSignedWithOurKeyVerifiesOnlyUnchanged()
        {
            EncryptedValue signed = TripleDesAndRSA.EncryptAndSign("moseq=42", TripleDesKeyPath, PrivateKeyPath);

            Assert.True(TripleDesAndRSA.VerifySignature(signed.Value, signed.Signature, PublicKeyPath));
            Assert.False(TripleDesAndRSA.VerifySignature(signed.Value + "00", signed.Signature, PublicKeyPath));
        }

        // The cloud download URL carries its policy (resource and expiry) and a signature of it
        // that the key pair's public key verifies, in CloudFront's URL-safe base64.
        [Fact]
        public void CloudDownloadUrlIsSignedForItsResourceUntilItsExpiry()
        {
            const string resource = "http://cdn.example/Images/game/game.apk";
            var expiry = new DateTime(2030, 1, 2, 3, 4, 5, DateTimeKind.Utc);

            var url = new CloudFrontSecurityProvider("KPID", Rsa.ToXmlString(true)).GetCustomUrl(resource, expiry);

            Assert.StartsWith(resource + "?Policy=", url);
            // Split by hand: System.Web's HttpUtility would start Mono's web configuration (see FreshAppDomain).
            var query = new Uri(url).Query.TrimStart('?').Split('&').ToDictionary(p => p.Split('=')[0], p => p.Split('=')[1]);
            Func<string, byte[]> decode = s => Convert.FromBase64String(s.Replace('-', '+').Replace('_', '=').Replace('~', '/'));
            var policy = decode(query["Policy"]);
            Assert.Equal("{\"Statement\":[{\"Resource\":\"" + resource + "\",\"Condition\":{\"DateLessThan\":{\"AWS:EpochTime\":1893553445}}}]}", Encoding.UTF8.GetString(policy));
            Assert.True(Rsa.VerifyData(policy, new SHA1CryptoServiceProvider(), decode(query["Signature"])));
            Assert.Equal("KPID", query["Key-Pair-Id"]);
        }

        // The portal checks a request's hash: lower-case MD5 hex of the values joined in order.
        [Fact]
        public void RequestHashIsTheMd5OfTheValuesInOrder()
        {
            Assert.True(StringHelper.ValidateString("900150983cd24fb0d6963f7d28e17f72", new System.Collections.Generic.List<string> { "a", "bc" }));
            Assert.False(StringHelper.ValidateString("900150983CD24FB0D6963F7D28E17F72", new System.Collections.Generic.List<string> { "a", "bc" }));
            Assert.False(StringHelper.ValidateString("900150983cd24fb0d6963f7d28e17f72", new System.Collections.Generic.List<string> { "bc", "a" }));
        }
    }
}
