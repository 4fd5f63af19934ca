using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Dispatcher;
using System.Web.Http.Hosting;
using System.Web.Routing;
using TalvoLio.Web.Rest;
using TalvoLio.Web.Rest.Controllers.Api;
using TalvoLio.Web.Rest.Controllers.Rest;
using Xunit;
using PlasmaSubscribeController = TalvoLio.Web.Rest.Controllers.Rest.Plasma.SubscribeController;
using GameController = TalvoLio.Web.Rest.Controllers.GameController;

namespace TalvoLio.Tests.Web
{
    /// <summary>
    /// The web portal's addresses (045 RouteConfig, WebApiConfig): which controller and action
    /// each family of addresses reaches.
    /// </summary>
    public class PortalRoutingTests : IClassFixture<PortalRoutingTests.Portals>
    {
        private readonly Portals portals;

        public PortalRoutingTests(Portals portals)
        {
            this.portals = portals;
        }

        // Expected: "Controller/Action", then the route values the action reads; "ignored" when
        // routing leaves the address to its own handler. The gamelist API exists only on the
        // Vietnamese portals (19 Viettel; 335 is Smart, Philippines).
        [Theory]
        [InlineData(335, "/", "Home/Index")]
        [InlineData(335, "/Login/84912345678/abc", "Home/Login msisdn=84912345678 sign=abc")]
        [InlineData(335, "/installnotify", "Home/InstallNotify")]
        [InlineData(335, "/list/t", "List/Index type=t")]
        [InlineData(335, "/group/n", "List/Index type=n")]
        [InlineData(335, "/Home/List/m", "List/Index type=m")]
        [InlineData(335, "/detail/42", "Detail/Index contentId=42")]
        [InlineData(335, "/game/42", "Detail/Index contentId=42")]
        [InlineData(335, "/itunes/42", "Detail/RedirectToItunes contentId=42")]
        [InlineData(335, "/play/7", "WebGame/Index contentId=7")]
        [InlineData(335, "/club/subscribe", "Subscribe/subscribe")]
        [InlineData(335, "/club-benefits/success", "Subscribe/success")]
        [InlineData(335, "/join/5", "Subscribe/Index id=5")]
        [InlineData(335, "/exit", "Subscribe/Unsubscribe")]
        [InlineData(335, "/subscribe.aspx", "Subscribe/Index")]
        [InlineData(335, "/Home/Subscribe/Subscribe", "Subscribe/Subscribe")]
        [InlineData(335, "/Subscribe/PartnerReferer/ads1", "Subscribe/Index PartnerReferer=ads1")]
        [InlineData(335, "/subscribe2.aspx", "Subscribe2/Index")]
        [InlineData(335, "/oauth/callback", "Authorization/Index product=subscribe")]
        [InlineData(335, "/Error/5002", "Error/Index code=5002")]
        [InlineData(335, "/Home/Error/5002", "Error/Index code=5002")]
        [InlineData(335, "/Notification/3", "Notification/Index code=3")]
        [InlineData(335, "/Xhttapi", "MO/datasync")]
        [InlineData(335, "/vi/mo/subrequest", "MO/subrequest")]
        [InlineData(19, "/vi/gamelist/categories", "GameList/categories")]
        [InlineData(335, "/vi/gamelist/categories", "vi/gamelist id=categories")]
        [InlineData(335, "/MyAccount/UnsubscribeThankYouPage", "MyAccount/UnsubscribeThankYouPage")]
        [InlineData(335, "/portalimage/12/banner.png", "ignored")]
        [InlineData(335, "/WebResource.axd", "ignored")]
        [InlineData(335, "/favicon.ico", "ignored")]
        public void AddressReachesItsControllerAction(int portalId, string path, string expected)
        {
            // Keys are the names after the first word of the expectation, e.g. "Home/Login
            // msisdn=84912345678 sign=abc" gives msisdn and sign; "Home/Index" and "ignored" give
            // none.
            var keys = expected.Split(' ').Skip(1).Select(p => p.Split('=')[0]).ToArray();

            // Case is ignored because route values keep the case of the address or of the route's
            // defaults, as in "Subscribe/subscribe".
            Assert.Equal(expected, portals.For(portalId).Map(path, keys), ignoreCase: true);
        }

        /// <summary>
        /// The portal's routes, registered once in a fresh domain per portal: matching an address
        /// starts Mono's web configuration (see FreshAppDomain), after which RouteConfig could no
        /// longer read PortalId.
        /// </summary>
        public sealed class Portals : IDisposable
        {
            private readonly Dictionary<int, AppDomain> domains = new Dictionary<int, AppDomain>();
            private readonly Dictionary<int, Routes> routes = new Dictionary<int, Routes>();

            public Routes For(int portalId)
            {
                // Each portal's routes are built once and shared by all of that portal's cases.
                if (!routes.ContainsKey(portalId))
                {
                    // The portal id goes to the new domain before Routes is built there, since
                    // RouteConfig reads PortalId while registering.
                    domains[portalId] = FreshAppDomain.Create("PortalId", portalId.ToString());
                    // Routes is created inside the portal's domain; the returned proxy runs every
                    // Map call there.
                    routes[portalId] = (Routes)domains[portalId].CreateInstanceAndUnwrap(typeof(Routes).Assembly.FullName, typeof(Routes).FullName);
                }
                return routes[portalId];
            }

            public void Dispose()
            {
                // The domains live until the whole class is done, then are unloaded together.
                foreach (var domain in domains.Values)
                    AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Map takes and returns only strings, so nothing but text crosses between domains.
        /// </summary>
        public sealed class Routes : MarshalByRefObject
        {
            private readonly RouteCollection routes = new RouteCollection();

            public Routes()
            {
                // Runs in the portal's domain, where PortalId is still readable.
                RouteConfig.RegisterRoutes(routes);
            }

            public string Map(string path, string[] keys)
            {
                // Only the path decides the route; the host just makes the address absolute.
                var data = routes.GetRouteData(new FakeHttpContext("http://127.0.0.1" + path));
                // Kept apart from "ignored" so an address no route matches fails with its own
                // text.
                if (data == null)
                    return "no route";
                // Ignore routes carry a StopRoutingHandler and no controller or action.
                if (data.RouteHandler is StopRoutingHandler)
                    return "ignored";
                // A key the route lacks prints as "key=", which fails the comparison visibly.
                return string.Join(" ", new[] { data.Values["controller"] + "/" + data.Values["action"] }
                    .Concat(keys.Select(k => k + "=" + data.Values[k])));
            }

            /// <summary>
            /// A null lease keeps the proxy alive for the whole run instead of letting it expire
            /// after the default lease time.
            /// </summary>
            public override object InitializeLifetimeService()
            {
                return null;
            }
        }

        // rest/... goes to the Web API controllers (not to the MVC controllers of the same name:
        // Html5 Game, Subscribe); rest/plasma/... to the Plasma operator's.
        [Theory]
        [InlineData("rest/subscription/42?uid=84912345678", typeof(SubscriptionController), "42")]
        [InlineData("rest/resubscribe?uid=84912345678", typeof(ResubscribeController), null)]
        [InlineData("rest/game/42", typeof(GameController), "42")]
        [InlineData("rest/portaluser?user=a@b.example", typeof(PortalUserController), null)]
        [InlineData("rest/plasma/subscribe", typeof(PlasmaSubscribeController), null)]
        public void RestAddressSelectsItsController(string path, Type expected, string contentId)
        {
            // A fresh configuration per case, so routes never accumulate across cases.
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            var request = new HttpRequestMessage(HttpMethod.Post, "http://127.0.0.1/" + path);
            request.Properties[HttpPropertyKeys.HttpConfigurationKey] = config;

            var data = config.Routes.GetRouteData(request);
            // The selector finds the route data among the request's properties rather than
            // matching again.
            request.Properties[HttpPropertyKeys.HttpRouteDataKey] = data;
            var controller = new DefaultHttpControllerSelector(config).SelectController(request);

            Assert.Equal(expected, controller.ControllerType);
            // Addresses without a content id expect null; "as string" turns a missing value into
            // null.
            Assert.Equal(contentId, data.Values["contentId"] as string);
        }
    }
}
