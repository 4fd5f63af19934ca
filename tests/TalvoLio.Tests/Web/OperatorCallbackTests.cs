using System;
using System.Collections.Generic;
using System.Web.Mvc;
using TalvoLio.Web.Rest.Controllers;
using TalvoLio.Web.Rest.Controllers.External;
using Xunit;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// The operators' calls to the portal (External/* controllers, the confirmation receiver, the
    /// notification and recall pages), through the portal's operator workflow down to the rows they
    /// write; the operator's MT servers answered on 127.0.0.1:18982.
    /// </summary>
    public class OperatorCallbackTests
    {
        private const int OperatorServer = 18982;

        // Evnezo (017): a "reg" MO from an XL subscriber subscribes him on XL's plan through Evnezo's
        // charge, an MT of the subscription SMS; the MT's delivery is yet to be reported, so the
        // subscription is pending.
        [Fact]
        public void EvnezoRegMoSubscribesTheSenderPendingTheDeliveryReport()
        {
            var requests = new List<string>();
            using (new LocalHttpServer(OperatorServer, (req, body) => { requests.Add(req.Url.PathAndQuery); return Tuple.Create(200, "<response><tid>T9</tid><status-id>0</status-id></response>"); }))
                FreshAppDomain.Run(EvnezoReg, "PortalId", "429");

            Assert.Single(requests);
            Assert.StartsWith("/evnezo?dest_addr=6281234567&app_id=app&app_pwd=secret&data=", requests[0]);
        }

        private static void EvnezoReg()
        {
            PortalVisit.Portal(429, "Evnezo");
            PortalVisit.Charger(429, "EvnezoSendMT");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (429, 100, 2200)");

            var result = (ContentResult)PortalVisit.Open(new EvnezoController(), "http://127.0.0.1/Evnezo/notifyMO?X-Source-Addr=6281234567&X-Dest-Addr=93230&_sc=REG%20GALAKSI&_tid=M1&op=XL").notifyMO();

            Assert.Equal("OK", result.Content);
            Assert.Equal(new object[] { (short)3, (short)100 }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"status\", \"subsptype\" FROM dbo.\"subscription\"")[0]);
            var mt = TestDatabase.Query(TestDatabase.Ping, "SELECT m.\"messagetext\", e.\"uid\" FROM dbo.\"sms\" m JOIN dbo.\"smsextension\" e ON e.\"smsid\" = m.\"id\"")[0];
            Assert.EndsWith("Stop: *123*66# CS: 080000000001", (string)mt[0]);
            Assert.Equal("T9", mt[1]);
        }

        // Brasaro (066): a "reg" MO subscribes the sender on his carrier's plan: the welcome MT
        // answers his MO, the subscription MT is charged, and the subscription waits, pending, for
        // the delivery report; the report of that MT (dn_status 1, XL) pays it and runs it for XL's 2 days.
        [Fact]
        public void BrasaroRegMoChargesTheSubscriptionMtAndItsDeliveryNoticeRunsIt()
        {
            var requests = new List<string>();
            using (new LocalHttpServer(OperatorServer, (req, body) => { requests.Add(req.Url.PathAndQuery); return Tuple.Create(200, "OK"); }))
                FreshAppDomain.Run(BrasaroReg, "PortalId", "427");

            Assert.Equal(2, requests.Count);
            Assert.StartsWith("/brasaro?mo_id=MO1&mt_text=Terimakasih+telah+mendaftar+EACLUB.+3SMS", requests[0]);
            Assert.EndsWith("&mt_type=3&mt_price=0-0&mt_id=MT1&msisdn=6281234567&client_id=client", requests[0]);
            Assert.StartsWith("/brasaro?mo_id=first_push&mt_text=", requests[1]);
        }

        private static void BrasaroReg()
        {
            PortalVisit.Portal(427, "Brasaro");
            PortalVisit.Charger(427, "BrasaroSendMT");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (427, 100, 2200)");

            var result = (ContentResult)PortalVisit.Open(new BrasaroController(), "http://127.0.0.1/Brasaro/MO?mo_id=MO1&mo_text=REG%20EACLUB&msisdn=6281234567&mt_type=1&mt_price=0&mt_id=MT1&telco=XL").MO();

            Assert.Equal("OK", result.Content);
            Assert.Equal(new object[] { (short)3, (short)100 }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"status\", \"subsptype\" FROM dbo.\"subscription\"")[0]);
            var mt = TestDatabase.Query(TestDatabase.Ping, "SELECT \"messagetext\", \"isdelivered\" FROM dbo.\"sms\" WHERE \"messagetype\" = 'MT'")[0];
            Assert.EndsWith("(tariff data berlaku) STOP : *123*66*1# CS:02100000000", (string)mt[0]);
            Assert.Equal(false, mt[1]);

            var mtId = (string)TestDatabase.Query(TestDatabase.Ping, "SELECT e.\"uid\" FROM dbo.\"smsextension\" e JOIN dbo.\"sms\" m ON m.\"id\" = e.\"smsid\" WHERE m.\"messagetype\" = 'MT'")[0][0];
            var notice = (ContentResult)PortalVisit.Open(new BrasaroController(), "http://127.0.0.1/Brasaro/DN?mt_id=" + mtId + "&trx_id=T1&dn_status=1").DN();

            Assert.Equal("OK", notice.Content);
            Assert.Equal(new object[] { (short)1, DateTime.Today.AddDays(2) }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"status\", \"expirydate\" FROM dbo.\"subscription\"")[0]);
            Assert.Equal((short)1, TestDatabase.Query(TestDatabase.Ping, "SELECT \"ispaid\" FROM dbo.\"subscribertransaction\"")[0][0]);
        }

        // Receiver: the operator's confirmation page (UPRO, portal 19) returns the visitor with
        // its answer, Triple DES encrypted; a "yes" is written on the confirmation request and
        // sends him on to subscribe with the result shown.
        [Fact]
        public void ReceiverRecordsTheOperatorsConfirmationAndShowsTheSubscription()
        {
            FreshAppDomain.Run(UproConfirmation, "PortalId", "19");
        }

        private static void UproConfirmation()
        {
            PortalVisit.Portal(19, "Fendalio");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"userconfirmcharging\" (\"portalid\", \"cprequestid\", \"cmd\") VALUES (19, 'U1', 'REGISTER')");
            System.IO.File.WriteAllText("/tmp/talvolio-tests/tripledes.key", "0123456789ABCDEF23456789ABCDEF01456789ABCDEF0123" + "0011223344556677\n");
            // The operator's answer (its zero padding falls in the last, unread, field).
            string value = TalvoLio.Helpers.Cryptography.TrippleDesCrypto.EncryptDES("transaction_id=U1&confirm=yes&msisdn=84912345678&additional_param=1&end=", "");

            var result = (RedirectToRouteResult)PortalVisit.Open(new ReceiverController(), "http://127.0.0.1/Receiver?value=" + Uri.EscapeDataString(value)).Index(value, null);

            Assert.Equal(new object[] { "Subscribe", "Subscribe", true, true }, new[] { result.RouteValues["controller"], result.RouteValues["action"], result.RouteValues["isShowResult"], result.RouteValues["result"] });
            Assert.Equal(new object[] { "yes", "84912345678", "1", -1 }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"responsecode\", \"msisdn\", \"chargetype\", \"transactionid\" FROM dbo.\"userconfirmcharging\"")[0]);
        }

        // Recall (portals 19, 393, 390): a visitor back on the offer within a minute of a
        // subscription request he did not confirm is offered to finish it; joining is logged and
        // sends him to subscribe, and he is not recalled again.
        [Fact]
        public void UnconfirmedSubscriptionIsRecalledOnceAndJoiningIsLogged()
        {
            FreshAppDomain.Run(Recall, "PortalId", "390");
        }

        private static void Recall()
        {
            PortalVisit.Portal(390, "Velrania");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"userconfirmcharging\" (\"portalid\", \"cprequestid\", \"msisdn\", \"requesttime\", \"cmd\") VALUES (390, 'R1', '84912345678', now(), 'REGISTER')");

            var recalled = (RedirectToRouteResult)PortalVisit.Open(new SubscribeController(), "http://127.0.0.1/club", "84912345678").Index();
            var joined = (RedirectToRouteResult)PortalVisit.Open(new ReCallController(), "http://127.0.0.1/ReCall/Join", "84912345678").Join();
            var offer = PortalVisit.Open(new SubscribeController(), "http://127.0.0.1/club", "84912345678").Index();

            Assert.Equal("ReCall/Index", recalled.RouteValues["controller"] + "/" + recalled.RouteValues["action"]);
            Assert.Equal(new object[] { "Subscribe", "Subscribe", true }, new[] { joined.RouteValues["controller"], joined.RouteValues["action"], joined.RouteValues["isTrialUser"] });
            Assert.IsType<ViewResult>(offer);
            Assert.Equal(new object[] { 390, "84912345678", "JOIN" }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"portalid\", \"msisdn\", \"action\" FROM dbo.\"recalllog\"")[0]);
        }

        // Notification: the page an operator's refusal leads to shows the portal's own text for it
        // (here the balance refusal, SubscribeBalanceNotEnough), in the visitor's language.
        [Fact]
        public void NotificationShowsThePortalsTextForTheCode()
        {
            FreshAppDomain.Run(BalanceNotification, "PortalId", "390");
        }

        private static void BalanceNotification()
        {
            PortalVisit.Portal(390, "Velrania");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"portalpagelanguages\" (\"portalid\", \"languagecode\", \"createddate\", \"createdby\", \"lastupdateddate\", \"lastupdatedby\", \"isdefault\") VALUES (390, 'vi', now(), 't', now(), 't', true)");
            foreach (var text in new[] { "vi|So du khong du", "en|Your balance is too low" })
                TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"portalpagetexts\" (\"portalid\", \"url\", \"key\", \"languagecode\", \"text\", \"createddate\", \"createdby\", \"lastupdateddate\", \"lastupdatedby\", \"priority\") VALUES (390, '{controller}/{action}/{id}', 'SubscribeBalanceNotEnough', @p0, @p1, now(), 't', now(), 't', 1)", text.Split('|')[0], text.Split('|')[1]);

            var controller = PortalVisit.Open(new NotificationController(), "http://127.0.0.1/Notification?code=5", "84912345678");
            controller.Index(5);

            Assert.Equal("Your balance is too low", controller.ViewBag.NotificationMessage);
        }
    }
}
