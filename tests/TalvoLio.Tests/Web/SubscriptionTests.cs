/*
 * Tests drive the portal's subscribe, unsubscribe and resubscribe controllers end to end and check
 * the rows they leave in the test database. Each [Fact] passes a private body and a PortalId to
 * FreshAppDomain.Run, and the body seeds rows for that same portal id. Each body seeds the portal,
 * its charger and prices, an existing subscription or an operator confirmation, then calls one
 * controller action. It then asserts on the returned result and on subscription,
 * subscribertransaction, subscriptiondeleted and sms. The resubscribe test keeps a local SOAP
 * server on port 18942 answering for the whole run.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Mvc;
using TalvoLio.Web.Rest.Controllers;
using TalvoLio.Web.Rest.Controllers.Rest;
using Xunit;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// Subscribing, unsubscribing and resubscribing on the portal, through the portal's operator
    /// workflow (WorkflowFactory by the portal's row) and charging, down to the subscription and its
    /// transactions in the database (a new subscription through stored procedure CreateSubscription).
    /// </summary>
    public class SubscriptionTests
    {
        /// <summary>
        /// The same number goes into the seeded rows and to PortalVisit as the visitor's number, so
        /// the controllers find those rows.
        /// </summary>
        private const string Msisdn = "84912345678";

        private static void Confirmation(int portalId, string cmd)
        {
            // The cprequestid 'C1' must match the cprequestid in the URL and the argument passed
            // to Subscribe or Unsubscribe. The cmd varies per test: REGISTER or CANCEL.
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"userconfirmcharging\" (\"portalid\", \"cprequestid\", \"msisdn\", \"confirmtime\", \"responsecode\", \"cmd\") VALUES (@p0, 'C1', @p1, now(), '0', @p2)", portalId, Msisdn, cmd);
        }

        // Cydevo (039): back from the operator's page that confirmed and charged the subscription,
        // the visitor is subscribed (Cydevo's charger answers the confirmed charge as paid): an
        // active weekly subscription with its paid transaction.
        [Fact]
        public void CydevoSubscribeConfirmedByTheOperatorCreatesAnActiveSubscription()
        {
            // The PortalId passed here, 388, must equal the portal id that CydevoSubscribe seeds.
            FreshAppDomain.Run(CydevoSubscribe, "PortalId", "388");
        }

        private static void CydevoSubscribe()
        {
            PortalVisit.Portal(388, "Cydevo");
            PortalVisit.Charger(388, "CydevoSendMTAPI");
            // The 10000 is the amount later asserted on the paid transaction, and the middle
            // column 1 matches the subsptype 1 asserted on the subscription.
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (388, 1, 10000)");
            // The confirmation must exist before Subscribe("C1") runs, because it is the row
            // carrying request id C1.
            Confirmation(388, "REGISTER");

            // If the action returns anything other than a RedirectToRouteResult, this cast throws
            // and the test fails.
            var result = (RedirectToRouteResult)PortalVisit.Open(new SubscribeController(), "http://127.0.0.1/Subscribe/Subscribe?cprequestid=C1", Msisdn).Subscribe("C1");

            Assert.Equal("Success", result.RouteValues["action"]);
            var subscription = TestDatabase.Query(TestDatabase.Ping, "SELECT \"id\", \"msisdn\", \"status\", \"subsptype\" FROM dbo.\"subscription\"")[0];
            // Only columns 1 to 3 are compared, because the id is generated. The id is kept in
            // subscription[0] to tie the transaction to the subscription below.
            Assert.Equal(new object[] { Msisdn, (short)1, (short)1 }, new[] { subscription[1], subscription[2], subscription[3] });
            var transaction = TestDatabase.Query(TestDatabase.Ping, "SELECT \"subscriptionid\", \"ispaid\", \"amount\" FROM dbo.\"subscribertransaction\"")[0];
            Assert.Equal(new object[] { subscription[0], (short)1, 10000m }, transaction);
        }

        // Velrania (069): back from the operator's page that confirmed the cancellation, the
        // subscription is deleted and its cancellation recorded; the unsubscribe SMS, which
        // Velrania's charger does not send, is left undelivered.
        [Fact]
        public void VelraniaUnsubscribeConfirmedByTheOperatorDeletesTheSubscription()
        {
            FreshAppDomain.Run(VelraniaUnsubscribe, "PortalId", "390");
        }

        private static void VelraniaUnsubscribe()
        {
            PortalVisit.Portal(390, "Velrania", "TalvoLio.Workflow.Default.SmsMessageManagerBase, TalvoLio.Workflow.Default");
            PortalVisit.Charger(390, "VelraniaSendMTAPI");
            // The seeded subscription has status 1 and expires three days ahead, so the
            // cancellation acts on a current subscription.
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscription\" (\"portalid\", \"msisdn\", \"credits\", \"createdate\", \"expirydate\", \"subsptype\", \"methodtype\", \"status\") VALUES (390, @p0, 1, now(), now() + interval '3 days', 1, 0, 1)", Msisdn);
            Confirmation(390, "CANCEL");

            var result = (RedirectToRouteResult)PortalVisit.Open(new SubscribeController(), "http://127.0.0.1/Subscribe/Unsubscribe?cprequestid=C1", Msisdn).Unsubscribe(true, "C1");

            Assert.Equal("MyAccount/UnsubscribeThankYouPage", result.RouteValues["controller"] + "/" + result.RouteValues["action"]);
            Assert.Equal(0L, TestDatabase.Scalar(TestDatabase.Ping, "SELECT count(*) FROM dbo.\"subscription\""));
            Assert.Equal(1L, TestDatabase.Scalar(TestDatabase.Ping, "SELECT count(*) FROM dbo.\"subscriptiondeleted\" WHERE \"msisdn\" = @p0", Msisdn));
            // The cancellation is recorded as a transaction of type 3 with remarks "User Cancel".
            Assert.Equal(new object[] { 3, "User Cancel", (short)1 }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"type\", \"remarks\", \"ispaid\" FROM dbo.\"subscribertransaction\"")[0]);
            // The unsubscribe SMS row exists with isdelivered false.
            Assert.Equal(new object[] { "You left Game Portal. To come back, send GAME to 33333.", false }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"messagetext\", \"isdelivered\" FROM dbo.\"sms\"")[0]);
        }

        // Eltera (059), the workflow that resubscribes (rest/resubscribe): a subscription suspended
        // here and at Eltera is cancelled at Eltera and charged anew; refused, the new charge stays
        // unpaid and the subscription suspended.
        [Fact]
        public void ElteraResubscribeRefusedByTheOperatorLeavesTheSubscriptionSuspended()
        {
            // The server is disposed only after FreshAppDomain.Run returns, so it answers every
            // billing call made during the run.
            using (var billing = new LocalHttpServer(18942, (req, body) =>
            {
                string operation = req.Headers["SOAPAction"].Trim('"').Substring("http://tempuri.org/".Length);
                // GetSubscriber is answered with 101 and Unsubscribe with 0. Any other operation
                // gets 200, which reappears in the remarks "Subscribe 200" asserted below.
                string status = operation == "GetSubscriber" ? "101" : operation == "Unsubscribe" ? "0" : "200";
                // The response element names are built from the operation, and RenewalDate is
                // always one day in the past.
                return Tuple.Create(200, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><" + operation + "Response xmlns=\"http://tempuri.org/\"><" + operation + "Result><StatusCode>"
                    + status + "</StatusCode><StatusMessage>" + operation + " " + status + "</StatusMessage><RenewalDate>" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-ddTHH:mm:ss") + "</RenewalDate></" + operation + "Result></" + operation + "Response></s:Body></s:Envelope>");
            }))
                FreshAppDomain.Run(ElteraResubscribe, "PortalId", "375");
        }

        private static void ElteraResubscribe()
        {
            PortalVisit.Portal(375, "Eltera", "TalvoLio.Workflow.Default.SmsMessageManagerBase, TalvoLio.Workflow.Default");
            PortalVisit.Charger(375, "ElteraSendMTAPI");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (375, 1, 3)");
            // The subscription is seeded with status 2, no credits and an expiry one day ago,
            // which is the state resubscription starts from.
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscription\" (\"portalid\", \"msisdn\", \"credits\", \"createdate\", \"expirydate\", \"subsptype\", \"methodtype\", \"status\") VALUES (375, @p0, 0, now(), now() - interval '1 day', 1, 0, 2)", Msisdn);
            PortalVisit.Visit("http://127.0.0.1/rest/resubscribe", Msisdn);
            // A Web API controller built by hand needs Configuration and Request set before it can
            // create its HttpResponseMessage.
            var controller = new TalvoLio.Web.Rest.Controllers.Rest.ResubscribeController { Configuration = new System.Web.Http.HttpConfiguration(), Request = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, "http://127.0.0.1/rest/resubscribe") };

            var response = controller.Post(Msisdn);

            // The refused charge makes Post answer 500.
            Assert.Equal(System.Net.HttpStatusCode.InternalServerError, response.StatusCode);
            var transactions = TestDatabase.Query(TestDatabase.Ping, "SELECT \"type\", \"ispaid\", \"amount\", \"remarks\" FROM dbo.\"subscribertransaction\" ORDER BY \"id\"");
            // With rows ordered by id, the first is the cancellation: type 3, unpaid, amount 0.
            Assert.Equal(new object[] { 3, (short)0, 0m, "User Cancel" }, transactions[0]);
            // The second row is the new charge at price 3, seeded above, left unpaid with the
            // server's 200 in its remarks.
            Assert.Equal(new object[] { 1, (short)0, 3m, "Subscribe 200" }, transactions[1]);
            // The subscription keeps status 2.
            Assert.Equal((short)2, TestDatabase.Scalar(TestDatabase.Ping, "SELECT \"status\" FROM dbo.\"subscription\""));
        }

        // rest/subscription and rest/resubscribe act for the visitor the session signed in: a uid of
        // another number (here one with a subscription) neither subscribes, resubscribes nor
        // unsubscribes that number.
        [Fact]
        public void RestSubscriptionForAnotherNumberThanTheVisitorsIsRefused()
        {
            FreshAppDomain.Run(RestSubscriptionForAnotherNumber, "PortalId", "330");
        }

        private static void RestSubscriptionForAnotherNumber()
        {
            PortalVisit.Portal(330, "Telderia", "TalvoLio.Workflow.Telderia.SmsMessageManager, TalvoLio.Workflow.Telderia");
            // The only subscription belongs to 84900000002, not to the visitor. The block on buy
            // and subscribe actions is turned off.
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscription\" (\"portalid\", \"msisdn\", \"credits\", \"createdate\", \"expirydate\", \"subsptype\", \"methodtype\", \"status\") VALUES (330, '84900000002', 0, now(), now() + interval '3 days', 1, 0, 1); UPDATE dbo.\"portalextensions\" SET \"blockbuyandsubscribeactions\" = false");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"chargingapiconfigurations\" VALUES (330, 'TalvoLio.Service.Charging.Debug.SuccessSendMTAPI', 'TalvoLio.Service.Charging.Debug', 't', now(), 't', now(), 'user', 'pass', '11', '22', 'WAP', null)");
            // The visit is made as Msisdn, so the visitor and the uid in the requests below
            // differ.
            PortalVisit.Visit("http://127.0.0.1/rest/subscription", Msisdn);
            // The factory builds a fresh controller for each HTTP method, each with the other
            // number as uid.
            Func<HttpMethod, SubscriptionController> controller = method => new SubscriptionController { Configuration = new HttpConfiguration(), Request = new HttpRequestMessage(method, "http://127.0.0.1/rest/subscription?uid=84900000002") };

            Assert.Equal(HttpStatusCode.Forbidden, controller(HttpMethod.Post).Post("84900000002").StatusCode);
            Assert.Equal(HttpStatusCode.Forbidden, controller(HttpMethod.Delete).Delete("84900000002").StatusCode);
            // Resubscribe is refused in the same way.
            Assert.Equal(HttpStatusCode.Forbidden, new ResubscribeController { Configuration = new HttpConfiguration(), Request = new HttpRequestMessage(HttpMethod.Post, "http://127.0.0.1/rest/resubscribe?uid=84900000002") }.Post("84900000002").StatusCode);
            // After the three refused calls, the other number's subscription is still there with
            // status 1.
            Assert.Equal(new object[] { "84900000002", (short)1 }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"msisdn\", \"status\" FROM dbo.\"subscription\"")[0]);
        }
    }
}
