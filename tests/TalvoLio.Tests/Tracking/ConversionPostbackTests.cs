using System;
using System.Linq;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Workflow.Tracking;
using Xunit;

namespace TalvoLio.Tests.Tracking
{
    /// <summary>
    /// The ad-partner conversion postback as the renewal and subscribe workflows fire it: the user's
    /// latest tracked click read from the database, PostBackTrackingHelper picking the partner's
    /// manager through TrackingFactory, the postback logged and sent to the partner host of the
    /// settings (127.0.0.1:18941) and its answer recorded.
    /// </summary>
    public class ConversionPostbackTests
    {
        // MobPartner's postback carries the click's campaign and the subscriber's last micro-charge as
        // order id; the accepted answer is recorded on the postback's row.
        [Fact]
        public void PostbackOfTheTrackedClickIsSentAndRecorded()
        {
            TestDatabase.Clear();
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"actiontracking\" (\"portalid\", \"backlink\", \"requestlink\", \"msisdn\", \"createdate\", \"remarks\", \"actiontrackingtypeid\") VALUES (331, '', 'http://portal/?partnerreferer=mtag&campaign_id=12&campaign_action_id=3', '60123456789', @p0, 'mob', 83)", DateTime.Now);
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscribertransaction\" (\"portalid\", \"datetime\", \"msisdn\", \"amount\", \"currency\", \"ispaid\", \"type\", \"transactionid\") VALUES (331, @p0, '60123456789', 3, 'RM', 1, 4, 77)", DateTime.Now);
            var tracking = DataAccess.GetLatestActionTrackingWithInfo(331, "60123456789", ActionTrackingType.Subscribe);

            string received = null;
            using (new LocalHttpServer(18941, (req, body) => { received = req.Url.PathAndQuery; return Tuple.Create(200, "OK"); }))
                PostBackTrackingHelper.PostbackTracking(tracking.Remarks, tracking, ActionTrackingType.OfferApproved);

            Assert.Equal("/mob?campaign_id=12&mobtag=mtag&campaign_action_id=3&order_id=77", received);
            var row = TestDatabase.Query(TestDatabase.Ping, "SELECT \"portalid\", \"actiontrackingid\", \"requestlink\", \"partner\", \"statusid\" FROM dbo.\"postbacktracking\"").Single();
            Assert.Equal(new object[] { 331, tracking.Id, "http://127.0.0.1:18941" + received, "MobPartner", 1 }, row);
        }
    }
}
