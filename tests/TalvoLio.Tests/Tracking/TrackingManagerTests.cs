/*
 * Each partner's tracking manager is taken from TrackingFactory.Create by referer and checked
 * without a database. Reflection reaches the manager's private request parameters, which parse a
 * click link and build the postback URL. FirePostBackLink then sends that URL to a local stub on
 * the settings' partner port, and the ID of the answer it reads is checked. The other tests check
 * which replies are refused, that a click missing required parameters sends nothing, and which
 * event types each partner answers true for.
 */
using System;
using System.Reflection;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using TalvoLio.Tracking.Default;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using TalvoLio.Workflow;
using Xunit;
using PartnerRequestParams = TalvoLio.Tracking.Default.PartnerRequestParams;
using TrackingManager = TalvoLio.Tracking.Default.TrackingManager;

namespace TalvoLio.Tests.Tracking
{
    /// <summary>
    /// Each partner's manager as TrackingFactory gives it. FirePostBackRequest reads the click's
    /// link, builds the postback, logs it in the database and sends it; with no database the tests
    /// take the same steps around the log: the manager's own request parameters read the link and
    /// build the URL, FirePostBackLink sends it to the partner host of the settings (127.0.0.1:18941).
    /// </summary>
    public class TrackingManagerTests
    {
        /// <summary>
        /// The postback links built from the settings point at this port, so every stub server here
        /// must listen on it.
        /// </summary>
        private const int Port = 18941;

        /// <summary>
        /// The field is looked up on TrackingManager itself, so renaming requestParam makes
        /// GetField return null and every test that uses this helper fails.
        /// </summary>
        private static PartnerRequestParams RequestParams(TrackingManager manager)
        {
            return (PartnerRequestParams)typeof(TrackingManager)
                .GetField("requestParam", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(manager);
        }

        // orderId: what FirePostBackRequest reads from the subscriber's last charge for the
        // partners that need it (MobPartner, TorreNor).
        [Theory]
        [InlineData("leadbolt", "http://portal/landing?clickid=C1&trackid=T1", null, "/leadbolt?track_id=T1&clk_id=C1", "GIF89a\u0001")]
        [InlineData("adxmi", "http://portal/?partnerreferer=adx&aff_sub=A1&subid=S1", null, "/galtevel?transaction_id=A1", "{\"code\":0,\"message\":\"ok\"}")]
        [InlineData("reporo", "http://portal/?rcid=R1", null, "/reporo?rcid=R1", "")]
        [InlineData("ecomobi", "http://portal/?click_id=E1", null, "/ecomobi?kp=E1", "")]
        [InlineData("yeahm", "http://portal/?partnerreferer=yeahm&transaction_id=Y1&affiliate_id=F1", null, "/yeah?transaction_id=Y1&affiliate_id=F1&adv_sub=carrier&source=sampleco", "success=true;")]
        [InlineData("appier", "http://portal/?clickid=P1", null, "/appier?merged_cid=P1", "")]
        [InlineData("tapjoy", "http://portal/?click_id=M1", null, "/miradex?aff=1&transaction_id=M1", "")]
        [InlineData("topapps", "http://portal/?partnerreferer=top&cid=L1&affid=9", null, "/lordedex?cid=L1", " OK ")]
        [InlineData("kimia", "http://portal/?click_id=K1", null, "/teltazo?kp=K1", "")]
        [InlineData("pulse", "http://portal/?clickid=U1", "77", "/pulse?o=32819&f=pb&r=U1&t=77", "<r><code>0</code></r>")]
        [InlineData("mcanvas", "http://portal/?rid=N1", null, "/lannoren?sid=1&rid=N1", "")]
        [InlineData("vserv", "http://portal/?vserv=V1", null, "/vserv?trackerid=T9&app=1&vserv=V1", "")]
        public void PostbackCarriesTheClickToThePartnerAndItsAnswerReadsOk(string referer, string requestLink, string orderId, string expectedPathAndQuery, string reply)
        {
            // Create returns ITracking; this cast only holds for referers whose manager is a
            // TrackingManager.
            var manager = (TrackingManager)TrackingFactory.Create(referer);
            var param = RequestParams(manager);
            // The parsed link fills the partner's parameters, e.g. leadbolt's trackid=T1 and
            // clickid=C1 become track_id=T1&clk_id=C1 in the expected path.
            param.CheckRequestAndSetParameters(requestLink);
            // This stands in for the subscriber's last charge; only pulse's row gives one, and its
            // t=77 in the expected URL comes from it.
            param.OrderId = orderId;
            // True means the link carried what the partner needs; the third test covers links that
            // lack it.
            Assert.True(param.IsTrackingUrl);

            string received = null;
            // received keeps the path and query of the request; if no request arrives it stays
            // null and the next Equal fails.
            using (new LocalHttpServer(Port, (req, body) => { received = req.Url.PathAndQuery; return Tuple.Create(200, reply); }))
            {
                PostBackRequestResult result = manager.FirePostBackLink(param.CreatePostBackLink());

                Assert.Equal(expectedPathAndQuery, received);
                // "1" is the ID of an accepted answer; each row's reply is one its partner
                // accepts.
                Assert.Equal("1", result.PostbackResponse.ID);
            }
        }

        // Answers the partners do not accept: 404 (Ko or Undefined), MobPartner's own error codes.
        [Theory]
        [InlineData("leadbolt", "GIF89a")]
        [InlineData("adxmi", "{\"code\":1,\"message\":\"ok\"}")]
        [InlineData("yeahm", "success=true")]
        [InlineData("appier", "error")]
        [InlineData("topapps", "not ok")]
        [InlineData("pulse", "<r><code>1</code></r>")]
        [InlineData("vserv", "error")]
        [InlineData("mob", "<e><2><e>", "2")]
        [InlineData("mob", "<e><100><e>", "100")]
        [InlineData("mob", "<e>refused</e>")]
        [InlineData("mob", "<e>invalid token</e>")]
        public void PartnerAnswerThatIsNotASuccessIsNotRecordedAsOne(string referer, string reply, string expectedId = "404")
        {
            var manager = (TrackingManager)TrackingFactory.Create(referer);
            using (new LocalHttpServer(Port, (req, body) => Tuple.Create(200, reply)))
            {
                // Only the reply matters here, so any path on the stub will do.
                var result = manager.FirePostBackLink("http://127.0.0.1:" + Port + "/postback");

                Assert.Equal(expectedId, result.PostbackResponse.ID);
            }
        }

        // A click link without the partner's required parameters fires nothing (and is decided
        // before the database is reached).
        [Theory]
        [InlineData("leadbolt", "http://portal/?clickid=C1")]
        [InlineData("adxmi", "http://portal/?partnerreferer=adx&subid=S1")]
        [InlineData("yeahm", "http://portal/?partnerreferer=yeahm&affiliate_id=F1")]
        [InlineData("mob", "http://portal/?partnerreferer=mtag&campaign_action_id=3")]
        [InlineData("topapps", "http://portal/?partnerreferer=top&affid=9")]
        [InlineData("appier", "http://portal/?clickid=")]
        [InlineData("reporo", "http://portal/?rcid")]
        [InlineData("vserv", "http://portal/?vserv=")]
        [InlineData("mcanvas", "")]
        public void ClickWithoutThePartnersParametersFiresNoPostback(string referer, string requestLink)
        {
            ITracking manager = TrackingFactory.Create(referer);
            bool called = false;
            using (new LocalHttpServer(Port, (req, body) => { called = true; return Tuple.Create(200, ""); }))
            {
                // PortalId and Msisdn are set as on a tracked click; each row's link lacks a
                // required parameter or its value, e.g. reporo's "rcid" with no "=".
                var tracking = new ActionTracking { RequestLink = requestLink, PortalId = 1, Msisdn = "84912345678" };

                Assert.False(manager.FirePostBackRequest(tracking, ActionTrackingType.Sale));
                // The stub was never called, so the refusal came before any request was sent.
                Assert.False(called);
            }
        }

        /// <summary>
        /// Each partner answers true for the event in its row; leadbolt answers true for
        /// InstallCompleted but false for Sale, and the manager the factory gives for "none"
        /// answers false.
        /// </summary>
        [Theory]
        [InlineData("leadbolt", ActionTrackingType.InstallCompleted, true)]
        [InlineData("leadbolt", ActionTrackingType.Sale, false)]
        [InlineData("adxmi", ActionTrackingType.LoadCompletion, true)]
        [InlineData("reporo", ActionTrackingType.Lead, true)]
        [InlineData("ecomobi", ActionTrackingType.InAppPurchase, true)]
        [InlineData("yeahm", ActionTrackingType.PAIDFAILURE, true)]
        [InlineData("appier", ActionTrackingType.COMPLETE, true)]
        [InlineData("tapjoy", ActionTrackingType.Activated, true)]
        [InlineData("mob", ActionTrackingType.OfferApproved, true)]
        [InlineData("topapps", ActionTrackingType.Transaction, true)]
        [InlineData("kimia", ActionTrackingType.TransactionApprovedConfirmed, true)]
        [InlineData("pulse", ActionTrackingType.Pending, true)]
        [InlineData("mcanvas", ActionTrackingType.SalesTracking, true)]
        [InlineData("vserv", ActionTrackingType.SubscriptionUnsubscribed, true)]
        [InlineData("none", ActionTrackingType.Sale, false)]
        public void EachPartnerIsPostedBackOnlyItsOwnEvents(string referer, ActionTrackingType type, bool required)
        {
            var tracking = new ActionTracking { Remarks = "r" };

            Assert.Equal(required, TrackingFactory.Create(referer).IsPostbackTrackingRequired(tracking, type));
        }
    }
}
