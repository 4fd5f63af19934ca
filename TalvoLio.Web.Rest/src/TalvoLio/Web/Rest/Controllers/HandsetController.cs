/*
 * Runs handset selection as three MVC steps: Index lists brands and stores the referring page in
 * the session, Model lists the models of one brand, and Confirm saves the chosen handset and
 * redirects back to the stored page.
 */
using System;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Data;
using log4net;

namespace TalvoLio.Web.Rest.Controllers
{
    public class HandsetController : ControllerBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(HandsetController));

        public ActionResult Index()
        {
            // UrlReferrer is null when no Referer header is sent, so reading AbsoluteUri can
            // throw; the failure is only logged and the brand list still renders.
            try
            {
                this.PSession.Phone.HandsetSelectedRedirectUrl = HttpContext.Request.UrlReferrer.AbsoluteUri;
            }
            catch (Exception e)
            {
                Log.DebugFormat("Failed to get UrlReferrer. Exception: {0}", e);
            }

            ViewBag.BrandList = DataAccess.GetHandsetBrandList();
            return View();
        }

        public ActionResult Model(int id)
        {
            ViewBag.ModelList = DataAccess.GetHandsetModelList(id);
            return View();
        }

        public ActionResult Confirm(int id)
        {
            PSession.Phone.SetHandset(id);
            // A Guest user keeps the choice only in the session; any other Msisdn also has it
            // stored with the user agent and portal.
            if (!Msisdn.Equals("Guest"))
            {
                DataAccess.SaveOrUpdateHandsetSelection(id, HttpContext.Request.UserAgent, Msisdn, PortalId);
            }
            var url = PSession.Phone.HandsetSelectedRedirectUrl;

            if (string.IsNullOrEmpty(url))
                url = this.RootUrl;

            // The stored URL is cleared after use, so a later Confirm without a new Index falls
            // back to RootUrl.
            PSession.Phone.HandsetSelectedRedirectUrl = null;
            return Redirect(url);
        }
    }
}
