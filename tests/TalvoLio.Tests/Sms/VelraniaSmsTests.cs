using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Service.Sms.Velrania;
using Xunit;

namespace TalvoLio.Tests.Sms
{
    /// <summary>
    /// Velrania's MT gateway answered on 127.0.0.1:18943 (Velrania_ApiUri); its RSA keys are
    /// generated into the files that Velrania_RSAPub1 and Velrania_RSAPriv2 name.
    /// </summary>
    public class VelraniaSmsTests
    {
        private const int Port = 18943;

        // Accepted (0), unpaid (401: balance not enough) or a code the platform does not know.
        [Theory]
        [InlineData("responsecode=0", "0")]
        [InlineData("cprequestid=1&responsecode=401", "100000")]
        [InlineData("responsecode=777", "100011")]
        public void MtAnswerIsReadFromItsResponseCode(string reply, string expectedId)
        {
            using (new LocalHttpServer(Port, (req, body) => Tuple.Create(200, reply)))
            {
                Assert.Equal(expectedId, VelraniaSMS.SendMT(null, null).ID);
            }
        }

        // A signed answer is checked with the gateway's public key and decrypted with ours.
        [Fact]
        public void SignedMtAnswerIsDecryptedBeforeItIsRead()
        {
            var publicKeyPath = ConfigurationManager.AppSettings["Velrania_RSAPub1"];
            var privateKeyPath = ConfigurationManager.AppSettings["Velrania_RSAPriv2"];
            Directory.CreateDirectory(Path.GetDirectoryName(publicKeyPath));
            using (var rsa = new RSACryptoServiceProvider(2048) { PersistKeyInCsp = false })
            {
                File.WriteAllText(publicKeyPath, rsa.ToXmlString(false));
                File.WriteAllText(privateKeyPath, rsa.ToXmlString(true));
            }
            var signed = SimpleRSA.FendalioEncrypt("cprequestid=1&responsecode=401", publicKeyPath, privateKeyPath);

            using (new LocalHttpServer(Port, (req, body) => Tuple.Create(200, "data=" + signed.Value + "&signature=" + signed.Signature)))
            {
                Assert.Equal("100000", VelraniaSMS.SendMT(null, null).ID);
            }
        }
    }
}
