using System;
using System.Web;
using System.Web.Mvc;
using log4net;

namespace TalvoLio.Web.Rest.Controllers.ActionFilters
{
    /// <summary>
    /// Makes sure the browser keeps cookies, which the portal session needs. A request without the
    /// check cookie gets it and is sent back to the same address once, marked in the query; if the
    /// cookie is still missing then, the browser does not keep cookies and
    /// CookiesNotEnabledException is thrown.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false)]
    public class EnsureCookiesAttribute : ActionFilterAttribute
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(EnsureCookiesAttribute));

        private const string CookieName = "cookies-enabled";
        private const string CheckParameter = "cookiecheck";

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            var request = filterContext.HttpContext.Request;
            if (request.Cookies[CookieName] != null)
            {
                base.OnActionExecuting(filterContext);
                return;
            }

            if (request.QueryString[CheckParameter] != null)
            {
                Log.WarnFormat("Cookies are not enabled [{0}] [{1}]", request.RawUrl, request.UserAgent);
                throw new CookiesNotEnabledException("Cookies are not enabled in the browser.");
            }

            filterContext.HttpContext.Response.SetCookie(new HttpCookie(CookieName, "1") { HttpOnly = true });
            var url = request.RawUrl + (request.RawUrl.Contains("?") ? "&" : "?") + CheckParameter + "=1";
            filterContext.Result = new RedirectResult(url);
        }
    }
}
