using System;
using System.Collections.Generic;
using System.Web.Mvc;
using TalvoLio.Web.Rest.Controllers;
using Xunit;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// Eltera's jobs on the portal (059 workflow, 022 charger): subscribing (Subscribe/Subscribe) and
    /// leaving ("exit"), each asking Eltera's billing service for the subscriber first, answered as
    /// Eltera's billingSoap on 127.0.0.1:18942 (App.config's client endpoint). Resubscribing is in
    /// SubscriptionTests.
    /// </summary>
    public class ElteraJobsTests
    {
        private const int Billing = 18942;
        private const string Msisdn = "60123456789";

        // Eltera's answer to each billing operation: its StatusCode, a message and a renewal date a week ahead.
        private static LocalHttpServer ElteraBilling(List<string> operations, Func<string, string> statusOf)
        {
            return new LocalHttpServer(Billing, (req, body) =>
            {
                string operation = req.Headers["SOAPAction"].Trim('"').Substring("http://tempuri.org/".Length);
                operations.Add(operation);
                string status = statusOf(operation);
                return Tuple.Create(200, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><" + operation + "Response xmlns=\"http://tempuri.org/\"><" + operation + "Result><StatusCode>"
                    + status + "</StatusCode><StatusMessage>" + operation + " " + status + "</StatusMessage><RenewalDate>" + DateTime.Now.AddDays(7).ToString("yyyy-MM-ddTHH:mm:ss") + "</RenewalDate></" + operation + "Result></" + operation + "Response></s:Body></s:Envelope>");
            });
        }

        private static void ElteraPortal()
        {
            PortalVisit.Portal(375, "Eltera", "TalvoLio.Workflow.Default.SmsMessageManagerBase, TalvoLio.Workflow.Default");
            PortalVisit.Charger(375, "ElteraSendMTAPI");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (375, 1, 3)");
        }

        // Subscribing: Eltera is asked for the visitor first; one it still holds (0) is unsubscribed
        // there, with his cancellation recorded, before he is subscribed at Eltera for his MO. Paid,
        // the subscription is active and its transaction paid.
        [Theory]
        [InlineData("102", new[] { "GetSubscriber", "Subscribe" }, 0L)]
        [InlineData("0", new[] { "GetSubscriber", "Unsubscribe", "Subscribe" }, 1L)]
        public void ElteraSubscribeAsksElteraFirstThenSubscribesThere(string getSubscriberStatus, string[] expected, long cancellations)
        {
            var operations = new List<string>();
            using (var billing = ElteraBilling(operations, operation => operation == "GetSubscriber" ? getSubscriberStatus : "0"))
            {
                FreshAppDomain.Run(new Subscribe { Cancellations = cancellations }.Run, "PortalId", "375");
                Assert.Contains("<uid>" + Msisdn + "</uid>", billing.LastBody);
            }

            Assert.Equal(expected, operations);
        }

        [Serializable]
        private sealed class Subscribe
        {
            public long Cancellations;

            public void Run()
            {
                ElteraPortal();
                TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscribertransaction\" (\"portalid\", \"datetime\", \"msisdn\", \"amount\", \"currency\", \"ispaid\", \"type\", \"remarks\", \"transactionid\") VALUES (375, now(), @p0, 0, 'USD', 0, 8, 'MO GAME', 0)", Msisdn);

                var result = (RedirectToRouteResult)PortalVisit.Open(new SubscribeController(), "http://127.0.0.1/Subscribe/Subscribe", Msisdn).Subscribe();

                Assert.Equal("Success", result.RouteValues["action"]);
                Assert.Equal((short)1, TestDatabase.Scalar(TestDatabase.Ping, "SELECT \"status\" FROM dbo.\"subscription\" WHERE \"msisdn\" = @p0", Msisdn));
                Assert.Equal((short)1, TestDatabase.Scalar(TestDatabase.Ping, "SELECT \"ispaid\" FROM dbo.\"subscribertransaction\" WHERE \"type\" = 1"));
                Assert.Equal(Cancellations, TestDatabase.Scalar(TestDatabase.Ping, "SELECT count(*) FROM dbo.\"subscribertransaction\" WHERE \"type\" = 3 AND \"remarks\" = 'User Cancel'"));
            }
        }

        // Leaving ("exit"): the subscription is deleted and its cancellation recorded; Eltera is
        // asked to unsubscribe him only when it still holds him (0), not when it does not (102).
        [Theory]
        [InlineData("0", new[] { "GetSubscriber", "Unsubscribe" })]
        [InlineData("102", new[] { "GetSubscriber" })]
        public void ElteraExitUnsubscribesAtElteraWhenElteraHoldsTheSubscriber(string getSubscriberStatus, string[] expected)
        {
            var operations = new List<string>();
            using (ElteraBilling(operations, operation => operation == "GetSubscriber" ? getSubscriberStatus : "0"))
                FreshAppDomain.Run(Exit, "PortalId", "375");

            Assert.Equal(expected, operations);
        }

        private static void Exit()
        {
            ElteraPortal();
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscription\" (\"portalid\", \"msisdn\", \"credits\", \"createdate\", \"expirydate\", \"subsptype\", \"methodtype\", \"status\") VALUES (375, @p0, 1, now(), now() + interval '7 days', 1, 0, 1)", Msisdn);

            var result = (RedirectToRouteResult)PortalVisit.Open(new SubscribeController(), "http://127.0.0.1/exit", Msisdn).Unsubscribe();

            Assert.Equal("MyAccount/UnsubscribeThankYouPage", result.RouteValues["controller"] + "/" + result.RouteValues["action"]);
            Assert.Equal(0L, TestDatabase.Scalar(TestDatabase.Ping, "SELECT count(*) FROM dbo.\"subscription\""));
            Assert.Equal(new object[] { 3, (short)1, "User Cancel" }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"type\", \"ispaid\", \"remarks\" FROM dbo.\"subscribertransaction\"")[0]);
        }
    }
}
