using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Sms.Viettel;
using TalvoLio.Workflow.MO;
using TalvoLio.Workflow.MO.Norrodor;
using TalvoLio.Workflow.MO.ZENLARIX;
using Xunit;

namespace TalvoLio.Tests.Workflow
{
    /// <summary>
    /// How the MO (incoming SMS) receivers read the subscriber's keyword and what they answer, up to
    /// the step that needs the database.
    /// </summary>
    public class MOReceiverKeywordTests
    {
        private sealed class MoRequest : HttpRequestBase
        {
            private readonly NameValueCollection query;
            public MoRequest(NameValueCollection query) { this.query = query; }
            public override NameValueCollection QueryString { get { return query; } }
        }

        private static PortalExtended Portal(int id)
        {
            var portal = new PortalExtended();
            portal.SetPortal(new Portal { ID = id });
            portal.SetPortalExtension(new PortalExtension
            {
                StopCommand = "EL OFF", ForceStopCommand = "EL HUY", SubscribeCommand = "EL ON",
                SmsMessageManager = "TalvoLio.Workflow.Norrodor.SmsMessageManager, TalvoLio.Workflow.Norrodor"
            });
            return portal;
        }

        // BriroVia (418) and SYSALIX (411) take only "galaksi<price> <portal> <id>" at the start of
        // the SMS; anything else is answered "Invalid keyword" and nothing is stored.
        [Theory]
        [InlineData(418, "hello")]
        [InlineData(418, "galaksi5 game")]
        [InlineData(418, "reg galaksi5 game 12")]
        [InlineData(411, "galaksi game 12")]
        [InlineData(411, "galaksi5 game x12")]
        public void GalaksiReceiversRefuseAnyOtherKeyword(int portalId, string sms)
        {
            IMOReceiver receiver = MOReceiverManager.Create(Portal(portalId));

            var result = (ContentResult)receiver.MO(new MoRequest(new NameValueCollection { { "msisdn", "6281234" }, { "sms", sms }, { "received_id", "9" } }));

            Assert.Equal("Invalid keyword", result.Content);
        }

        // SelvaFen (387): a purchase needs either a default content (no parameter) or
        // "<subkeyword> <content id>"; a malformed parameter is refused, a channel other than ussd
        // gets no answer.
        [Theory]
        [InlineData("galaksi5", "!!", "Invalid parameters")]
        [InlineData("galaksi15", "ussd", "Invalid parameters")]
        [InlineData("galaksi5", "sms 19846", null)]
        public void SelvaFenPurchaseParameterIsCheckedFirst(string keyword, string parameter, string expected)
        {
            var receiver = (TalvoLio.Workflow.MO.SelvaFen.MOReceiver)MOReceiverManager.Create(Portal(387));

            var result = receiver.PurchaseContent("6281234", keyword, parameter) as ContentResult;

            Assert.Equal(expected, result == null ? null : result.Content);
        }

        private sealed class NorrodorCommands : NorrodorMOMessageManager
        {
            public static ChargingResponse Run(PortalExtended portal, string message)
            {
                var parameters = new MOParameters { ShortCode = "9029", CmdCode = "EL", MoSeq = "1", MsgBody = message };
                return ExecuteAction(null, portal, "84912345678", parameters, DateTime.Now);
            }
        }

        // Norrodor runs the portal's stop/force-stop/subscribe commands and "EL HD" (in any case);
        // any other text is answered 204, "No command corresponds".
        [Theory]
        [InlineData("hello")]
        [InlineData("EL OFFX")]
        [InlineData("EL HD 2")]
        [InlineData("BUY game")]
        public void NorrodorAnswersAnUnknownCommandWith204(string message)
        {
            ChargingResponse response = NorrodorCommands.Run(Portal(1), message);

            Assert.Equal("204", response.ID);
            Assert.Equal("No command corresponds", response.Description);
        }

        // The decrypted Norrodor MO names its fields in any case; a missing moseq stays "-1", which
        // the receiver refuses.
        [Fact]
        public void NorrodorMoFieldsAreReadByName()
        {
            var parameters = new MOParameters("ShortCode=9029&MOSEQ=77&cmdcode=EL&MsgBody=EL ON");
            Assert.Equal(new[] { "9029", "77", "EL", "EL ON" }, new[] { parameters.ShortCode, parameters.MoSeq, parameters.CmdCode, parameters.MsgBody });

            Assert.Equal("-1", new MOParameters("shortcode=9029&msgbody=EL ON").MoSeq);
        }

        // ZENLARIX checks the caller's user name (any case) and password (exactly) before anything
        // else: a refused caller gets -1. (An accepted one goes on to the portal in the database.)
        [Fact]
        public void ZenlarixMoNeedsTheConfiguredCredentials()
        {
            FreshAppDomain.Run(() =>
            {
                foreach (var credentials in new[] { new[] { "other", "Zen-Pass" }, new[] { "zenmo", "zen-pass" }, new[] { "ZENMO", "" } })
                {
                    var refused = VNMMOMessageManager.HandelMO("84912345678", "9029", "ON", credentials[0], credentials[1]);
                    if (refused.ID != "-1" || refused.Description != "Wrong user name or password")
                        throw new Exception(string.Join("/", credentials) + " got " + refused.ID);
                }
            });
        }
    }
}
