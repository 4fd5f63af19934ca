using System;
using System.IO;
using System.Security.Cryptography;
using System.Web.Mvc;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Tests.Web;
using TalvoLio.Web.Rest.Controllers;
using Xunit;

namespace TalvoLio.Tests.Workflow
{
    /// <summary>
    /// Viettel's MO (Norrodor, 010) naming a game at the portal's MO address (vi/mo): a game of a
    /// provider of ProviderIds is confirmed to Altaria (035 Connection) and its answer stored in
    /// logpaymentconfirm; a game of another provider is not.
    /// </summary>
    public class NorrodorAltariaTests
    {
        private const string Msisdn = "84912345678";
        private const string Keys = "/tmp/talvolio-tests/altaria/";

        [Fact]
        public void MoNamingAPartnersGameIsConfirmedToAltaria()
        {
            FreshAppDomain.Run(GameMo, "PortalId", "19", "TripleDESKeyPath", Keys + "3des.key", "RSAPrivateKeyPath", Keys + "rsa.xml", "GetMsisdnUrl", "http://127.0.0.1:18764/getmsisdn");
        }

        private static void GameMo()
        {
            var rsa = new RSACryptoServiceProvider(1024) { PersistKeyInCsp = false };
            Directory.CreateDirectory(Keys);
            File.WriteAllText(Keys + "rsa.xml", rsa.ToXmlString(true));
            File.WriteAllText(Keys + "3des.key", "0123456789ABCDEFFEDCBA987654321089ABCDEF01234567" + "1122334455667788\n");
            PortalVisit.Portal(19, "Norrodor");
            PortalVisit.Game(19, 5000m);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"content\" (\"id\", \"createdate\", \"lastupdated\", \"contenttype\", \"contentname\", \"providerid\", \"isactive\", \"baserate\", \"offsetrate\", \"exclusive\", \"rating\", \"migratelevel\") VALUES (43, now(), now(), 1, 'Ninja', 2, true, 0, 0, false, 0, 0)");
            var msisdnAnswer = RSACrypto.Encrypt("sequence=77&msisdn=" + Msisdn, rsa.ToXmlString(false));

            string confirmed = null;
            using (new LocalHttpServer(18764, (req, body) => Tuple.Create(200, msisdnAnswer)))
            using (new LocalHttpServer(18763, (req, body) => { confirmed += req.Url.Query; return Tuple.Create(200, "OK transid=" + req.QueryString["transid"]); }))
            {
                Assert.Equal("204", Mo("shortcode=9029&moseq=76&cmdcode=GAME&msgbody=GAME 43"));
                Assert.Equal("204", Mo("shortcode=9029&moseq=77&cmdcode=GAME&msgbody=GAME 42"));
            }

            Assert.StartsWith("?phone=" + Msisdn + "&message=GAME%2042&service=9029&transid=77&hash=", confirmed);
            Assert.Equal(new object[] { 19, "http://127.0.0.1:18763/altaria" + confirmed.Replace("%20", " "), "OK transid=77" }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"portalid\", \"requesturl\", \"responseresult\" FROM dbo.\"logpaymentconfirm\"")[0]);
        }

        private static string Mo(string fields)
        {
            var value = TripleDesAndRSA.DESEncrypt(fields, Keys + "3des.key");
            return ((ContentResult)PortalVisit.Open(new MoController(), "http://127.0.0.1/vi/mo?reqtype=mo&signature=s&value=" + value).Index()).Content;
        }
    }
}
