using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using TalvoLio.Data;
using TalvoLio.Web.Helpers;
using TalvoLio.Web.Rest.Controllers.External;
using Xunit;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// The portal's (045) External controllers' jobs with their operators' servers (App.config's
    /// GardeLor_*, FenraVia_* and Smart_* settings, answered on 127.0.0.1:18740-18742): GardeLor's
    /// SMS sign-in and purchase result, FenraVia's delivery notice, Smart CDP's subscriptions to its
    /// notifications; down to the rows they write and what the servers receive.
    /// </summary>
    public class ExternalControllerTests
    {
        // GardeLor (portal 413): the carrier sends the visitor a code by SMS; the code he types gives
        // his access token, the user id the carrier's purchase page returns him with. The purchase
        // result asks the carrier (Trusted/User) the MSISDN of that user id, keeps the two, and marks
        // the order paid and returns him to his game, or, refused, sends him to the error page unpaid.
        [Theory]
        [InlineData("0", "Purchase/Buy/42", true)]
        [InlineData("12009", "Error", false)]
        public void GardeLorSmsSignInThenPurchaseResult(string status, string expected, bool paid)
        {
            FreshAppDomain.Run(new GardeLorPurchase { Status = status, Expected = expected, Paid = paid }.Run, "PortalId", "413");
        }

        [Serializable]
        private sealed class GardeLorPurchase
        {
            public string Status, Expected;
            public bool Paid;

            public void Run()
            {
                PortalVisit.Portal(413, "SYSALIX.GardeLor");
                TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"predownloadorder\" (\"createdate\", \"portalid\", \"ispaid\", \"contentid\", \"hgcmid\", \"paygateway\", \"price\", \"currency\", \"msisdn\", \"transactionid\") VALUES (now(), 413, false, 42, 1, 1, 3, 'USD', '6281234567', 501)");
                var requests = new List<string>();
                string code = null;
                // The carrier: the code "sent" is the number's last digits, the tokens are made of the request's.
                using (new LocalHttpServer(18740, (req, body) =>
                {
                    requests.Add(req.Url.PathAndQuery + " " + body);
                    if (req.Url.AbsolutePath == "/gardelor/Trusted/User")
                        return Tuple.Create(200, "{\"Status\":\"0\",\"UserId\":\"" + req.QueryString["UserId"] + "\",\"Msisdn\":\"" + req.QueryString["UserId"].Substring(2) + "\"}");
                    var json = JObject.Parse(body);
                    if (req.Url.AbsolutePath == "/gardelor/CarrierAuthenticationSMS")
                    {
                        code = ((string)json["Msisdn"]).Substring(6);
                        return Tuple.Create(200, "{\"Status\":\"0\",\"StatusMessage\":\"SMS sent\",\"SmsAuthorizationToken\":\"T" + json["Msisdn"] + "\"}");
                    }
                    return Tuple.Create(200, (string)json["SmsValidationCode"] == code
                        ? "{\"Status\":\"0\",\"StatusMessage\":\"Verified\",\"AccessToken\":\"U" + json["SmsAuthorizationToken"] + "\"}"
                        : "{\"Status\":\"1\",\"StatusMessage\":\"Invalid validation code\"}");
                }))
                {
                    var signIn = PortalVisit.Open(new GardeLorController(), "http://127.0.0.1/GardeLor/SendCode?msisdn=6281234567");
                    Assert.Equal("Ok", ((ContentResult)signIn.SendCode("6281234567")).Content);
                    Assert.Equal("Ok", ((ContentResult)signIn.VerifyCode(code)).Content);
                    var session = TouchPortalSessionHelper.GetSession(DataAccess.GetPortal(413));
                    Assert.Equal("6281234567", session.Msisdn);

                    var result = (RedirectToRouteResult)PortalVisit.Open(new GardeLorController(), "http://127.0.0.1/GardeLor/PurchaseResult?Status=" + Status + "&CorrelationId=501&UserId=" + session.Authentication.AccessToken).PurchaseResult();

                    Assert.Equal(Expected, string.IsNullOrEmpty(result.RouteName) ? result.RouteValues["controller"] + "/" + result.RouteValues["action"] + "/" + result.RouteValues["id"] : result.RouteName);
                }
                Assert.Contains("\"AppKey\": \"gl-app\"", requests[0]);
                Assert.StartsWith("/gardelor/Trusted/User?AppKey=gl-app&AppSecret=gl-secret&UserId=UT6281234567 ", requests[2]);
                Assert.Equal(new object[] { "UT6281234567", "6281234567" }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"uid\", \"msisdn\" FROM dbo.\"msisdnuidmap\" WHERE \"portalid\" = 413")[0]);
                Assert.Equal(Paid, TestDatabase.Scalar(TestDatabase.Ping, "SELECT \"ispaid\" FROM dbo.\"predownloadorder\" WHERE \"transactionid\" = 501"));
            }
        }

        // GardeLor's subscribe return: the carrier has charged its weekly plan; the portal asks it the
        // number of the user id and subscribes that number, active for 7 days.
        [Fact]
        public void GardeLorSubscribeReturnSubscribesForAWeek()
        {
            FreshAppDomain.Run(() =>
            {
                PortalVisit.Portal(413, "SYSALIX.GardeLor", "TalvoLio.Workflow.SYSALIX.SmsMessageManager, TalvoLio.Workflow.SYSALIX");
                TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (413, 1, 3)");
                using (new LocalHttpServer(18740, (req, body) => Tuple.Create(200, "{\"Status\":\"0\",\"Msisdn\":\"" + req.QueryString["UserId"].Substring(1) + "\"}")))
                {
                    var result = (RedirectToRouteResult)PortalVisit.Open(new GardeLorController(), "http://127.0.0.1/GardeLor/SubscriptionResume?Status=0&SubscriberStatus=Subscribed&UserId=U6281234567").SubscriptionResume();
                    Assert.Equal("Success", result.RouteValues["action"]);
                }
                Assert.Equal(new object[] { "6281234567", (short)1, (short)1, DateTime.Today.AddDays(7) },
                    TestDatabase.Query(TestDatabase.Ping, "SELECT \"msisdn\", \"status\", \"subsptype\", \"expirydate\" FROM dbo.\"subscription\" WHERE \"portalid\" = 413")[0]);
            }, "PortalId", "413");
        }

        // FenraVia (portal 410): the operator's notice that the subscription MT (a charged price code)
        // was delivered (status 2) renews the subscription, after the portal asks the operator the
        // number's registration status; a notice of a failed delivery renews nothing.
        [Theory]
        [InlineData("2", true)]
        [InlineData("3", false)]
        public void FenraViaDeliveryNoticeRenewsTheSubscription(string status, bool renewed)
        {
            var asked = new List<string>();
            using (new LocalHttpServer(18741, (req, body) =>
            {
                asked.Add(body);
                return FenraViaStatus(body);
            }))
                FreshAppDomain.Run(new FenraViaNotice { Status = status }.Run, "PortalId", "410");

            Assert.Single(asked);
            Assert.Contains("<client>fv-client</client>", asked[0]);
            Assert.Contains("<serviceid>77</serviceid>", asked[0]);
            Assert.Contains("<msisdn>62815000001</msisdn>", asked[0]);
            var subscription = TestDatabase.Query(TestDatabase.Ping, "SELECT \"status\", \"credits\", \"expirydate\" > now() FROM dbo.\"subscription\"")[0];
            Assert.Equal(renewed ? new object[] { (short)1, 1, true } : new object[] { (short)2, 0, false }, subscription);
            Assert.Equal(renewed ? new object[] { 2000m } : new object[0], Array.ConvertAll(TestDatabase.Query(TestDatabase.Ping, "SELECT \"amount\" FROM dbo.\"subscribertransaction\""), r => r[0]));
        }

        /// <summary>FenraVia's answer to the status request: the number registered (A).</summary>
        private static Tuple<int, string> FenraViaStatus(string body)
        {
            var message = System.Xml.Linq.XElement.Parse(body);
            return Tuple.Create(200, "<message type=\"status\"><op>" + message.Element("op").Value + "</op><serviceid>" + message.Element("serviceid").Value + "</serviceid><msisdn>" + message.Element("msisdn").Value
                + "</msisdn><reg_status>A</reg_status><reg_datetime>2024-01-01 10:00:00</reg_datetime><success_charging_datetime>" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "</success_charging_datetime><mo_text>REG GAME</mo_text></message>");
        }

        // FenraVia (portal 410): the notice that the free MT (price code 0) reached a number without a
        // subscription subscribes it on the daily plan, charged by the operator (code Free): active.
        [Fact]
        public void FenraViaFreeMtNoticeSubscribesANewNumber()
        {
            using (new LocalHttpServer(18741, (req, body) => FenraViaStatus(body)))
                FreshAppDomain.Run(() =>
                {
                    PortalVisit.Portal(410, "FenraVia", "TalvoLio.Workflow.Default.SmsMessageManagerBase, TalvoLio.Workflow.Default");
                    TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (410, 3, 2000)");
                    PortalVisit.Open(new FenraViaController(), "http://127.0.0.1/FenraVia/NotifyDelivery", null,
                        "<message><op>SI</op><serviceid>77</serviceid><msisdn>62815000002</msisdn><mtid>M2</mtid><status>2</status><price>0</price></message>").NotifyDelivery();
                }, "PortalId", "410");

            Assert.Equal(new object[] { "62815000002", (short)1, (short)3, "Charging Success" }, TestDatabase.Query(TestDatabase.Ping, "SELECT s.\"msisdn\", s.\"status\", s.\"subsptype\", t.\"remarks\" FROM dbo.\"subscription\" s JOIN dbo.\"subscribertransaction\" t ON t.\"subscriptionid\" = s.\"id\"")[0]);
        }

        [Serializable]
        private sealed class FenraViaNotice
        {
            public string Status;

            public void Run()
            {
                PortalVisit.Portal(410, "FenraVia");
                TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscription\" (\"portalid\", \"msisdn\", \"credits\", \"createdate\", \"expirydate\", \"subsptype\", \"methodtype\", \"status\") VALUES (410, '62815000001', 0, now() - interval '3 days', now() - interval '1 hour', 3, 1, 2)");
                TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"subscriptionprice\" VALUES (410, 3, 2000)");

                var result = (ContentResult)PortalVisit.Open(new FenraViaController(), "http://127.0.0.1/FenraVia/NotifyDelivery", null,
                    "<message><op>SI</op><serviceid>77</serviceid><msisdn>62815000001</msisdn><mtid>M1</mtid><status>" + Status + "</status><price>1</price></message>").NotifyDelivery();

                Assert.Equal("<message>\n  <status>0</status>\n</message>", result.Content.Replace("\r", ""));
            }
        }

        // Smart CDP: the portal subscribes to Smart's delivery reports (form post to the outbound
        // subscriptions of its access code) and to its MOs (JSON to the inbound subscriptions), each
        // to be notified at the portal's notify URL for it, signed with WSSE and naming the service.
        [Fact]
        public void SmartCdpSubscriptionsNameThePortalsNotifyUrl()
        {
            var received = new List<string[]>();
            using (new LocalHttpServer(18742, (req, body) =>
            {
                received.Add(new[] { req.Url.AbsolutePath, body, req.Headers["Authorization"], req.Headers["X-WSSE"], req.Headers["X-RequestHeader"] });
                return Tuple.Create(201, "<subscription><callbackReference><notifyURL>http://portal.example/SmartCdp/NotifyDelivery</notifyURL></callbackReference><resourceURL>http://127.0.0.1:18742" + req.Url.AbsolutePath + "/sub" + received.Count + "</resourceURL></subscription>");
            }))
                FreshAppDomain.Run(() =>
                {
                    new SmartCdpController().SubscribeSmsDeliveryNotification();
                    new SmartCdpController().SubscribeSmsNotification();
                });

            Assert.Equal(2, received.Count);
            Assert.Equal("/cdp/1/smsmessaging/outbound/2346/subscriptions", received[0][0]);
            Assert.Contains("notifyURL=http://portal.example/SmartCdp/NotifyDelivery&", WebUtility.UrlDecode(received[0][1]));
            Assert.Equal("request ServiceId=\"S5\"", received[0][4]);
            Assert.Equal("/rest/1/smsmessaging/inbound/subscriptions", received[1][0]);
            var subscription = JObject.Parse(received[1][1])["subscription"];
            Assert.Equal("http://portal.example/SmartCdp/NotifyMO", (string)subscription["callbackReference"]["notifyURL"]);
            Assert.Equal("2346", (string)subscription["destinationAddress"][0]);
            Assert.Equal("request ServiceId=\"S5\",ProductId=\"P1\"", received[1][4]);
            Assert.Equal("WSSE realm=\"CDP\",profile=\"UsernameToken\"", received[1][2]);
            // The digest: Base64 SHA-1 of nonce, created time and the partner's secret.
            var wsse = Regex.Match(received[1][3], "Username=\"partner\", PasswordDigest=\"([^\"]+)\", Nonce=\"([^\"]+)\",Created=\"([^\"]+)\"");
            Assert.True(wsse.Success, received[1][3]);
            Assert.Equal(Convert.ToBase64String(SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(wsse.Groups[2].Value + wsse.Groups[3].Value + "smart-secret"))), wsse.Groups[1].Value);
        }
    }
}
