/*
 * Registers two Web API routes under rest/, each with an optional contentId segment.
 */
using System.Web.Http;

namespace TalvoLio.Web.Rest
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // This route is added first, so rest/plasma/... URLs match it rather than DefaultApi,
            // which would treat plasma as the controller.
            config.Routes.MapHttpRoute(
                name: "PlasmaApi",
                routeTemplate: "rest/plasma/{controller}/{contentId}",
                defaults: new { contentId = RouteParameter.Optional }
            );

            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "rest/{controller}/{contentId}",
                defaults: new { contentId = RouteParameter.Optional }
            );
        }
    }
}
