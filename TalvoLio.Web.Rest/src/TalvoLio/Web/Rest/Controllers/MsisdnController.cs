/*
 * Collects a callback URL, shows the MSISDN pages and finally redirects back to that URL. Validate
 * redirects only to a relative local URL or to an absolute http/https URL whose host matches the
 * current request or RootUrl. Any other URL falls back to RootUrl.
 */
using TalvoLio.Data;
using TalvoLio.Helpers;
using TalvoLio.Workflow;
using log4net;
using System;
using System.Web;
using System.Web.Mvc;
using Resources;
using TalvoLio.Workflow.Default;
using TalvoLio.Workflow.Enum;

namespace TalvoLio.Web.Rest.Controllers
{
    public class MsisdnController : ControllerBase
    {
        static readonly ILog log = LogManager.GetLogger(typeof(MsisdnController));

        public ActionResult Index()
        {
            string urlCallBack = (RootUrl);
            try
            {
                // If the request has no referrer, the resulting exception is swallowed and RootUrl
                // stays as the callback.
                urlCallBack = System.Web.HttpContext.Current.Request.UrlReferrer.AbsoluteUri;
            }
            catch (Exception)
            {
            }
            ViewBag.urlCallBack = urlCallBack;

            return View();
        }
        public ActionResult Confirm(string url, string msisdn)
        {
            ViewBag.urlCallBack = url;
            return View();
        }

        public ActionResult Validate(string url, string code)
        {
            if (!IsPortalUrl(url))
            {
                url = RootUrl;
            }
            return Redirect(url);
        }

        /// <summary>
        /// Example: an absolute https URL on a foreign host fails both host checks and returns
        /// false. A null, empty or non-http-scheme URL is rejected earlier.
        /// </summary>
        private bool IsPortalUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }
            if (Url.IsLocalUrl(url))
            {
                return true;
            }
            Uri target;
            if (!Uri.TryCreate(url, UriKind.Absolute, out target)
                || (target.Scheme != Uri.UriSchemeHttp && target.Scheme != Uri.UriSchemeHttps))
            {
                return false;
            }
            if (Request.Url != null && string.Equals(target.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            Uri root;
            return Uri.TryCreate(RootUrl, UriKind.Absolute, out root)
                && string.Equals(target.Host, root.Host, StringComparison.OrdinalIgnoreCase);
        }
    }
}
