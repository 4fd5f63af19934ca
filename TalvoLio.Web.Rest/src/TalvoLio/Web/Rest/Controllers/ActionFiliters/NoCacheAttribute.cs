/*
 * Marks the decorated action's response as uncacheable just before its result runs, by dating its
 * expiry a day in the past and sending no-cache, no-store and must-revalidate directives.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace TalvoLio.Web.Rest.Controllers.ActionFiliters
{
    public class NoCacheAttribute : ActionFilterAttribute
    {
        public override void OnResultExecuting(ResultExecutingContext filterContext)
        {
            // 1. Expiration
            filterContext.HttpContext.Response.Cache.SetExpires(DateTime.UtcNow.AddDays(-1));
            filterContext.HttpContext.Response.Cache.SetValidUntilExpires(false);

            // 2. Revalidation and caching directives
            filterContext.HttpContext.Response.Cache.SetRevalidation(HttpCacheRevalidation.AllCaches);
            filterContext.HttpContext.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            filterContext.HttpContext.Response.Cache.SetNoStore();

            // The base call comes after the headers are set.
            base.OnResultExecuting(filterContext);
        }
    }
}
