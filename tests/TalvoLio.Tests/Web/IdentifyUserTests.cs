using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using TalvoLio.Data;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Web.Helpers;
using TalvoLio.Web.Rest.Controllers;
using Xunit;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// Who the visitor is: his MSISDN, found by the portal's operator MSISDN manager before each
    /// action or given back by the operator's sign-in, and his handset, detected or chosen; down
    /// to the session and the rows they write.
    /// </summary>
    public class IdentifyUserTests
    {
        // Dummy (026): before the action, the portal asks its MSISDN manager for the visitor's
        // number (Dummy's is the office number of the settings), keeps it in the session, gives it
        // to the page and logs the visit under it.
        [Fact]
        public void MsisdnFoundBeforeTheActionIsTheVisitorsAndHisVisitIsLogged()
        {
            FreshAppDomain.Run(DummyMsisdn, "PortalId", "7", "DefaultOfficeMsisdn", "60198765432");
        }

        private static void DummyMsisdn()
        {
            PortalVisit.Portal(7, "Dummy");
            var controller = PortalVisit.Open(new HomeController(), "http://127.0.0.1/");

            Authorize(controller);

            Assert.Equal("60198765432", controller.ViewData["uid"]);
            Assert.Equal(false, controller.ViewData["isMsisdnNotDetected"]);
            Assert.Equal("60198765432", TouchPortalSessionHelper.GetSession().Msisdn);
            Assert.Equal(new object[] { 7, "60198765432", PortalVisit.Handset }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"portalid\", \"msisdn\", \"handsetid\" FROM dbo.\"visit\"")[0]);
        }

        // The visitor's handset is detected from his agent; the one he chooses instead becomes his
        // for the session and is kept for his number.
        [Fact]
        public void ChosenHandsetReplacesTheDetectedOneAndIsKept()
        {
            FreshAppDomain.Run(ChooseHandset, "PortalId", "7");
        }

        private static void ChooseHandset()
        {
            PortalVisit.Portal(7, "Dummy");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"handsetbrand\" VALUES (9, 'Samsung'); INSERT INTO dbo.\"handset\" (\"id\", \"brandid\", \"model\", \"operatingsystemid\") VALUES (502, 9, 'Galaxy S7', 2)");
            var controller = PortalVisit.Open(new HandsetController(), "http://127.0.0.1/Handset/Confirm/502", "60198765432");
            var session = TouchPortalSessionHelper.GetSession();
            Assert.Equal(PortalVisit.Handset, session.Phone.HandsetId);

            var result = (RedirectResult)controller.Confirm(502);

            Assert.Equal("http://portal.example", result.Url);
            Assert.Equal(new object[] { 502, "Samsung Galaxy S7" }, new object[] { session.Phone.HandsetId, session.Phone.HandsetBrandAndModel });
            Assert.Equal(new object[] { 7, 502, PortalVisit.Android }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"portalid\", \"handsetid\", \"useragent\" FROM dbo.\"handsetselection\" WHERE \"msisdn\" = '60198765432'")[0]);
        }

        // GardeLor (020): the operator's sign-in comes back with the tracking id of the visitor it
        // identified; the portal takes his number from that tracking row and returns him to the
        // page he was on.
        [Fact]
        public void OperatorSignInCallbackSignsTheVisitorInAndReturnsHim()
        {
            FreshAppDomain.Run(GardeLorSignIn, "PortalId", "413");
        }

        private static void GardeLorSignIn()
        {
            PortalVisit.Portal(413, "SYSALIX.GardeLor");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"actiontracking\" (\"id\", \"portalid\", \"backlink\", \"requestlink\", \"msisdn\", \"createdate\", \"actiontrackingtypeid\") VALUES (31, 413, '', '', '6281234567', now(), 1)");
            var controller = PortalVisit.Open(new AuthorizationController(), "http://127.0.0.1/Authorization?tid=31");
            var session = TouchPortalSessionHelper.GetSession(DataAccess.GetPortal(413));
            session.Authentication.SuccessAuthenticationRedirectUserUrl = "/detail/42";

            var result = (RedirectResult)controller.Index();

            Assert.Equal("/detail/42", result.Url);
            Assert.Equal("6281234567", session.Msisdn);
        }

        // Cydevo (039): the portal sends the visitor to the operator's number detection with a request id
        // of its own; the operator's signed answer to that request, carrying it, signs him in. The answer
        // to another visitor's request signs no one else in.
        [Fact]
        public void OperatorDetectionAnswerSignsInOnlyTheVisitorOfItsRequest()
        {
            FreshAppDomain.Run(CydevoDetection, "PortalId", "388", "Vina_ApiUri", "http://vina.example/detect", "Vina_Root8eUrlVMS", "http://127.0.0.1/",
                "Vina_AESKeyPath", VinaKeyFolder + "aes.key", "Vina_RSAPub1", VinaKeyFolder + "rsa.xml", "Vina_RSAPriv2", VinaKeyFolder + "rsa.xml");
        }

        private static readonly string VinaKeyFolder = Path.Combine(Path.GetTempPath(), "talvolio-tests", "vina") + "/";

        private static void CydevoDetection()
        {
            PortalVisit.Portal(388, "Cydevo");
            Directory.CreateDirectory(VinaKeyFolder);
            File.WriteAllText(VinaKeyFolder + "aes.key", "0123456789abcdef0123456789abcdef");
            using (var rsa = new RSACryptoServiceProvider(2048) { PersistKeyInCsp = false })
                File.WriteAllText(VinaKeyFolder + "rsa.xml", rsa.ToXmlString(true));
            string firstRequest;
            var firstVisitor = SentToOperatorDetection(out firstRequest);
            var secondVisitor = SentToOperatorDetection(out _);

            Assert.Equal("Guest", DetectionAnswered(secondVisitor, firstRequest));
            Assert.Equal("84912345678", DetectionAnswered(firstVisitor, firstRequest));
        }

        /// <summary>A visitor's first page: the portal sends him to the operator; his session and the request id the operator reads.</summary>
        private static IHttpSessionState SentToOperatorDetection(out string requestId)
        {
            var redirect = (RedirectResult)Authorize(PortalVisit.Open(new HomeController(), "http://127.0.0.1/")).Result;
            var query = HttpUtility.ParseQueryString(new Uri(redirect.Url).Query);
            requestId = HttpUtility.ParseQueryString(SimpleRSA.FendalioDecrypt(query["data"], query["signature"], VinaKeyFolder + "rsa.xml", VinaKeyFolder + "rsa.xml"))["cprequestid"];
            return SessionStateUtility.GetHttpSessionStateFromContext(System.Web.HttpContext.Current);
        }

        /// <summary>The operator sends the visitor of session back with its signed answer to requestId; the number he is then known by.</summary>
        private static string DetectionAnswered(IHttpSessionState session, string requestId)
        {
            var answer = SimpleRSA.FendalioEncrypt("cprequestid=" + requestId + "&mobile=84912345678&responsecode=0", VinaKeyFolder + "rsa.xml", VinaKeyFolder + "rsa.xml");
            var controller = PortalVisit.Open(new HomeController(), "http://127.0.0.1/?data=" + answer.Value + "&signature=" + answer.Signature);
            SessionStateUtility.RemoveHttpSessionStateFromContext(System.Web.HttpContext.Current);
            SessionStateUtility.AddHttpSessionStateToContext(System.Web.HttpContext.Current, session);
            Authorize(controller);
            return TouchPortalSessionHelper.GetSession().Msisdn;
        }

        private static AuthorizationContext Authorize(HomeController controller)
        {
            var filter = new AuthorizationContext(controller.ControllerContext, new ReflectedControllerDescriptor(typeof(HomeController)).FindAction(controller.ControllerContext, "Index"));
            ((IAuthorizationFilter)controller).OnAuthorization(filter);
            return filter;
        }

        // Account Kit (064, its graph at AccountKit_GraphUrl): the sign-in's return trades its code, with the app
        // token of the settings, for an access token and that for the number; the visitor is signed in as it, his
        // visit's tracking row takes it, a session token for it is his cookie and he goes back where he came from.
        [Fact]
        public void AccountKitSignInSignsTheNumberInAndReturnsHim()
        {
            FreshAppDomain.Run(AccountKitSignIn);
        }

        private static void AccountKitSignIn()
        {
            PortalVisit.Portal(335, "Smart");
            TestDatabase.Execute(TestDatabase.Ping, "INSERT INTO dbo.\"actiontracking\" (\"id\", \"portalid\", \"backlink\", \"requestlink\", \"msisdn\", \"createdate\", \"actiontrackingtypeid\") VALUES (32, 335, '', '', '', now(), 1)");
            var controller = PortalVisit.Open(new AuthorizationController(), "http://127.0.0.1/Authorization/AccountKit?status=PARTIALLY_AUTHENTICATED&code=C7&state=0");
            var session = TouchPortalSessionHelper.GetSession(DataAccess.GetPortal(335));
            // As his landing visit and User/AccountKitLogin?returnUrl=/MyAccount leave the session.
            session.Tracking.ActionTracking = new ActionTracking { Id = 32 };
            session.Authentication.AccountKitRedirectUrl = "/MyAccount";
            session.Authentication.AccountKitState = "0";
            var requests = new List<string>();
            RedirectResult result;
            using (new LocalHttpServer(18744, (req, body) =>
            {
                requests.Add(req.Url.AbsolutePath + " " + req.QueryString["code"] + " " + req.QueryString["access_token"]);
                return Tuple.Create(200, req.Url.AbsolutePath == "/v1.2/access_token" ? "{\"access_token\":\"T" + req.QueryString["code"] + "\"}" : "{\"phone\":{\"number\":\"639171234567\"}}");
            }))
                result = (RedirectResult)controller.AccountKit("PARTIALLY_AUTHENTICATED", "C7", "0");

            Assert.Equal("/MyAccount", result.Url);
            Assert.Equal(new[] { "/v1.2/access_token C7 AA|ak-app|ak-secret", "/v1.2/me  TC7" }, requests);
            Assert.Equal(new object[] { "639171234567", true }, new object[] { session.Msisdn, session.Authentication.IsLoggedIn });
            Assert.Equal("639171234567", TestDatabase.Query(TestDatabase.Ping, "SELECT \"msisdn\" FROM dbo.\"actiontracking\"")[0][0]);
            Assert.Equal(new object[] { 335, "639171234567", controller.Response.Cookies["session-token"].Value }, TestDatabase.Query(TestDatabase.Ping, "SELECT \"portalid\", \"msisdn\", \"token\" FROM dbo.\"sessiontoken\"")[0]);
        }

        // Account Kit's return counts only for the sign-in its visitor's session started (its state): in a
        // session that started none, a return signs no number in and goes home.
        [Fact]
        public void AccountKitReturnToASessionThatStartedNoSignInSignsNoOneIn()
        {
            FreshAppDomain.Run(AccountKitReturnWithoutSignIn);
        }

        private static void AccountKitReturnWithoutSignIn()
        {
            PortalVisit.Portal(335, "Smart");
            var controller = PortalVisit.Open(new AuthorizationController(), "http://127.0.0.1/Authorization/AccountKit?status=PARTIALLY_AUTHENTICATED&code=C7&state=0");
            var session = TouchPortalSessionHelper.GetSession(DataAccess.GetPortal(335));
            session.Tracking.ActionTracking = new ActionTracking { Id = 32 };
            RedirectToRouteResult result;
            using (new LocalHttpServer(18744, (req, body) => Tuple.Create(200, req.Url.AbsolutePath == "/v1.2/access_token" ? "{\"access_token\":\"TC7\"}" : "{\"phone\":{\"number\":\"639171234567\"}}")))
                result = (RedirectToRouteResult)controller.AccountKit("PARTIALLY_AUTHENTICATED", "C7", "0");

            Assert.Equal("Home/Index", result.RouteValues["controller"] + "/" + result.RouteValues["action"]);
            Assert.Equal(new object[] { null, false }, new object[] { session.Msisdn, session.Authentication.IsLoggedIn });
            Assert.Equal(0L, TestDatabase.Scalar(TestDatabase.Ping, "SELECT count(*) FROM dbo.\"sessiontoken\""));
        }
    }
}
