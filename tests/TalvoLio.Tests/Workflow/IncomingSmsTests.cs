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
    /// An incoming SMS (MO) at the portal's MO address (vi/mo, MoController.Index): the receiver that
    /// MOReceiverManager picks for the portal's row, the portal's workflow and the database, and the
    /// answer the operator gets.
    /// </summary>
    public class IncomingSmsTests
    {
        private const string Msisdn = "84912345678";
        private const string DefaultSms = "TalvoLio.Workflow.Default.SmsMessageManagerBase, TalvoLio.Workflow.Default";
        private const string Keys = "/tmp/talvolio-tests/mo/";

        /// <summary>Rows of the portal (PortalVisit.Portal: subscribe command GAME), its weekly price 5000 and its charger.</summary>
        private static void Portal(int id, string workflowOperator, string smsOperator = null, string charger = null)
        {
            PortalVisit.Portal(id, workflowOperator, smsOperator);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (@p0, 1, 5000); INSERT INTO dbo.\"chargingapiconfigurations\" (\"portalid\", \"chargingapiclassname\", \"chargingapiassemblyname\", \"createdby\", \"createddate\", \"lastupdatedby\", \"lastupdateddate\", \"username\", \"password\") VALUES (@p0, @p1, 'TalvoLio.Service.Charging', 't', now(), 't', now(), 'vgp', 'Secret')", id, charger ?? "none");
        }

        private static string Mo(string query)
        {
            return ((ContentResult)PortalVisit.Open(new MoController(), "http://127.0.0.1/vi/mo?" + query).Index()).Content;
        }

        private static object[] Subscription(int portalId)
        {
            return TestDatabase.Query(TestDatabase.Ping, "SELECT s.\"status\", t.\"remarks\" FROM dbo.\"subscription\" s JOIN dbo.\"subscribertransaction\" t ON t.\"subscriptionid\" = s.\"id\" WHERE s.\"portalid\" = @p0 AND s.\"msisdn\" = @p1", portalId, Msisdn)[0];
        }

        // Fendalio (393, Viettel's MSISDN manager): the operator's subscribe request (action 0, REAL,
        // the portal's credentials) goes to the portal's workflow, which takes an MO subscription as
        // paid: the subscription is active and the answer "0|Subscribe successfully".
        [Fact]
        public void FendalioSubscribeRequestActivatesTheSubscription()
        {
            FreshAppDomain.Run(() =>
            {
                Portal(393, "Fendalio");
                TestDatabase.Execute(TestDatabase.Ping, "UPDATE dbo.\"portalextensions\" SET \"msisdnmanager\" = 'TalvoLio.Workflow.Norrodor.MsisdnManager, TalvoLio.Workflow.Norrodor'; INSERT INTO dbo.\"subscriptionprice\" VALUES (393, 111, 3000)");

                Assert.Equal("0|Subscribe successfully", Mo("username=vgp&password=Secret&serviceid=GAME&msisdn=" + Msisdn + "&chargetime=20240131235959&params=0&mode=REAL&amount=5000&command=REG"));
                Assert.Equal(new object[] { (short)1, "Charging Success" }, Subscription(393));
            }, "PortalId", "393");
        }

        // Cydevo (388) and Velrania (390): the subscribe command is run by the portal's workflow with
        // the MO's charged status "Waiting", which the workflow reads as not charged yet: the
        // subscription waits as pending and the operator gets 204.
        [Fact]
        public void CydevoSubscribeCommandLeavesThePendingSubscriptionToTheOperatorsCharge()
        {
            FreshAppDomain.Run(() => SubscribePending(388, "Cydevo", null, "TalvoLio.Service.Charging.CydevoSendMTAPI"), "PortalId", "388");
        }

        [Fact]
        public void VelraniaSubscribeCommandLeavesThePendingSubscriptionToTheOperatorsCharge()
        {
            FreshAppDomain.Run(() => SubscribePending(390, "Velrania", DefaultSms, "TalvoLio.Service.Charging.VelraniaSendMTAPI"), "PortalId", "390");
        }

        private static void SubscribePending(int portalId, string workflowOperator, string smsOperator, string charger)
        {
            Portal(portalId, workflowOperator, smsOperator, charger);

            Assert.Equal("204", Mo("msisdn=" + Msisdn + "&sms=game"));
            Assert.Equal(new object[] { (short)3, "Payment Failed - [MO Subscription - no charging required, already charged in Cydevo system] - Pending subscription created" }, Subscription(portalId));
            Assert.Equal("game", TestDatabase.Scalar(TestDatabase.Ping, "SELECT \"messagetext\" FROM dbo.\"sms\" WHERE \"messagetype\" = 'MO'"));
        }

        // GalviTo (395): the subscribe command subscribes the sender by SMS, which the workflow takes
        // as charged by the operator: an active subscription and the answer 200.
        [Fact]
        public void GalviToSubscribeCommandActivatesTheSubscription()
        {
            FreshAppDomain.Run(() =>
            {
                Portal(395, "GalviTo", DefaultSms);

                Assert.Equal("200", Mo("msisdn=" + Msisdn + "&sms=game"));
                Assert.Equal(new object[] { (short)1, "Charging Success" }, Subscription(395));
            }, "PortalId", "395");
        }

        // SOLVEDEX (419): "reg galaxy" subscribes the sender on the plan of his operator (XL) through
        // the portal's workflow, and the reply is the register message with the sender's short login link.
        [Fact]
        public void SolvedexRegGalaxySubscribesAndRepliesWithTheLoginLink()
        {
            FreshAppDomain.Run(() =>
            {
                Portal(419, "QUARETRA.Plasma");
                TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (419, 100, 2200)");

                var reply = Mo("msisdn=" + Msisdn + "&sms=REG Galaxy&operator=XL&receive_id=7");

                var link = TestDatabase.Scalar(TestDatabase.Ping, "SELECT \"key\" FROM dbo.\"shorturl\" WHERE \"url\" LIKE 'http://portal.example/Login/' || @p0 || '/%' ORDER BY \"id\" DESC", Msisdn);
                Assert.Equal("Welcome. Log in to your games at " + link, reply);
                Assert.Equal(new object[] { (short)100 }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"subsptype\" FROM dbo.\"subscription\" WHERE \"portalid\" = 419")[0]);
            }, "PortalId", "419");
        }

        // BriroVia (418, videos): "galaksi5 <portal> <id>" orders video <id> at the portal's price, unpaid, and
        // the reply MT (the purchase message) goes to the galaksi SMS gateway for the sender and the MO's id.
        [Fact]
        public void BriroViaMoPurchaseIsRepliedThroughTheGalaksiGateway()
        {
            FreshAppDomain.Run(() =>
            {
                Portal(418, "Video.Plasma");
                PortalVisit.Game(418, 5000m);
                TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"contentvideo\" (\"contentid\", \"contentdesc\", \"priceclass\", \"categoryid\", \"image128\", \"image512\", \"image1334\", \"image1920\", \"video144p\", \"video240p\", \"video360p\", \"video480p\", \"video720p\", \"video1080p\") VALUES (42, 'Racer', 'A', 1, '', '', '', '', '', '', '', '', '', ''); INSERT INTO dbo.\"contenttexts\" VALUES (42, 'Title', 'en', 'Racer', 't', now(), 't', now())");

                Assert.StartsWith("Anda membeli video Racer, USD 5000. Download di ", GalaksiMt("galaksi5 tgc 42"));
                Assert.Equal(new object[] { 42, false }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"contentid\", \"ispaid\" FROM dbo.\"predownloadorder\" WHERE \"msisdn\" = @p0", Msisdn)[0]);
            }, "PortalId", "418");
        }

        // SYSALIX (411, games): the reply MT names the game and the portal's price of type 9.
        [Fact]
        public void SysalixMoPurchaseIsRepliedThroughTheGalaksiGateway()
        {
            FreshAppDomain.Run(() =>
            {
                Portal(411, "SYSALIX");
                PortalVisit.Game(411, 5000m);
                TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (411, 9, 2000)");

                Assert.StartsWith("Kamu membeli game Racer (USD 2000). Download di ", GalaksiMt("galaksi5 xlg 42"));
            }, "PortalId", "411");
        }

        /// <summary>The MO's reply MT as the galaksi SMS gateway gets it for the sender and the MO's id; the operator gets "OK".</summary>
        private static string GalaksiMt(string sms)
        {
            string mt = null;
            using (new LocalHttpServer(18766, (req, body) =>
            {
                if (req.Url.AbsolutePath == "/elements/sms_pull/reply_receive.php" && req.QueryString["msisdn"] == Msisdn && req.QueryString["received_id"] == "9")
                    mt = req.QueryString["sms"];
                return Tuple.Create(200, "OK received_id=9");
            }))
                Assert.Equal("OK", Mo("msisdn=" + Msisdn + "&sms=" + sms + "&received_id=9"));
            return mt;
        }

        // SOLVEDEX (419) with the default workflow: its MO keywords are charged by the operator, so the
        // portal takes them as paid: "reg galaxy" gives an active subscription, "unreg galaxy" ends it with
        // its notice sent, and "boboiboy5 42" records the paid order of game 42 with its download link.
        [Fact]
        public void SolvedexMoKeywordsAreTakenAsPaid()
        {
            using (new LocalHttpServer(18981, (req, body) => Tuple.Create(200, "APK")))
                FreshAppDomain.Run(SolvedexMo, "PortalId", "419");
        }

        private static void SolvedexMo()
        {
            Portal(419, "Default", "TalvoLio.Workflow.QUARETRA.Plasma.SmsMessageManager, TalvoLio.Workflow.QUARETRA.Plasma");
            PortalVisit.Game(419, 5000m);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (419, 100, 2200); INSERT INTO dbo.\"handset\" (\"id\", \"model\", \"operatingsystemid\") VALUES (38230, 'GT-I9100', 2); INSERT INTO dbo.\"handsetgmectntmap\" (\"handsetid\", \"contentid\", \"gamefilename\", \"gamefiletype\") VALUES (38230, 42, 'racer.apk', 2)");

            Assert.StartsWith("Welcome. Log in to your games at ", Mo("msisdn=" + Msisdn + "&sms=REG Galaxy&operator=XL&receive_id=7"));
            Assert.Equal(new object[] { (short)1, "Charging Success" }, Subscription(419));
            Assert.Equal("You have unsubscribed.", Mo("msisdn=" + Msisdn + "&sms=UNREG Galaxy&operator=XL&receive_id=8"));
            Assert.Equal(new object[] { 0L, true }, TestDatabase.Query(TestDatabase.Ping, "SELECT (SELECT count(*) FROM dbo.\"subscription\"), \"isdelivered\" FROM dbo.\"sms\" WHERE \"messagetype\" = 'FTEU'")[0]);

            Assert.StartsWith("You bought Racer for USD 5500", Mo("msisdn=" + Msisdn + "&sms=boboiboy5 42&operator=XL&receive_id=9"));
            var order = TestDatabase.Query(TestDatabase.Ping, "SELECT \"ispaid\", \"msisdn\", \"dnldlink\" FROM dbo.\"predownloadorder\"")[0];
            Assert.Equal(new object[] { true, Msisdn }, new[] { order[0], order[1] });
            Assert.StartsWith("http://dl.example/Download/", (string)order[2]);
        }

        // A portal without an operator's receiver (Smart, 335): the SMS is recorded and answered "OK".
        [Fact]
        public void DefaultReceiverRecordsTheSms()
        {
            FreshAppDomain.Run(() =>
            {
                Portal(335, "Smart");

                Assert.Equal("OK", Mo("msisdn=" + Msisdn + "&sms=hello"));
                Assert.Equal(new object[] { 335, "33333", "hello", true }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"portalid\", \"shortcode\", \"messagetext\", \"isdelivered\" FROM dbo.\"sms\" WHERE \"messagetype\" = 'MO' AND \"msisdn\" = @p0", Msisdn)[0]);
            }, "PortalId", "335");
        }

        // Viettel (Norrodor, 19): the operator's MO (fields 3DES-encrypted) names the sender only by
        // its sequence, which the operator's GetMsisdn service answers; "EL HD" is answered by the
        // portal's workflow with the service notice, sent through smsws, and the operator gets 200.
        [Fact]
        public void NorrodorHelpCommandIsAnsweredBySmsThroughSmsws()
        {
            FreshAppDomain.Run(NorrodorHelp, "PortalId", "19", "TripleDESKeyPath", Keys + "3des.key", "RSAPrivateKeyPath", Keys + "rsa.xml", "GetMsisdnUrl", "http://127.0.0.1:18991/getmsisdn");
        }

        /// <summary>
        /// Viettel's key files (the settings TripleDESKeyPath and RSAPrivateKeyPath name under Keys) and the
        /// GetMsisdn service's answer for the sender of sequence 77, encrypted with the portal's public key.
        /// </summary>
        private static string ViettelKeysAndMsisdnAnswer()
        {
            var rsa = new RSACryptoServiceProvider(1024) { PersistKeyInCsp = false };
            Directory.CreateDirectory(Keys);
            File.WriteAllText(Keys + "rsa.xml", rsa.ToXmlString(true));
            File.WriteAllText(Keys + "3des.key", "0123456789ABCDEFFEDCBA987654321089ABCDEF01234567" + "1122334455667788\n");
            return RSACrypto.Encrypt("sequence=77&msisdn=" + Msisdn, rsa.ToXmlString(false));
        }

        /// <summary>Viettel's MO: its fields 3DES-encrypted in value.</summary>
        private static string ViettelMo(string fields)
        {
            return Mo("reqtype=mo&signature=s&value=" + TripleDesAndRSA.DESEncrypt(fields, Keys + "3des.key"));
        }

        private static void NorrodorHelp()
        {
            var msisdnAnswer = ViettelKeysAndMsisdnAnswer();
            Portal(19, "Norrodor", null, "TalvoLio.Service.Charging.ViettelSendMTAPI");
            TestDatabase.Execute(TestDatabase.Ping, "UPDATE dbo.\"portalextensions\" SET \"notificationservicekeyword\" = '12', \"stopcommand\" = 'EL OFF'");

            using (new LocalHttpServer(18991, (req, body) => Tuple.Create(200, req.QueryString["reqtype"] == "getmsisdn" ? msisdnAnswer : "")))
            using (var smsws = new LocalHttpServer(18965, (req, body) => Tuple.Create(200, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><smsRequestResponse xmlns=\"http://smsws/xsd\"><return>0</return></smsRequestResponse></s:Body></s:Envelope>")))
            {
                Assert.Equal("200", ViettelMo("shortcode=9029&moseq=77&cmdcode=EL&msgbody=EL HD"));
                Assert.Contains("<msisdn>" + Msisdn + "</msisdn><content>Upro costs 5,000 USD. To stop, send EL OFF to 33333.</content>", smsws.LastBody);
            }
        }

        // Viettel (Norrodor, 19): an MO naming a game of a provider of ProviderIds is confirmed to Altaria
        // (035 Connection) and its answer stored in logpaymentconfirm; a game of another provider is not.
        [Fact]
        public void MoNamingAPartnersGameIsConfirmedToAltaria()
        {
            FreshAppDomain.Run(GameMo, "PortalId", "19", "TripleDESKeyPath", Keys + "3des.key", "RSAPrivateKeyPath", Keys + "rsa.xml", "GetMsisdnUrl", "http://127.0.0.1:18764/getmsisdn");
        }

        private static void GameMo()
        {
            var msisdnAnswer = ViettelKeysAndMsisdnAnswer();
            PortalVisit.Portal(19, "Norrodor");
            PortalVisit.Game(19, 5000m);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"content\" (\"id\", \"createdate\", \"lastupdated\", \"contenttype\", \"contentname\", \"providerid\", \"isactive\", \"baserate\", \"offsetrate\", \"exclusive\", \"rating\", \"migratelevel\") VALUES (43, now(), now(), 1, 'Ninja', 2, true, 0, 0, false, 0, 0)");

            string confirmed = null;
            using (new LocalHttpServer(18764, (req, body) => Tuple.Create(200, msisdnAnswer)))
            using (new LocalHttpServer(18763, (req, body) => { confirmed += req.Url.Query; return Tuple.Create(200, "OK transid=" + req.QueryString["transid"]); }))
            {
                Assert.Equal("204", ViettelMo("shortcode=9029&moseq=76&cmdcode=GAME&msgbody=GAME 43"));
                Assert.Equal("204", ViettelMo("shortcode=9029&moseq=77&cmdcode=GAME&msgbody=GAME 42"));
            }

            Assert.StartsWith("?phone=" + Msisdn + "&message=GAME%2042&service=9029&transid=77&hash=", confirmed);
            Assert.Equal(new object[] { 19, "http://127.0.0.1:18763/altaria" + confirmed, "OK transid=77" }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"portalid\", \"requesturl\", \"responseresult\" FROM dbo.\"logpaymentconfirm\"")[0]);
        }
    }
}
