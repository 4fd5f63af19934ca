using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using TalvoLio.Web.Rest.Controllers;
using TalvoLio.Web.Rest.Controllers.ActionFilters;
using TalvoLio.Web.Rest.Controllers.External;
using Xunit;
using RestSubscriptionController = TalvoLio.Web.Rest.Controllers.Rest.SubscriptionController;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// Rules the web portal's (045) controllers apply before they reach the database, on the portal
    /// of App.config (335, which doesn't recall visitors). The actions are called as MVC calls them,
    /// on a request of their address.
    /// </summary>
    public class PortalControllerTests
    {
        // A browser without the check cookie gets it and comes back once, marked; still without
        // it then, the browser keeps no cookies and the portal session can't work. (The filter
        // makes an HttpCookie, which starts Mono's web configuration: see FreshAppDomain.)
        [Fact]
        public void BrowserWithoutCookiesIsSentBackOnceThenRefused()
        {
            FreshAppDomain.Run(CookieCheck);
        }

        private static void CookieCheck()
        {
            var first = new FakeHttpContext("http://127.0.0.1/list/t?pageNumber=2");
            var back = Filter(first);
            Assert.Equal("/list/t?pageNumber=2&cookiecheck=1", Describe(back.Result));
            var cookie = first.Response.Cookies["cookies-enabled"];

            Assert.Null(Filter(new FakeHttpContext("http://127.0.0.1" + ((RedirectResult)back.Result).Url, cookie)).Result);
            Assert.Throws<CookiesNotEnabledException>(() => Filter(new FakeHttpContext("http://127.0.0.1" + ((RedirectResult)back.Result).Url)));
        }

        private static ActionExecutingContext Filter(FakeHttpContext context)
        {
            var filterContext = new ActionExecutingContext { HttpContext = context };
            new EnsureCookiesAttribute().OnActionExecuting(filterContext);
            return filterContext;
        }

        // Home: a language the portal doesn't offer becomes the portal's own (LanguageCode "ms");
        // the visitor goes back to the page he came from only within the site. (The language
        // cookie starts Mono's web configuration: see FreshAppDomain.)
        [Theory]
        [InlineData("fr", "/list/t", "/list/t", "ms")]
        [InlineData("vi", "http://127.0.0.1/detail/5", "http://127.0.0.1/detail/5", "vi")]
        [InlineData("en", "http://phishing.example/detail/5", "Index", "en")]
        public void ChangeCultureSetsTheLanguageAndReturnsOnlyWithinTheSite(string lang, string url, string expected, string cookie)
        {
            FreshAppDomain.Run(new ChangeCulture { Lang = lang, Url = url, Expected = expected, Cookie = cookie }.Run);
        }

        [Serializable]
        private sealed class ChangeCulture
        {
            public string Lang, Url, Expected, Cookie;

            public void Run()
            {
                var culture = Thread.CurrentThread.CurrentCulture;
                var uiCulture = Thread.CurrentThread.CurrentUICulture;
                try
                {
                    var context = new FakeHttpContext("http://127.0.0.1/Home/ChangeCulture?lang=" + Lang + "&url=" + Url);

                    var result = context.Serve(new HomeController()).ChangeCulture(Lang, Url);

                    Assert.Equal(Expected, Describe(result));
                    Assert.Equal(Cookie, context.Response.Cookies["lang"].Value);
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                    Thread.CurrentThread.CurrentUICulture = uiCulture;
                }
            }
        }

        // Detail: no game asked for (on a portal that doesn't recall visitors) goes home.
        [Fact]
        public void DetailWithoutAGameGoesHome()
        {
            var result = new FakeHttpContext("http://127.0.0.1/detail").Serve(new DetailController()).Index();

            Assert.Equal("Home/Index", Describe(result));
        }

        // Msisdn: after the MSISDN check the visitor is sent to the given address only when it is
        // the portal's (local, this host or RootUrl's host), else to RootUrl.
        [Theory]
        [InlineData("/myaccount", "/myaccount")]
        [InlineData("http://127.0.0.1/club", "http://127.0.0.1/club")]
        [InlineData("https://portal.example/club", "https://portal.example/club")]
        [InlineData("http://phishing.example/club", "http://portal.example")]
        [InlineData("javascript:alert(1)", "http://portal.example")]
        public void ValidateReturnsOnlyToThePortal(string url, string expected)
        {
            var context = new FakeHttpContext("http://127.0.0.1/Msisdn/Validate");

            var result = context.Serve(new MsisdnController()).Validate(url, "1234");

            Assert.Equal(expected, Describe(result));
        }

        // User: without a session token there is nobody to sign out.
        [Fact]
        public void SignOutWithoutASessionTokenGoesHome()
        {
            var context = new FakeHttpContext("http://127.0.0.1/User/SignOut");

            var result = context.Serve(new UserController()).SignOut();

            Assert.Equal("Home/Index", Describe(result));
            Assert.Empty(context.Response.Cookies);
        }

        // Service: a content provider's request missing a parameter fails before any lookup.
        [Theory]
        [InlineData("msisdn")]
        [InlineData("sms")]
        public void RequestContentUrlWithAMissingParameterFails(string missing)
        {
            var request = new ServiceController.RequestParameters
            {
                msisdn = "639171234567", trx_id = "T1", trx_date = "20200101120000", @operator = "smart",
                username = "cp", password = "secret", short_cd = "2346", channel = "SMS", sms = "GAME 42",
            };
            typeof(ServiceController.RequestParameters).GetProperty(missing).SetValue(request, "");

            Assert.Equal("FAIL", new ServiceController().RequestContentUrl(request));
        }

        // rest/subscription: a visitor without an MSISDN (Wi-Fi) can't subscribe on this portal.
        [Theory]
        [InlineData("")]
        [InlineData("Guest")]
        public void RestSubscriptionWithoutAnMsisdnIsForbidden(string uid)
        {
            var controller = new RestSubscriptionController
            {
                Configuration = new HttpConfiguration(),
                Request = new HttpRequestMessage(HttpMethod.Post, "http://127.0.0.1/rest/subscription"),
            };

            var response = controller.Post(uid);

            HttpError error;
            Assert.Equal(HttpStatusCode.Forbidden, response.StatusCode);
            Assert.True(response.TryGetContentValue(out error));
            Assert.Equal("CanNotSubscribeWithWifiConnection", error.Message);
        }

        // Rennobex's subscription page returns the visitor: to the success page, or to the offer.
        [Theory]
        [InlineData("Successful", "Subscribe/Success")]
        [InlineData("Failed", "Subscribe/RedirectSubscribeUser")]
        public void RennobexSubscriptionContinueFollowsTheStatus(string status, string expected)
        {
            var result = new RennobexController().SubscriptionContinue("61412345678", "T1", "S1", status, "", "L1");

            Assert.Equal(expected, Describe(result));
        }

        // GardeLor's subscription page returns a visitor it did not subscribe: one already
        // subscribed goes to his account, any other failure home.
        [Theory]
        [InlineData("12001", "MyAccount/Index")]
        [InlineData("12050", "Home/Index")]
        public void GardeLorSubscriptionResumeFollowsTheStatus(string status, string expected)
        {
            var context = new FakeHttpContext("http://127.0.0.1/GardeLor/SubscriptionResume?Status=" + status + "&UserId=u1");

            var result = context.Serve(new GardeLorController()).SubscriptionResume();

            Assert.Equal(expected, Describe(result));
        }

        private static string Describe(ActionResult result)
        {
            var redirect = result as RedirectResult;
            if (redirect != null)
                return redirect.Url;
            var route = (RedirectToRouteResult)result;
            return (route.RouteValues.ContainsKey("controller") ? route.RouteValues["controller"] + "/" : "") + route.RouteValues["action"];
        }
    }
}
