/*
 * Checks Fendalio's WCF operations end to end against a separate host process. Each test clears
 * the database and inserts portal 393's rows first, so the host finds them when it is called. Then
 * it starts the "Fendalio" host, calls one operation through a channel from Client, and reads the
 * tables only after the using block has ended. Being in the "WCF clients" collection keeps xUnit
 * from running these tests in parallel with the other classes in that collection.
 */
using System;
using System.Linq;
using System.ServiceModel;
using TalvoLio.Service.Fendalio;
using Xunit;

namespace TalvoLio.Tests.Services
{
    /// <summary>
    /// Fendalio's WCF services (015) as WcfHost serves them (portal 393, WcfHost/Fendalio.config),
    /// called through a client channel of each contract.
    /// </summary>
    [Collection("WCF clients")]
    public class FendalioOperationsTests
    {
        private static T Client<T>(string service)
        {
            return ChannelFactory<T>.CreateChannel(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:8090/Fendalio/" + service + ".svc"));
        }

        /// <summary>Portal 393, its workflow, credentials (vgp / Secret), weekly and per-game prices.</summary>
        private static void InsertPortal()
        {
            // Clearing first lets the tests' Single and Empty checks see only rows this test
            // created.
            TestDatabase.Clear();
            var now = DateTime.Now;
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"portal\" (\"id\", \"projectid\", \"launchdate\", \"code\", \"authcode\", \"portaltype\", \"title\", \"currency\", \"url\", \"isactive\", \"maxdnldcount\") VALUES (393, 1, @p0, 'VGP', 'a', 1, 'Game Club', 'VND', 'http://vgp', true, 3)", now);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"portalextensions\" (\"portalid\", \"shortcode\", \"stopcommand\", \"subscribecommand\", \"workflow\", \"smsmessagemanager\", \"renewalretryperiodindays\", \"createdby\", \"createddate\", \"lastupdatedby\", \"lastupdateddate\") VALUES (393, '9029', 'HUY GAME', 'DK GAME', 'TalvoLio.Workflow.Fendalio.Workflow, TalvoLio.Workflow.Fendalio', 'TalvoLio.Workflow.Fendalio.SmsMessageManager, TalvoLio.Workflow.Fendalio', 6, 't', @p0, 't', @p0)", now);
            // The user name and password vgp / Secret are what the operations compare with the
            // caller's; the 301 test relies on "Other" not matching.
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"chargingapiconfigurations\" (\"portalid\", \"chargingapiclassname\", \"chargingapiassemblyname\", \"createdby\", \"createddate\", \"lastupdatedby\", \"lastupdateddate\", \"username\", \"password\") VALUES (393, 'TalvoLio.Service.Charging.FendalioSendMTAPI', 'TalvoLio.Service.Charging', 't', @p0, 't', @p0, 'vgp', 'Secret')", now);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"renewalconfiguration\" VALUES (393, false, false, -1)");
            // The row (393, 1, 5000) matches the amount the renewal and subscribe tests send and
            // the subsptype 1 the subscribe test expects.
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (393, 1, 5000), (393, 111, 2000)");
        }

        // moRequest with the portal's credentials stores the operator's MO in the portal's SMS log and answers 0.
        [Fact]
        public void MoRequestLogsTheMessage()
        {
            InsertPortal();
            using (new WcfHostProcess("Fendalio"))
                Assert.Equal("0", Client<IMoListener>("MoListener").SubscriptionRequest("vgp", "Secret", "84900000001", "9029", "DK GAME"));

            // Single fails if the MO was stored zero times or twice. The array is compared column
            // by column, so the types must match too: portalid as int and isdelivered as bool.
            Assert.Equal(new object[] { 393, "84900000001", "9029", "DK GAME", "MO", true }, TestDatabase.Query(TestDatabase.Ping,
                "SELECT \"portalid\", \"msisdn\", \"shortcode\", \"messagetext\", \"messagetype\", \"isdelivered\" FROM dbo.\"sms\"").Single());
        }

        // moRequest with a password other than the portal's is not stored and gets 301 (invalid username/password).
        [Fact]
        public void MoRequestWithAnotherPasswordIsNotLogged()
        {
            InsertPortal();
            using (new WcfHostProcess("Fendalio"))
                Assert.Equal("301", Client<IMoListener>("MoListener").SubscriptionRequest("vgp", "Other", "84900000001", "9029", "DK GAME"));

            // The whole sms table must stay empty, so the refused MO may not be logged under any
            // portal.
            Assert.Empty(TestDatabase.Query(TestDatabase.Ping, "SELECT \"id\" FROM dbo.\"sms\""));
        }

        // resultRequest REAL with a paid charge (params 0) records the paid renewal and sets the
        // subscription's expiry a week from today.
        [Fact]
        public void PaidRenewalResultRenewsTheSubscription()
        {
            InsertPortal();
            // The subscription was created seven days ago and expires today, which is the state a
            // paid renewal is expected to extend.
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscription\" (\"portalid\", \"msisdn\", \"credits\", \"createdate\", \"expirydate\", \"subsptype\", \"methodtype\", \"status\") VALUES (393, '84912345678', 0, @p0, @p1, 1, 1, 1)", DateTime.Now.AddDays(-7), DateTime.Today);

            using (new WcfHostProcess("Fendalio"))
                Assert.Equal("0", Client<IRenewal>("Renewal").RenewalRequest("vgp", "Secret", "GAME", "84912345678", DateTime.Now.ToString("yyyyMMddHHmmss"), "0", "REAL", "5000"));

            // Expiry moves from today to today plus seven days, and status stays 1. The expiry is
            // compared as a DateTime and the status as a short.
            Assert.Equal(new object[] { DateTime.Today.AddDays(7), (short)1 }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"expirydate\", \"status\" FROM dbo.\"subscription\"").Single());
            // The single transaction holds the amount the operator sent (5000, read as decimal),
            // and ispaid is 1.
            Assert.Equal(new object[] { 5000m, (short)1 }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"amount\", \"ispaid\" FROM dbo.\"subscribertransaction\"").Single());
        }

        // resultRequest REAL with a failed charge (params 1) for a number with no subscription:
        // the no-subscriber answer.
        [Fact]
        public void FailedRenewalResultForANumberWithoutSubscriptionGetsTheNoSubscriberAnswer()
        {
            // No subscription row is inserted, so the service finds no subscriber for 84912345678.
            InsertPortal();

            using (new WcfHostProcess("Fendalio"))
                Assert.Equal("1", Client<IRenewal>("Renewal").RenewalRequest("vgp", "Secret", "GAME", "84912345678", DateTime.Now.ToString("yyyyMMddHHmmss"), "1", "REAL", "5000"));
        }

        // subRequest REAL subscribe (params 0, amount > 0) creates the weekly subscription.
        [Fact]
        public void SubscribeRequestCreatesTheSubscription()
        {
            InsertPortal();

            // On success the subscribe operation answers with the code and a description joined by
            // "|".
            using (new WcfHostProcess("Fendalio"))
                Assert.Equal("0|Subscribe successfully", Client<ISubscribe>("Subscribe").SubscriptionRequest("vgp", "Secret", "GAME", "84912345678", DateTime.Now.ToString("yyyyMMddHHmmss"), "0", "REAL", "5000", "DK GAME"));

            // The new row has portal 393, the caller's number, subsptype 1 and status 1. The last
            // two are read as shorts.
            Assert.Equal(new object[] { 393, "84912345678", (short)1, (short)1 }, TestDatabase.Query(TestDatabase.Ping,
                "SELECT \"portalid\", \"msisdn\", \"subsptype\", \"status\" FROM dbo.\"subscription\"").Single());
        }
    }
}
