/*
 * Turns a download request into a redirect. Index has DownloadHelper check the content,
 * transaction, user and handset against the portal and the client IP, then redirects to the
 * returned file URL or to the Error route with the returned code. Check only forwards to Index.
 * Mobi and MobiPpd first turn a stored request id into those four values through
 * DownloadUrlRequestHelper.IsCorrectUser, then forward to Check, so each successful path ends in
 * the same check.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using log4net;
using Resources;
using System.Runtime.Hosting;

using TalvoLio.Data;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Charging;
using TalvoLio.Web.Rest.Controllers.ActionFilters;
using TalvoLio.Web.Rest.Helpers;
using TalvoLio.Web.Helpers;


namespace TalvoLio.Web.Rest.Controllers
{
    public class DownloadController : ControllerBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(DownloadController));

        [EnsureCookies]
        public ActionResult Index(int contentId, int transactionId, string uid, int handsetId)
        {
            Log.DebugFormat("DownloadController Index [{0}] [{1}] [{2}] [{3}] ", contentId, transactionId, uid, handsetId);
            // Item1 is a status code where 0 means the link is usable and Item2 then holds the
            // URL; any other value goes straight to the Error page as its code.
            var downloadFileUrlResult = DownloadHelper.GetAndCheckDownloadFileUrl(contentId, transactionId, uid, handsetId, PortalId, System.Web.HttpContext.Current.Request.UserHostAddress);
            // Retrieve the last activated time of a user again because user may active at wap site within session
            PSession.User.Refresh(Msisdn);
            switch (downloadFileUrlResult.Item1)
            {
                case 0:
                    var redirectTo = downloadFileUrlResult.Item2;
                    // A zero status with no URL is handled as an internal error and mapped to code
                    // 7000, so the user is never redirected to an empty location.
                    if (string.IsNullOrEmpty(redirectTo))
                    {
                        Log.Error("DownloadController - DownloadLink is null. To check. Maybe a bug here");
                        return RedirectToRoute("Error", new { code = 7000 });
                    }
                    Log.DebugFormat("DownloadController redirectTo [{0}]", redirectTo);
                    return Redirect(redirectTo);
                default:
                    Log.DebugFormat("DownloadController redirectTo Error page code [{0}]", downloadFileUrlResult.Item1);
                    return RedirectToRoute("Error", new { code = downloadFileUrlResult.Item1 });
            }
        }

        public ActionResult Check(int contentId, int transactionId, string uid, int handsetId)
        {
            // This is a plain method call, so the [EnsureCookies] filter on Index runs only when
            // MVC invokes Index as an action, not when Check is requested.
            return this.Index(contentId, transactionId, uid, handsetId);
        }

        public ActionResult Mobi(int requestId)
        {
            TalvoLio.Data.Models.PortalExtended objportal = TalvoLio.Data.DataAccess.GetPortal(PortalId);
            int contentId = 0;
            int transactionId = 0;
            int handsetId = PSession.Phone.HandsetId;
            DownloadUrlRequestHelper UrlRequestHelper = new DownloadUrlRequestHelper();
            // The out parameters replace the initial values above; on success the session's MSISDN
            // is passed as the uid for the download check.
            bool bolExist = UrlRequestHelper.IsCorrectUser(requestId, Msisdn, System.Web.HttpContext.Current.Request.UserAgent, System.Web.HttpContext.Current.Request.UserHostAddress, objportal, out contentId, out transactionId, out handsetId);
            if (bolExist == true)
            {
                return this.Check(contentId, transactionId, Msisdn, handsetId);
            }
            // A failed lookup here gives error code 5001, distinct from the 1000 used by MobiPpd.
            return RedirectToRoute("Error", new { code = 5001});
        }

        public ActionResult MobiPpd(string reqId)
        {

            var objportal = TalvoLio.Data.DataAccess.GetPortal(PortalId);
            var contentId = 0;
            var transactionId = 0;
            var handsetId = PSession.Phone.HandsetId;
            var UrlRequestHelper = new DownloadUrlRequestHelper();
            // Same flow as Mobi, except that the request id arrives as a string and is passed to
            // IsCorrectUser in that form.
            var bolExist = UrlRequestHelper.IsCorrectUser(reqId, Msisdn, System.Web.HttpContext.Current.Request.UserAgent,
                System.Web.HttpContext.Current.Request.UserHostAddress, objportal, out contentId, out transactionId, out handsetId);
            if (bolExist) { 
            return this.Check(contentId, transactionId, Msisdn, handsetId);
}
            return RedirectToRoute("Error", new { code = 1000 });
        }

    }
    
}
