using System.Net.Http;
using System.Web.Http;
using TalvoLio.Web.Rest;
using Xunit;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// The portal user and payment API (rest/portaluser, rest/portalpayment) of the e-mail portal
    /// 419 (Solvedex), as Web API serves it within the visitor's ASP.NET request.
    /// </summary>
    public class PortalUserPaymentTests
    {
        // A registered user (rest/portaluser answers success 1) pays: rest/portalpayment records a
        // subscription under his e-mail and the session's MSISDN, pending on dispatch (so with no
        // period: it expires at midnight of its creation day), and its unpaid transaction at the
        // portal's subscription price.
        [Fact]
        public void PaymentOfARegisteredUserRecordsHisPendingSubscriptionAndItsTransaction()
        {
            FreshAppDomain.Run(Payment, "PortalId", "419");
        }

        private static void Payment()
        {
            PortalVisit.Portal(419, "SOLVEDEX");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (419, 0, 2.5); INSERT INTO dbo.\"usertemp\" (\"username\") VALUES ('a@b.example')");
            PortalVisit.Visit("http://127.0.0.1/rest/portalpayment", "639171234567");

            Assert.Equal("{\"success\":1}", Send(HttpMethod.Get, "rest/portaluser?user=a@b.example"));
            Assert.Equal("{\"m_Item1\":1,\"m_Item2\":\"Success\"}", Send(HttpMethod.Post, "rest/portalpayment?uid=a@b.example&tid=77&stat=true&pcode=P1&amount=250"));

            var subscription = TestDatabase.Query(TestDatabase.Ping, "SELECT \"id\", \"portalid\", \"msisdn\", \"email\", \"status\", \"expirydate\" = date_trunc('day', \"createdate\") FROM dbo.\"subscription\"");
            Assert.Equal(new object[] { 1, 419, "639171234567", "a@b.example", (short)13, true }, subscription[0]);
            var transaction = TestDatabase.Query(TestDatabase.Ping, "SELECT \"subscriptionid\", \"msisdn\", \"amount\", \"currency\", \"ispaid\", \"type\", \"remarks\" FROM dbo.\"subscribertransaction\"");
            Assert.Equal(new object[] { 1, "639171234567", 2.5m, "USD", (short)0, 1, "TransID [77]" }, transaction[0]);
        }

        private static string Send(HttpMethod method, string path)
        {
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            using (var client = new HttpClient(new HttpServer(config)))
                return client.SendAsync(new HttpRequestMessage(method, "http://127.0.0.1/" + path)).Result.Content.ReadAsStringAsync().Result;
        }
    }
}
