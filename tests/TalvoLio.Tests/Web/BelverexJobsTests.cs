using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Web.Helpers;
using TalvoLio.Web.Rest.Controllers;
using Xunit;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// Belverex's jobs on the portal (016 workflow, 040 BelverexUtils): the sign-in callback
    /// (oauth/callback/{product}), buying (Purchase/Buy), subscribing (Subscribe/Subscribe) and
    /// leaving ("exit"). Belverex's sign-in, token, charge and subscription servers are answered on
    /// 127.0.0.1:18720 as Belverex answers them.
    /// </summary>
    public class BelverexJobsTests
    {
        private const string Server = "http://127.0.0.1:18720";
        private const string Msisdn = "9791234567";

        // The portal's Belverex endpoints at the test's server (and its game files, under /media).
        private static string[] Settings(params string[] more)
        {
            return new[] { "PortalId", "3", "Belverex_AuthorizeEndpoint", Server + "/authorize", "Belverex_RequestTokenEndpoint", Server + "/token",
                "Belverex_ChargeEndpoint", Server + "/charge", "Belverex_SubscribeEndpoint", Server + "/subscribe", "MediaContentSourceUrl", Server + "/media" }.Concat(more).ToArray();
        }

        // Belverex: its sign-in page sends the visitor back to redirect_uri with a code; a token is
        // given for a code (authorization_code) or for the client (client_credentials); a charge
        // or subscription is done (200) or refused for want of balance (400, 400.002.1015).
        // Each request is noted as "path Authorization body".
        private static LocalHttpServer Belverex(List<string> requests, bool paid)
        {
            return new LocalHttpServer(18720, (req, body) =>
            {
                string path = req.Url.AbsolutePath;
                requests.Add(path + " " + req.Headers["Authorization"] + " " + body);
                if (path == "/authorize" || path == "/token")
                {
                    // (Not HttpUtility: it would start Mono's web configuration in the tests' domain.)
                    var form = (path == "/authorize" ? req.Url.Query.TrimStart('?') : body).Split('&').Select(p => p.Split('='))
                        .ToDictionary(p => p[0], p => Uri.UnescapeDataString(p[1]));
                    if (path == "/authorize")
                        return Tuple.Create(302, form["redirect_uri"] + "?code=C" + form["client_id"]);
                    return Tuple.Create(200, "{\"status\":\"approved\",\"accessToken\":\"" + (form["grant_type"] == "authorization_code" ? "AT" + form["code"] : "CC" + form["client_id"]) + "\"}");
                }
                if (path.StartsWith("/media/"))
                    return Tuple.Create(200, "APK");
                if (paid || body.Contains("\"unsubscribe\""))
                    return Tuple.Create(200, "{\"status\":\"done\"}");
                return Tuple.Create(400, "{\"code\":\"400.002.1015\",\"error\":\"insufficient_balance\",\"message\":\"Balance not enough\"}");
            });
        }

        private static void BelverexPortal()
        {
            PortalVisit.Portal(3, "Belverex");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (3, 1, 500)");
        }

        // Sign-in: back from Belverex's sign-in page with a code, the visitor's token for that code
        // is kept in his session and he goes back to the page that sent him to sign in.
        [Fact]
        public void BelverexSignInCallbackKeepsTheTokenOfTheCode()
        {
            var requests = new List<string>();
            using (Belverex(requests, false))
                FreshAppDomain.Run(SignInCallback, Settings());

            Assert.Equal(new[] { "/token Basic cG9ydGFsOnNlY3JldA== client_id=portal&client_secret=secret&code=C7&redirect_uri=http://127.0.0.1/back&grant_type=authorization_code" }, requests);
        }

        private static void SignInCallback()
        {
            BelverexPortal();
            var controller = PortalVisit.Open(new AuthorizationController(), "http://127.0.0.1/oauth/callback/subscribe?code=C7");
            var session = TouchPortalSessionHelper.GetSession(DataAccess.GetPortal(3));
            session.Authentication.SuccessAuthenticationRedirectUserUrl = "http://127.0.0.1/VideoHome/Subscribe";

            var result = (RedirectResult)controller.Index();

            Assert.Equal("http://127.0.0.1/VideoHome/Subscribe", result.Url);
            Assert.Equal("ATC7", session.Authentication.AccessToken);
        }

        // Buying: the game is charged at Belverex with the portal's own token; refused, the buyer
        // gets the error page (1000) and the order stays unpaid; sent, he waits on the processing
        // page of his order (its view found).
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void BelverexBuyChargesTheGameAtBelverex(bool paid)
        {
            var requests = new List<string>();
            using (Belverex(requests, paid))
                FreshAppDomain.Run(new Buy { Paid = paid }.Run, Settings());

            Assert.StartsWith("/charge Bearer CCa {", requests.Last());
            Assert.Contains("\"chargeMsisdn\": \"" + Msisdn + "\"", requests.Last());
        }

        [Serializable]
        private sealed class Buy
        {
            public bool Paid;

            public void Run()
            {
                BelverexPortal();
                PortalVisit.Game(3, 500m);

                var result = PortalVisit.Open(new PurchaseController(), "http://127.0.0.1/Purchase/Buy?contentId=42&ppd=true", Msisdn).Buy(42, true);

                var order = TestDatabase.Query(TestDatabase.Ping, "SELECT \"id\", \"ispaid\" FROM dbo.\"predownloadorder\"")[0];
                Assert.Equal(false, order[1]);
                if (Paid)
                {
                    // The processing page of the order, whose view MVC looks for by the address's own case.
                    var url = ((RedirectResult)result).Url;
                    Assert.Equal("/Purchase/Processing/" + order[0], url);
                    Assert.True(System.IO.File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../TalvoLio.Web.Rest/Views" + url.Substring(0, url.LastIndexOf('/')) + ".cshtml")));
                }
                else
                    Assert.Equal(1000, ((RedirectToRouteResult)result).RouteValues["code"]);
            }
        }

        // Subscribing: Belverex is asked to subscribe the visitor with his own token (his uid);
        // the subscription waits, pending, for Belverex's notice.
        [Fact]
        public void BelverexSubscribeAsksBelverexAndLeavesTheSubscriptionPending()
        {
            var requests = new List<string>();
            using (Belverex(requests, true))
                FreshAppDomain.Run(Subscribe, Settings());

            Assert.Single(requests);
            Assert.StartsWith("/subscribe Bearer U1 {", requests[0]);
            Assert.Contains("\"action\": \"subscribe\"", requests[0]);
            Assert.Contains("\"value\": \"" + Msisdn + "\"", requests[0]);
        }

        private static void Subscribe()
        {
            BelverexPortal();
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"msisdnuidmap\" (\"portalid\", \"msisdn\", \"uid\", \"createdate\") VALUES (3, @p0, 'U1', now())", Msisdn);

            var result = (RedirectToRouteResult)PortalVisit.Open(new SubscribeController(), "http://127.0.0.1/Subscribe/Subscribe", Msisdn).Subscribe();

            Assert.Equal("Notification/Index/5", result.RouteValues["controller"] + "/" + result.RouteValues["action"] + "/" + result.RouteValues["code"]);
            Assert.Equal((short)3, TestDatabase.Scalar(TestDatabase.Ping, "SELECT \"status\" FROM dbo.\"subscription\" WHERE \"msisdn\" = @p0", Msisdn));
        }

        // Leaving ("exit"): Belverex is asked to unsubscribe the visitor with a token of its sign-in
        // (the code of its sign-in page traded for a token), the subscription is deleted and the
        // number blocked from subscribing on the portal again, unless it is a tester's.
        [Theory]
        [InlineData("", 1L)]
        [InlineData("1;" + Msisdn, 0L)]
        public void BelverexExitUnsubscribesAtBelverexAndBlocksTheNumber(string testers, long blocked)
        {
            var requests = new List<string>();
            using (Belverex(requests, false))
                FreshAppDomain.Run(new Exit { Blocked = blocked }.Run, Settings("TesterMsisdn", testers));

            Assert.Equal(3, requests.Count);
            Assert.StartsWith("/authorize  ", requests[0]);
            Assert.StartsWith("/token Basic cG9ydGFsOnNlY3JldA== client_id=portal&client_secret=secret&code=Cportal&", requests[1]);
            Assert.StartsWith("/subscribe Bearer ATCportal {", requests[2]);
            Assert.Contains("\"action\": \"unsubscribe\"", requests[2]);
        }

        [Serializable]
        private sealed class Exit
        {
            public long Blocked;

            public void Run()
            {
                BelverexPortal();
                TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscription\" (\"portalid\", \"msisdn\", \"credits\", \"createdate\", \"expirydate\", \"subsptype\", \"methodtype\", \"status\") VALUES (3, @p0, 1, now(), now() + interval '7 days', 1, 0, 1)", Msisdn);

                var result = (RedirectToRouteResult)PortalVisit.Open(new SubscribeController(), "http://127.0.0.1/exit", Msisdn).Unsubscribe();

                Assert.Equal("MyAccount/UnsubscribeThankYouPage", result.RouteValues["controller"] + "/" + result.RouteValues["action"]);
                Assert.Equal(0L, TestDatabase.Scalar(TestDatabase.Ping, "SELECT count(*) FROM dbo.\"subscription\""));
                Assert.Equal(Blocked, TestDatabase.Scalar(TestDatabase.Ping, "SELECT count(*) FROM dbo.\"blockedmsisdn\" WHERE \"portalid\" = 3 AND \"msisdn\" = @p0", Msisdn));
            }
        }
    }
}
