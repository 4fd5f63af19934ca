using System;
using System.Web.Mvc;
using TalvoLio.Web.Rest.Controllers;
using Xunit;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// Buying a game on the portal (Purchase/Buy) and downloading it, through the portal's operator
    /// workflow (WorkflowFactory by the portal's row) and charging, down to the download transaction
    /// the workflow records (stored procedure CreateDownloadTransaction).
    /// </summary>
    public class BuyAndDownloadTests
    {
        private const int ContentServer = 18981;

        // Eltera (059) charges the order through its billing service; paid, the order is the buyer's
        // to download: the download sends him to the game's file and counts it.
        [Fact]
        public void ElteraBuyPaidByTheOperatorIsDownloadedOnce()
        {
            using (new LocalHttpServer(ContentServer, (req, body) => Tuple.Create(200, "APK")))
            using (var billing = new LocalHttpServer(18942, (req, body) => Tuple.Create(200, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><ExecuteChargeResponse xmlns=\"http://tempuri.org/\"><ExecuteChargeResult><statusCode>0</statusCode><statusMessage>charged</statusMessage></ExecuteChargeResult></ExecuteChargeResponse></s:Body></s:Envelope>")))
            {
                FreshAppDomain.Run(ElteraBuy, "PortalId", "375");
                Assert.Contains("<uid>60123456789</uid><chargeAmount>3.0000</chargeAmount>", billing.LastBody);
            }
        }

        private static void ElteraBuy()
        {
            PortalVisit.Portal(375, "Eltera", "TalvoLio.Workflow.Default.SmsMessageManagerBase, TalvoLio.Workflow.Default");
            PortalVisit.Game(375, 3m);
            PortalVisit.Charger(375, "ElteraSendMTAPI");

            var bought = (ViewResult)PortalVisit.Open(new PurchaseController(), "http://127.0.0.1/Purchase/Buy?contentId=42&ppd=true", "60123456789").Buy(42, true);
            int id = ((TalvoLio.Web.Rest.ViewModel.ViewModelBuyDownload)bought.Model).ID;
            var download = (RedirectResult)PortalVisit.Open(new DownloadController(), "http://127.0.0.1/Download", "60123456789").Index(42, id, "60123456789", PortalVisit.Handset);

            var order = TestDatabase.Query(TestDatabase.Ping, "SELECT \"ispaid\", \"remarks\", \"dnldcount\", \"dnldlink\" FROM dbo.\"predownloadorder\" WHERE \"id\" = @p0", id)[0];
            Assert.Equal(new object[] { true, "charged", (short)1, download.Url }, order);
            Assert.StartsWith("http://dl.example/Download/", download.Url);
        }

        // Telderia (002) records the order unpaid and sends the buyer to its download link, the
        // game's file copied for the order and charged through Telderia's CMP link.
        [Fact]
        public void TelderiaBuySendsTheBuyerToTheChargingLinkOfTheRecordedOrder()
        {
            using (new LocalHttpServer(ContentServer, (req, body) => Tuple.Create(200, req.Url.AbsolutePath == "/media/Racer/racer.apk" ? "APK" : "missing")))
                FreshAppDomain.Run(TelderiaBuy, "PortalId", "330");
        }

        private static void TelderiaBuy()
        {
            PortalVisit.Portal(330, "Telderia", "TalvoLio.Workflow.Telderia.SmsMessageManager, TalvoLio.Workflow.Telderia");
            PortalVisit.Game(330, 3m);
            var controller = PortalVisit.Open(new PurchaseController(), "http://127.0.0.1/Purchase/Buy?contentId=42&ppd=true", "60123456789");

            var result = (RedirectResult)controller.Buy(42, true);

            var order = TestDatabase.Query(TestDatabase.Ping, "SELECT \"id\", \"ispaid\", \"price\", \"msisdn\", \"handsetid\" FROM dbo.\"predownloadorder\"")[0];
            Assert.Equal(new object[] { false, 3m, "60123456789", PortalVisit.Handset }, new[] { order[1], order[2], order[3], order[4] });
            Assert.Equal("http://127.0.0.1:18945/cmp/" + order[0] + "/racer.apk?akeyword=GAME&skeyword=GAME3&cpID=33333&srvType=PD&srvID=77&transID=" + order[0], result.Url);
        }

        // Lorrolia (068) records the order unpaid and sends the buyer to the operator's charging page
        // (AOC) for the price's bill service, the charge named by the tracking row of the order.
        [Fact]
        public void LorroliaBuySendsTheBuyerToTheOperatorsChargingPage()
        {
            using (new LocalHttpServer(ContentServer, (req, body) => Tuple.Create(200, "APK")))
                FreshAppDomain.Run(LorroliaBuy, "PortalId", "331");
        }

        private static void LorroliaBuy()
        {
            PortalVisit.Portal(331, "Lorrolia");
            PortalVisit.Game(331, 3m);

            var result = (RedirectResult)PortalVisit.Open(new PurchaseController(), "http://127.0.0.1/Purchase/Buy?contentId=42&ppd=true", "60123456789").Buy(42, true);

            var order = TestDatabase.Query(TestDatabase.Ping, "SELECT \"id\", \"ispaid\" FROM dbo.\"predownloadorder\"")[0];
            var tracking = TestDatabase.Query(TestDatabase.Ping, "SELECT \"id\", \"remarks\", \"actiontrackingtypeid\" FROM dbo.\"actiontracking\"")[0];
            Assert.Equal(false, order[1]);
            Assert.Equal(new object[] { order[0].ToString(), 82 }, new[] { tracking[1], tracking[2] });
            Assert.StartsWith("http://aoc.example/charge?ApplicationId=24635&ShortCode=26700&ChargeId=" + tracking[0] + "&BillServiceId=820957&BillPrice=300&", result.Url);
            Assert.Contains("&ChargeMSISDN=60123456789", result.Url);
        }

        // Plasma (021) records the order unpaid and sends the buyer to Plasma's charging with the
        // purchase SMS, the order's download address (shortened) and the MD5 signature.
        [Fact]
        public void PlasmaBuySendsTheBuyerToPlasmasSignedCharging()
        {
            using (new LocalHttpServer(ContentServer, (req, body) => Tuple.Create(200, "APK")))
                FreshAppDomain.Run(PlasmaBuy, "PortalId", "411");
        }

        private static void PlasmaBuy()
        {
            PortalVisit.Portal(411, "Plasma");
            PortalVisit.Game(411, 3m);

            var result = (RedirectResult)PortalVisit.Open(new PurchaseController(), "http://127.0.0.1/Purchase/Buy?contentId=42&ppd=true", "6281234567").Buy(42, true);

            var id = TestDatabase.Scalar(TestDatabase.Ping, "SELECT \"id\" FROM dbo.\"predownloadorder\" WHERE NOT \"ispaid\"");
            var shortUrl = TestDatabase.Query(TestDatabase.Ping, "SELECT \"key\", \"url\" FROM dbo.\"shorturl\"")[0];
            Assert.Equal("http://portal.example/Download/Check?contentId=42&transactionId=" + id + "&uid=6281234567&handsetId=501", shortUrl[1]);
            Assert.StartsWith("http://plasma.example/charge?content_id=42&price=3&sms=You bought Racer and got 5 points. Download at " + shortUrl[0] + "&url=" + shortUrl[0] + "&trans_id=" + id + "&sign=", result.Url);
        }

        // Video (034): the default purchase charges through the portal's charger (ZENLARIX's gateway
        // here) and, unpaid, keeps the order unpaid and sends the buyer to the error page; the
        // purchase SMS is Video's.
        [Fact]
        public void VideoBuyUnpaidRecordsTheOrderAndTheVideoPurchaseSms()
        {
            string charge = null;
            using (new LocalHttpServer(ContentServer, (req, body) => Tuple.Create(200, "APK")))
            using (new LocalHttpServer(18963, (req, body) => { charge = req.Url.Query; return Tuple.Create(200, "100000"); }))
                FreshAppDomain.Run(VideoBuy, "PortalId", "412");
            Assert.Contains("&dest=6281234567&amount=3&action=Purchase&", charge);
        }

        private static void VideoBuy()
        {
            PortalVisit.Portal(412, "Video");
            PortalVisit.Game(412, 3m);
            PortalVisit.Charger(412, "ZENLARIXSendMT");

            var result = (RedirectToRouteResult)PortalVisit.Open(new PurchaseController(), "http://127.0.0.1/Purchase/Buy?contentId=42&ppd=true", "6281234567").Buy(42, true);

            Assert.Equal(1000, result.RouteValues["code"]);
            var order = TestDatabase.Query(TestDatabase.Ping, "SELECT \"id\", \"ispaid\" FROM dbo.\"predownloadorder\"")[0];
            var sms = TestDatabase.Query(TestDatabase.Ping, "SELECT \"transactionid\", \"messagetext\", \"isdelivered\" FROM dbo.\"sms\"")[0];
            Assert.Equal(false, order[1]);
            Assert.Equal(new object[] { order[0], "Anda berhasil membeli Racer, USD 3. Download di 6281234567 (tarif data berlaku). Bkn layanan berlangganan dr Northwind CS:02100000000", false }, sms);
        }

        // An Android phone the portal doesn't know (no handset for its agent): Buy sends the buyer to
        // the error page of a handset without the game (4461) and records no order.
        [Fact]
        public void BuyFromAnUnknownAndroidPhoneGoesToAnErrorPage()
        {
            FreshAppDomain.Run(() =>
            {
                PortalVisit.Portal(330, "Telderia", "TalvoLio.Workflow.Telderia.SmsMessageManager, TalvoLio.Workflow.Telderia");
                PortalVisit.Game(330, 3m);

                var result = (RedirectToRouteResult)PortalVisit.Open(new PurchaseController(), "http://127.0.0.1/Purchase/Buy?contentId=42&ppd=true", "60123456789", null, "Mozilla/5.0 (Linux; Android 10; XX-UNKNOWN) AppleWebKit/537.36 Chrome/80.0 Mobile Safari/537.36").Buy(42, true);

                Assert.Equal(4461, result.RouteValues["code"]);
                Assert.Equal(0L, TestDatabase.Scalar(TestDatabase.Ping, "SELECT count(*) FROM dbo.\"predownloadorder\""));
            }, "PortalId", "330");
        }
    }
}
