using System;
using System.Web.Mvc;
using TalvoLio.Web.Rest.Controllers;
using Xunit;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// Viettel's jobs on the portal (Subscribe/Subscribe, Subscribe/Unsubscribe): subscribing on
    /// portal 19 (Norrodor workflow) charged through ViettelSendMTAPI at the UPRO gateway
    /// (127.0.0.1:18700), and leaving with the Rennobex workflow, cancelled at Rennobex's
    /// unsubscribe address (127.0.0.1:18701); down to the subscription rows.
    /// </summary>
    public class ViettelJobsTests
    {
        private const string Msisdn = "84912345678";

        // Viettel (19, Norrodor): the web subscription is charged at UPRO (REGISTER, the number
        // without 84, the weekly price: 10000, as below 9000 portal 19 makes it a first free week);
        // errorCode 401 (balance not enough) shows the balance notice and subscribes no one;
        // errorCode 0 makes the subscription active and its transaction paid.
        [Fact]
        public void ViettelSubscribeIsChargedAtUproRefusedThenPaid()
        {
            FreshAppDomain.Run(ViettelSubscribe, "PortalId", "19");
        }

        private static void ViettelSubscribe()
        {
            PortalVisit.Portal(19, "Norrodor");
            PortalVisit.Charger(19, "ViettelSendMTAPI");
            TestDatabase.Execute(TestDatabase.Ping, "UPDATE dbo.\"portalextensions\" SET \"notificationservicekeyword\" = '12'; INSERT INTO dbo.\"subscriptionprice\" VALUES (19, 1, 10000), (19, 111, 3000)");
            var errorCode = 401;
            using (var upro = new LocalHttpServer(18700, (req, body) => Tuple.Create(200, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><chargingResponse xmlns=\"http://upro.charge/xsd\"><return xmlns=\"\"><description>d</description><errorCode>"
                + errorCode + "</errorCode><errorCodeVCGW>" + errorCode + "</errorCodeVCGW></return></chargingResponse></s:Body></s:Envelope>")))
            {
                var refused = (RedirectToRouteResult)PortalVisit.Open(new SubscribeController(), "http://127.0.0.1/Subscribe/Subscribe", Msisdn).Subscribe();

                Assert.Equal(new object[] { "Notification", "Index", 5 }, new[] { refused.RouteValues["controller"], refused.RouteValues["action"], refused.RouteValues["code"] });
                Assert.Contains("<msisdn xmlns=\"\">912345678</msisdn><charging xmlns=\"\">10000</charging>", upro.LastBody);
                Assert.Contains("<cmd xmlns=\"\">REGISTER</cmd>", upro.LastBody);
                Assert.Equal(0L, TestDatabase.Scalar(TestDatabase.Ping, "SELECT count(*) FROM dbo.\"subscription\""));

                errorCode = 0;
                var paid = (RedirectToRouteResult)PortalVisit.Open(new SubscribeController(), "http://127.0.0.1/Subscribe/Subscribe", Msisdn).Subscribe();

                Assert.Equal("Success", paid.RouteValues["action"]);
                var subscription = TestDatabase.Query(TestDatabase.Ping, "SELECT \"id\", \"msisdn\", \"status\" FROM dbo.\"subscription\"")[0];
                Assert.Equal(new object[] { Msisdn, (short)1 }, new[] { subscription[1], subscription[2] });
                Assert.Equal(new object[] { (short)1, 10000m }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"ispaid\", \"amount\" FROM dbo.\"subscribertransaction\" WHERE \"subscriptionid\" = @p0", subscription[0])[0]);
            }
        }

        // Rennobex (399): leaving from the portal asks Rennobex to unsubscribe the number; its "OK"
        // deletes the subscription, any other answer keeps it.
        [Theory]
        [InlineData("OK", 0L)]
        [InlineData("ERROR", 1L)]
        public void RennobexUnsubscribeDeletesTheSubscriptionOnlyWhenRennobexAgrees(string answer, long subscriptionsLeft)
        {
            using (var rennobex = new LocalHttpServer(18701, (req, body) => Tuple.Create(200, req.QueryString["request"] == "unsubscribe" && req.QueryString["msisdn"] == Msisdn ? answer : "bad request")))
                FreshAppDomain.Run(RennobexUnsubscribe, "PortalId", "399");

            Assert.Equal(subscriptionsLeft, TestDatabase.Scalar(TestDatabase.Ping, "SELECT count(*) FROM dbo.\"subscription\""));
        }

        private static void RennobexUnsubscribe()
        {
            PortalVisit.Portal(399, "Rennobex");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscription\" (\"portalid\", \"msisdn\", \"credits\", \"createdate\", \"expirydate\", \"subsptype\", \"methodtype\", \"status\") VALUES (399, @p0, 1, now(), now() + interval '3 days', 1, 0, 1)", Msisdn);

            var result = (RedirectToRouteResult)PortalVisit.Open(new SubscribeController(), "http://127.0.0.1/Subscribe/Unsubscribe", Msisdn).Unsubscribe();

            Assert.Equal("MyAccount/UnsubscribeThankYouPage", result.RouteValues["controller"] + "/" + result.RouteValues["action"]);
        }
    }
}
