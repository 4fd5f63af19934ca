using System;
using System.Linq;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Workflow;
using Xunit;

namespace TalvoLio.Tests.Charging
{
    /// <summary>
    /// A charged MT as the workflows send it (SaveSmsInDbAndSendMT of the portal's workflow): the SMS
    /// logged, the charging API that the portal's stored configuration names (ChargingApiFactory)
    /// called, here Lorrolia's SOAP gateway on 127.0.0.1:18961, and the SMS marked by the answer.
    /// </summary>
    [Collection("WCF clients")]
    public class ChargeAndMtSmsTests
    {
        // The portal's charger bills the amount in hundredths on the given bill service; the paid
        // answer marks the logged MT delivered.
        [Fact]
        public void PaidChargeMarksTheLoggedMtDelivered()
        {
            TestDatabase.Clear();
            var now = DateTime.Now;
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"portal\" (\"id\", \"projectid\", \"launchdate\", \"code\", \"authcode\", \"portaltype\", \"title\", \"currency\", \"url\", \"isactive\", \"maxdnldcount\") VALUES (331, 1, @p0, 'GGC', 'a', 1, 'Game Club', 'RM', 'http://ggc', true, 3)", now);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"portalextensions\" (\"portalid\", \"shortcode\", \"workflow\", \"createdby\", \"createddate\", \"lastupdatedby\", \"lastupdateddate\") VALUES (331, '26700', 'TalvoLio.Workflow.Lorrolia.Workflow, TalvoLio.Workflow.Lorrolia', 't', @p0, 't', @p0)", now);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"chargingapiconfigurations\" (\"portalid\", \"chargingapiclassname\", \"chargingapiassemblyname\", \"createdby\", \"createddate\", \"lastupdatedby\", \"lastupdateddate\") VALUES (331, 'TalvoLio.Service.Charging.LorroliaSendMTAPI', 'TalvoLio.Service.Charging', 't', @p0, 't', @p0)", now);
            var portal = DataAccess.GetPortal(331);

            using (var server = new LocalHttpServer(18961, (req, body) => Tuple.Create(200, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><Body><ChargeResult><ID>0</ID><Description>d</Description></ChargeResult></Body></s:Body></s:Envelope>")))
            {
                var result = WorkflowFactory.Create(portal).SubscribePortalMachine.SaveSmsInDbAndSendMT(portal, ChargingAction.Purchase, "Game", "60123456789", 3m, null, 9, "MT", "820957");

                Assert.Equal("0", result.Item1.ID);
                Assert.Contains("<amount>300</amount>", server.LastBody);
                Assert.Contains("<billServiceID>820957</billServiceID>", server.LastBody);
            }
            var sms = TestDatabase.Query(TestDatabase.Ping, "SELECT \"portalid\", \"transactionid\", \"msisdn\", \"shortcode\", \"messagetext\", \"messagetype\", \"isdelivered\" FROM dbo.\"sms\"").Single();
            Assert.Equal(new object[] { 331, 9, "60123456789", "26700", "Game", "MT", true }, sms);
        }
    }
}
