using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Web.Http;
using System.Web.Mvc;
using TalvoLio.Web.Rest;
using TalvoLio.Web.Rest.Controllers;
using TalvoLio.Web.Rest.Controllers.External;
using Xunit;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// SelvaFen's jobs on the Plasma portal 387 (021 Helper, 042 MOReceiver): Plasma's purchase
    /// result (rest/plasma/Purchasing, the order paid as SelvaFen's errorCode says), a register with
    /// a RAK campaign (rest/plasma/Register, its tracking and the postback to RAK), the MO promo
    /// (vi/mo, the coupon of GenerateCoupon_Endpoint in the reply) and Plasma's MT notice
    /// (Plasma/NotifyMT), as Web API and MVC serve them.
    /// </summary>
    public class SelvaFenJobsTests
    {
        private const string Msisdn = "6281200000007";

        // SelvaFen answers errorCode 0 (paid: the order is paid at the price of its short code
        // 9349905, and the subscribed buyer earns its paid-download points) or 1 (not enough
        // balance: it stays unpaid at its price, no points); either way the order is the buyer's.
        [Theory]
        [InlineData(0, true, 2000)]
        [InlineData(1, false, 3000)]
        public void PurchaseIsPaidOnlyWhenSelvaFenAnswersPaid(int errorCode, bool paid, int price)
        {
            PortalVisit.Portal(387, "Plasma");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"predownloadorder\" (\"createdate\", \"portalid\", \"ispaid\", \"contentid\", \"handsetid\", \"hgcmid\", \"paygateway\", \"price\", \"currency\", \"transactionid\") VALUES (now(), 387, false, 42, 501, 1, 1, 3000, 'IDR', 6001)");
            TestDatabase.Execute(TestDatabase.Ping, "UPDATE dbo.\"portalextensions\" SET \"pointenabled\" = true; INSERT INTO dbo.\"subscription\" (\"portalid\", \"msisdn\", \"credits\", \"createdate\", \"subsptype\", \"methodtype\", \"status\") VALUES (387, @p0, 0, now(), 1, 1, 1)", Msisdn);
            string charge = null;
            using (new LocalHttpServer(18760, (req, body) => { charge = req.Url.Query; return Tuple.Create(200, "{\"errorCode\":" + errorCode + ",\"trans_id\":\"" + req.QueryString["trans_id"] + "\"}"); }))
                FreshAppDomain.Run(Purchase, "PortalId", "387");

            Assert.Equal("?trans_id=6001&type=tsel", charge);
            Assert.Equal(new object[] { paid, (decimal)price, Msisdn }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"ispaid\", \"price\", \"msisdn\" FROM dbo.\"predownloadorder\"")[0]);
            Assert.Equal(paid ? 1L : 0L, TestDatabase.Scalar(TestDatabase.Ping, "SELECT count(*) FROM dbo.\"pointtransaction\" WHERE \"pointtransactiontype\" = 6 AND \"transactionid\" = 6001 AND \"msisdn\" = @p0", Msisdn));
        }

        private static void Purchase()
        {
            Post("rest/plasma/Purchasing", "{\"transactionId\":6001,\"msisdn\":\"" + Msisdn + "\",\"type\":\"tsel\",\"sdc\":9349905}");
        }

        // "REG GALAKSICLUB cp8 camp2 px5 rak": the referrer cp8 and the RAK click are tracked, RAK
        // gets the click's tracking id with the campaign's fields, and the answer is the register
        // message with the subscriber's login link; the subscription is made aside.
        [Fact]
        public void RegisterWithARakCampaignTracksItAndPostsItBackToRak()
        {
            FreshAppDomain.Run(Register, "PortalId", "387");
        }

        private static void Register()
        {
            PortalVisit.Portal(387, "Plasma");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (387, 102, 2000); INSERT INTO dbo.\"chargingapiconfigurations\" (\"portalid\", \"chargingapiclassname\", \"chargingapiassemblyname\", \"sendmturl\", \"createdby\", \"createddate\", \"lastupdatedby\", \"lastupdateddate\") VALUES (387, 'TalvoLio.Service.Charging.PlasmaSendMTAPI', 'TalvoLio.Service.Charging', 'http://127.0.0.1:18765/push?', 't', now(), 't', now())");
            string postback = null;
            string answer;
            using (new LocalHttpServer(18761, (req, body) => { postback = req.Url.Query; return Tuple.Create(200, "OK"); }))
                answer = Post("rest/plasma/Register", "{\"msisdn\":\"" + Msisdn + "\",\"type\":\"tsel\",\"sms\":\"REG GALAKSICLUB cp8 camp2 px5 rak\"}");

            var tracking = TestDatabase.Query(TestDatabase.Ping, "SELECT \"id\", \"remarks\", \"requestlink\" FROM dbo.\"actiontracking\" ORDER BY \"id\"");
            Assert.Equal(new object[] { "cp8", "" }, new[] { tracking[0][1], tracking[0][2] });
            Assert.Equal(new object[] { "rak", "REG GALAKSICLUB cp8 camp2 px5 rak" }, new[] { tracking[1][1], tracking[1][2] });
            Assert.Equal("?TRXID=" + tracking[1][0] + "&CID=cp8&ADN=93477&MSISDN=" + Msisdn + "&PX=px5&KEYWORD=REG%20GALAKSICLUB&CPID=cp8&CAMPAIGNID=camp2", postback);
            var link = TestDatabase.Scalar(TestDatabase.Ping, "SELECT \"key\" FROM dbo.\"shorturl\" WHERE \"url\" LIKE 'http://portal.example/Login/' || @p0 || '/%'", Msisdn);
            Assert.Equal("{\"msisdn\":\"" + Msisdn + "\",\"content\":\"Welcome to Galaksi Club. Log in at " + link + "\",\"type\":\"tsel\",\"sms\":null}", answer);
            // The subscribe thread's subscription, pending until Plasma's charge result
            // (rest/plasma/Subscribe), waited for before the domain and the thread are unloaded.
            const string Pending = "SELECT s.\"status\" FROM dbo.\"subscription\" s JOIN dbo.\"subscribertransaction\" t ON t.\"subscriptionid\" = s.\"id\" WHERE s.\"portalid\" = 387 AND s.\"msisdn\" = @p0";
            for (var i = 0; i < 100 && TestDatabase.Scalar(TestDatabase.Ping, Pending, Msisdn) == null; i++)
                Thread.Sleep(100);
            Assert.Equal((short)3, TestDatabase.Scalar(TestDatabase.Ping, Pending, Msisdn));
        }

        // "GALAKSI5 VOTE1" (no subscription needed): the reply carries the coupon SelvaFen's
        // coupon service answers.
        [Fact]
        public void PromoMoIsAnsweredWithTheGeneratedCoupon()
        {
            FreshAppDomain.Run(Promo, "PortalId", "387");
        }

        private static void Promo()
        {
            PortalVisit.Portal(387, "Plasma");
            string coupon = null;
            ActionResult reply;
            using (new LocalHttpServer(18762, (req, body) => { coupon = req.QueryString["reference"] + req.QueryString["length"]; return Tuple.Create(200, "7F3A90C2B1D4"); }))
                reply = PortalVisit.Open(new MoController(), "http://127.0.0.1/vi/mo/Index?msisdn=6281200000004&sms=GALAKSI5%20VOTE1&received_id=11").Index();

            Assert.Equal("QUARETRA_VOTE112", coupon);
            Assert.Equal("Thanks atas partisipasi kamu. Redeem kupon 7F3A90C2B1D4 dan dapatkan Cocoamu. Dukung terus jagoanmu dan menangkan grand prizenya. Siapa tahu kamu yg beruntung!", ((ContentResult)reply).Content);
        }

        // "GALAKSI5 USSD 42" for a game that SelvaFen's fixed handset (38230) has no file of: the
        // error reply.
        [Fact]
        public void UssdPurchaseOfAGameTheHandsetCannotRunGetsTheErrorReply()
        {
            FreshAppDomain.Run(() =>
            {
                PortalVisit.Portal(387, "Plasma");
                PortalVisit.Game(387, 2000m);
                TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"handset\" (\"id\", \"model\", \"operatingsystemid\") VALUES (38230, 'GT-I9100', 2)");

                var reply = PortalVisit.Open(new MoController(), "http://127.0.0.1/vi/mo/Index?msisdn=6281200000004&sms=GALAKSI5%20USSD%2042&received_id=12").Index();

                Assert.Equal("Ops, ada yang salah! Silahkan hubungi CS:02155501000", ((ContentResult)reply).Content);
            }, "PortalId", "387");
        }

        // Plasma's MT notice: "Delivered" of the portal's SMS (its received_id in the SMS's extra
        // values) marks the SMS delivered and its order paid; the notice of an SMS the portal did not
        // send is passed on to SYSALIX's notice server.
        [Fact]
        public void MtNoticeMarksThePortalsSmsDeliveredAndPassesOnAnother()
        {
            var passedOn = new List<string>();
            using (new LocalHttpServer(18767, (req, body) => { passedOn.Add(req.Url.PathAndQuery); return Tuple.Create(200, "OK"); }))
                FreshAppDomain.Run(MtNotice, "PortalId", "387");

            Assert.Equal(new[] { "/Sysalix/NotifyDN?msisdn=" + Msisdn + "&received_id=R9&status=Delivered" }, passedOn);
            Assert.Equal(new object[] { true, true }, TestDatabase.Query(TestDatabase.Ping, "SELECT s.\"isdelivered\", o.\"ispaid\" FROM dbo.\"sms\" s JOIN dbo.\"predownloadorder\" o ON o.\"transactionid\" = s.\"transactionid\"")[0]);
        }

        private static void MtNotice()
        {
            PortalVisit.Portal(387, "Plasma");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"predownloadorder\" (\"createdate\", \"portalid\", \"ispaid\", \"contentid\", \"hgcmid\", \"paygateway\", \"price\", \"currency\", \"msisdn\", \"transactionid\") VALUES (now(), 387, false, 42, 1, 1, 2000, 'IDR', @p0, 6001)", Msisdn);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"sms\" (\"portalid\", \"msisdn\", \"datetime\", \"messagetext\", \"messagetype\", \"isdelivered\", \"extravalues\", \"transactionid\") VALUES (387, @p0, now(), 'Download', 'MT', false, 'R8', 6001)", Msisdn);
            foreach (var receivedId in new[] { "R8", "R9" })
                Assert.Equal("OK", ((ContentResult)PortalVisit.Open(new PlasmaController(), "http://127.0.0.1/Plasma/NotifyMT?msisdn=" + Msisdn + "&received_id=" + receivedId + "&status=Delivered").NotifyMT()).Content);
        }

        private static string Post(string path, string json)
        {
            PortalVisit.Visit("http://127.0.0.1/" + path);
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            using (var client = new HttpClient(new HttpServer(config)))
                return client.PostAsync("http://127.0.0.1/" + path, new StringContent(json, Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;
        }
    }
}
