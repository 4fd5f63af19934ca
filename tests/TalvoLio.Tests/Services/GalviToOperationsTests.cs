using System;
using System.Linq;
using System.ServiceModel;
using TalvoLio.Service.GalviTo;
using Xunit;

namespace TalvoLio.Tests.Services
{
    /// <summary>
    /// GalviTo's WCF services (041) as WcfHost serves them (portal 395, WcfHost/GalviTo.config),
    /// called through a client channel of each contract.
    /// </summary>
    [Collection("WCF clients")]
    public class GalviToOperationsTests
    {
        private static T Client<T>(string service)
        {
            return ChannelFactory<T>.CreateChannel(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:8091/GalviTo/" + service + ".svc"));
        }

        /// <summary>Portal 395, its workflow, CP code, charging service id and weekly price.</summary>
        private static void InsertPortal()
        {
            // Clearing first lets the counts and Single() below see only this test's rows.
            TestDatabase.Clear();
            var now = DateTime.Now;
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"portal\" (\"id\", \"projectid\", \"launchdate\", \"code\", \"authcode\", \"portaltype\", \"title\", \"currency\", \"url\", \"isactive\", \"maxdnldcount\") VALUES (395, 1, @p0, 'GVT', 'a', 1, 'Game Club', 'VND', 'http://gvt', true, 3)", now);
            // The payment test expects cpid "008" from this row and serviceid "S8E" from the
            // charging configuration row below.
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"portalextensions\" (\"portalid\", \"shortcode\", \"stopcommand\", \"cpcode\", \"workflow\", \"smsmessagemanager\", \"createdby\", \"createddate\", \"lastupdatedby\", \"lastupdateddate\") VALUES (395, '9029', 'HUY', '008', 'TalvoLio.Workflow.GalviTo.Workflow, TalvoLio.Workflow.GalviTo', 'TalvoLio.Workflow.Default.SmsMessageManagerBase, TalvoLio.Workflow.Default', 't', @p0, 't', @p0)", now);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"chargingapiconfigurations\" (\"portalid\", \"chargingapiclassname\", \"chargingapiassemblyname\", \"createdby\", \"createddate\", \"lastupdatedby\", \"lastupdateddate\", \"serviceid\") VALUES (395, 'TalvoLio.Service.Charging.ViettelSendMTAPI', 'TalvoLio.Service.Charging', 't', @p0, 't', @p0, 'S8E')", now);
            // The 5000 here matches the Price sent in the payment event.
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (395, 1, 5000)");
        }

        // A payment event records the user's charge confirmation request for the ordered game
        // (the order id after its 14-digit date) and answers Success.
        [Fact]
        public void PaymentEventRecordsTheChargeConfirmation()
        {
            InsertPortal();
            // OrderId "20261213000000123" is a 14-digit date followed by "123", which the test
            // expects to be stored as gameid.
            var request = new Event { Action = "payment", Msisdn = "84900000001", Data = new DataEventNotificationRequest { TransactionId = "T0001", OrderId = "20261213000000123", Price = 5000 } };

            Response response;
            // The host must be running for the call, and disposing it ends the process before the
            // assertions.
            using (new WcfHostProcess("GalviTo"))
                response = Client<IEventNotification>("GalviToService").EventNotification(request);

            Assert.Equal(new object[] { "payment", "84900000001", 0, "Success" }, new object[] { response.Action, response.Msisdn, response.DataInfo.Error, response.DataInfo.Error_Desc });
            // The expected row combines portal id and CP code from the portal rows, serviceid from
            // the charging configuration, and game id, price, msisdn and transaction id from the
            // request, with cmd set to DOWNLOAD.
            Assert.Equal(new object[] { 395, "DOWNLOAD", "008", "S8E", "123", 5000m, "84900000001", "T0001" }, TestDatabase.Query(TestDatabase.Ping,
                "SELECT \"portalid\", \"cmd\", \"cpid\", \"serviceid\", \"gameid\", \"price\", \"msisdn\", \"cprequestid\" FROM dbo.\"userconfirmcharging\"").Single());
        }

        // SyncOrderRelation with update type 2 unsubscribes the user: the subscription leaves for the
        // deleted ones and the cancellation is recorded.
        [Fact]
        public void SyncOrderRelationUnsubscribesTheUser()
        {
            InsertPortal();
            // An active subscription (status 1) that expires in three days is the one the
            // unsubscribe must remove.
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscription\" (\"portalid\", \"msisdn\", \"credits\", \"createdate\", \"expirydate\", \"subsptype\", \"methodtype\", \"status\") VALUES (395, '84912345678', 0, @p0, @p1, 1, 1, 1)", DateTime.Now.AddDays(-7), DateTime.Today.AddDays(3));
            // UpdateType 2 selects unsubscribe, and all three times use the yyyyMMddHHmmss form.
            var request = new SyncOrderRelationRequest
            {
                UserId = new UserID { Msisdn = "84912345678" }, SpId = "sp", ProductId = "MDSP2000120370", ServiceId = "0",
                UpdateType = 2, UpdateTime = "20261214000000", EffectiveTime = "20261214000000", ExpiryTime = "20261221000000"
            };

            SyncOrderRelationResponse response;
            using (new WcfHostProcess("GalviTo"))
                response = Client<IDataSync>("DataSync").SyncOrderRelation(request);

            Assert.Equal("0 Success", response.Result + " " + response.ResultDescription);
            // The subscription is moved, not simply dropped: the table is empty, one
            // subscriptiondeleted row holds the number, and one subscriber transaction of type 3
            // with remarks "User Cancel" is written.
            Assert.Equal(0L, TestDatabase.Scalar(TestDatabase.Ping, "SELECT count(*) FROM dbo.\"subscription\""));
            Assert.Equal(1L, TestDatabase.Scalar(TestDatabase.Ping, "SELECT count(*) FROM dbo.\"subscriptiondeleted\" WHERE \"msisdn\" = '84912345678'"));
            Assert.Equal(new object[] { 3, "User Cancel" }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"type\", \"remarks\" FROM dbo.\"subscribertransaction\"").Single());
        }
    }
}
