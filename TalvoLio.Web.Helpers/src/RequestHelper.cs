/*
 * Request utilities for conditional-GET checks, resolving the current route or path, removing a
 * culture prefix from a URL, and normalising the application path.
 */
namespace TalvoLio.Web.Helpers
{
    using log4net;
    using System;
    using System.Data.Entity;
    using System.Web;
    using System.Web.Routing;

    public static partial class RequestHelper 
    {
        private const string VisitLogged = "VisitLogged";

        /// <summary>
        /// Returns true only when If-Modified-Since is strictly later than the resource's last
        /// update. An equal timestamp counts as not cached. A header that cannot be parsed makes
        /// DateTime.Parse throw a FormatException.
        /// </summary>
        public static bool IsBrowserHasCachedVersion(this HttpRequest request, DateTime resourceLastUpdatedDate)
        {
            string ifModifiedSinceHeaderValue = request.Headers["If-Modified-Since"];
            if (!string.IsNullOrWhiteSpace(ifModifiedSinceHeaderValue))
            {
                var ifModifiedSinceHeaderDate = DateTime.Parse(ifModifiedSinceHeaderValue);

                if (ifModifiedSinceHeaderDate > resourceLastUpdatedDate)
                {
                    return true;
                }
            }

            return false;
        }
	
        public static string GetUrl()
        {
            var context = HttpContext.Current.Request.RequestContext;

            // Without routes or a request context, the result is the app-relative path with "~/"
            // removed. For example, "~/games/list.aspx" becomes "games/list.aspx".
            if (RouteTable.Routes.Count == 0 || context == null)
            {
                return HttpContext.Current.Request.AppRelativeCurrentExecutionFilePath.Replace("~/", string.Empty);
            }
            
            var virtualPath = RouteTable.Routes.GetVirtualPath(context, context.RouteData.Values);
            var route = virtualPath.Route as Route;
            // The result is the matched route's URL pattern, not the concrete request URL.
            return route.Url;
        }
        
        public static string GetUrlWithNoCulture(string inputUrl, System.Globalization.CultureInfo culture)
        {
            // Example: with culture "en-US" the pattern becomes "~/en(/|$)". "~/en/games" turns
            // into "~/games" and "~/en" into "~/".
            var re = new System.Text.RegularExpressions.Regex(string.Format("~/{0}(/|$)", CultureHelper.GetNeutralCultureName(culture)));
            return re.Replace(inputUrl, "~/");
        }

        public static string GetApplicationPath()
        {
            // Guarantees a trailing slash, so "/app" becomes "/app/" and "/" stays as it is.
            if (!HttpContext.Current.Request.ApplicationPath.EndsWith("/"))
            {
                return string.Format("{0}/", HttpContext.Current.Request.ApplicationPath);
            }
            return HttpContext.Current.Request.ApplicationPath;
        }
    }
}
