/*
 * Registers the application's URL routes. MVC tries routes in the order they are added and uses
 * the first match, so the ignore rules come first, then the fixed-prefix routes, and the generic
 * {controller}/{action}/{id} route is added last as the fallback. One extra route is added only
 * when the configured portal's country is Vietnam, and that check is made once, during
 * registration.
 */
using System.Configuration;
using System.Web.Mvc;
using System.Web.Routing;
using TalvoLio.Data;
using TalvoLio.Data.Enums;

namespace TalvoLio.Web.Rest
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Ignored URLs skip MVC routing and are left to other handlers or to static file
            // serving.
            routes.IgnoreRoute("favicon.ico");
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.IgnoreRoute("portalimage/{*pathInfo}");

            routes.MapRoute(
                "WebGame",
                "play/{contentId}",
                new {controller = "WebGame", action = "Index", contentId = UrlParameter.Optional}
                );

            // The product defaults to "subscribe" when the callback URL has no product segment.
            routes.MapRoute(
                "BelverexAuth",
                "oauth/callback/{product}",
                new {controller = "Authorization", action = "Index", product = "subscribe"}
                );

            routes.MapRoute(
                "DirectUnsubscribe",
                "exit",
                new {controller = "Subscribe", action = "Unsubscribe"}
                );

            // The club-benefits and club prefixes both reach the Subscribe controller, with the
            // action taken from the URL; the bare prefix gives Index.
            routes.MapRoute(
                "ClubBenefits",
                "club-benefits/{action}/{id}",
                new {controller = "Subscribe", action = "Index", id = UrlParameter.Optional}
                );

            routes.MapRoute(
                "Club",
                "club/{action}/{id}",
                new {controller = "Subscribe", action = "Index", id = UrlParameter.Optional}
                );

            routes.MapRoute(
                "Join",
                "join/{id}",
                new {controller = "Subscribe", action = "Index", id = UrlParameter.Optional}
                );

            // The three URL shapes list, group and Home/List all lead to List/Index with the same
            // optional type.
            routes.MapRoute(
                "List",
                "list/{type}",
                new {controller = "List", action = "Index", type = UrlParameter.Optional}
                );

            routes.MapRoute(
                "Group",
                "group/{type}",
                new {controller = "List", action = "Index", type = UrlParameter.Optional}
                );

            routes.MapRoute(
                "HomeList",
                "Home/List/{type}",
                new {controller = "List", action = "Index", type = UrlParameter.Optional}
                );

            routes.MapRoute(
                "Detail",
                "detail/{contentId}",
                new {controller = "Detail", action = "Index", contentId = UrlParameter.Optional}
                );

            routes.MapRoute(
                "gameDetail",
                "game/{contentId}",
                new {controller = "Detail", action = "Index", contentId = UrlParameter.Optional}
                );

            routes.MapRoute(
                "iTunes",
                "itunes/{contentId}",
                new {controller = "Detail", action = "RedirectToItunes", contentId = UrlParameter.Optional}
                );

            // This literal two-segment route does not match Home/Subscribe/Subscribe, which falls
            // to HomeDirectScribe below. Without these routes, Default would send both URLs to the
            // Home controller.
            routes.MapRoute(
                "HomeScribe",
                "Home/Subscribe",
                new {controller = "Subscribe", action = "Index"}
                );

            // Both segments are optional, so a bare /Login also reaches Home/Login, with null
            // values.
            routes.MapRoute(
                "HomeLogin",
                "Login/{msisdn}/{sign}",
                new {controller = "Home", action = "Login", msisdn = UrlParameter.Optional, sign = UrlParameter.Optional}
                );

            routes.MapRoute(
                "HomeDirectScribe",
                "Home/Subscribe/Subscribe",
                new {controller = "Subscribe", action = "Subscribe"}
                );

            // Old .aspx addresses are mapped onto MVC controllers, so the old links still resolve.
            routes.MapRoute(
                "subscribeAspx",
                "subscribe.aspx",
                new {controller = "Subscribe", action = "Index"}
                );

            routes.MapRoute(
                "subscribe2Aspx",
                "subscribe2.aspx",
                new {controller = "Subscribe2", action = "Index"}
                );

            routes.MapRoute(
                "SubscribePartner",
                "Subscribe/PartnerReferer/{PartnerReferer}",
                new {controller = "Subscribe", action = "Index", PartnerReferer = UrlParameter.Optional}
                );

            routes.MapRoute(
                "InstallNotify",
                "installnotify",
                new {controller = "Home", action = "InstallNotify"}
                );

            routes.MapRoute(
                "Promotion",
                "promotion",
                new {controller = "Promotion", action = "Index"}
                );

            routes.MapRoute(
                "Mo",
                "vi/mo/{action}",
                new { controller = "MO", action = "Index" }
                );
			// The Vietnam-only route is inserted after Mo and ahead of the error routes and
			// Default. Because it reads configuration and portal data during registration, an
			// exception there stops all later routes from being added.
			AddRoutesForVi(routes);

            routes.MapRoute(
                "MoXhtt",
                "Xhttapi",
                new { controller = "MO", action = "datasync" }
                );
            routes.MapRoute(
                "HomeError",
                "Home/Error/{code}",
                new {controller = "Error", action = "Index", code = UrlParameter.Optional}
                );

            routes.MapRoute(
                "Error",
                "Error/{code}",
                new {controller = "Error", action = "Index", code = UrlParameter.Optional}
                );

            routes.MapRoute(
                "Notification",
                "Notification/{code}",
                new {controller = "Notification", action = "Index", code = UrlParameter.Optional}
                );

            // This route must stay last: a more specific route added after it would never be
            // reached for any URL that also fits {controller}/{action}/{id}.
            routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new {controller = "Home", action = "Index", id = UrlParameter.Optional}
            );
        }

        private static void AddRoutesForVi(RouteCollection routes)
        {
            // When the portal is in any other country, the vi/gamelist URLs get no route of their
            // own.
            if (DAPortal.GetCountry(PortalId) != Country.Vietnam)
            {
                return;
            }

            routes.MapRoute(
                "VNRestAPI",
                "vi/gamelist/{action}/{id}",
                new { controller = "GameList", action = "Index", id = UrlParameter.Optional }
            );
        }

        /// <summary>
        /// The setting is parsed on every read. int.Parse throws when it is missing or non-numeric,
        /// whereas the controller's Convert.ToInt32 turns a missing value into 0.
        /// </summary>
        private static int PortalId
        {
            get
            {
                return int.Parse(ConfigurationManager.AppSettings["PortalId"]);
            }
        }
    }
}
