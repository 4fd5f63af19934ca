/*
 * Serves update checks for an app package. Update returns the package's known versions plus an
 * absolute link to Download. Download compares the caller's version code with the newest stored
 * code and detects the handset. It then gets or creates a predownload order transaction and
 * returns a download link for it. Every outcome, failures included, is a JSON body sent with
 * AllowGet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using log4net;
using TalvoLio.Web.Rest.Helpers;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
namespace TalvoLio.Web.Rest.Controllers
{
    public class ContentController : PurchaseController
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ContentController));
        public ActionResult Update (string packageName, int code)
        {
            var file = TalvoLio.Data.DataAccess.GetContentVersions(packageName);

            var result = new ContetUpdateDTO() {
                UpdateUrl = Url.Action ("Download", "Content", new { packageName = packageName, code = code, forceUsePpd = false }, Request.Url.Scheme),
                ContentFileVersions = file.AsContentFilesVersionDTO ().ToList()
            };
            return Json (result, JsonRequestBehavior.AllowGet);
        }


        public ActionResult Download(string packageName, int code, bool forceUsePpd) {
            log.DebugFormat("PurchaseControllerBuy - Start time: {0}", DateTime.Now.ToString("yyyyMMddHHmmssffff"));
            // Only rows whose APPID equals packageName exactly take part in the version check
            // below.
            var file = TalvoLio.Data.DataAccess.GetContentVersions (packageName)
                .Where (e => e.APPID == packageName).ToList();

            if (file.Count() == 0) return Json(new { error = "package name is not available" }, JsonRequestBehavior.AllowGet);
            // Example: stored codes 3 and 5 give maxCode 5. A caller sending 5 or more is told the
            // package is up to date, while one sending 4 continues.
            var maxCode = file.Max (e => e.CodeAsInt);
            if (code >= maxCode) return Json(new { error = "package is up to date" }, JsonRequestBehavior.AllowGet);

            // The content id used for the handset lookup and the transaction is read from the
            // first matching row.
            var content_id = file.First().ContentID;

            var portal = DataAccess.GetPortal(PortalId);
            log.DebugFormat("PurchaseControllerBuy this.Msisdn: {0}", Msisdn);

            int? handsetMapId;
            Handset handset;
            // The handset is resolved from the request's user agent and the session phone's
            // HandsetId. Any status other than "ok" ends the request with error_code 4461.
            var handsetAndMapStatus = ControllerHelper.GetHandsetAndHandSetMapId(System.Web.HttpContext.Current.Request.UserAgent, content_id, PSession.Phone.HandsetId, out handset, out handsetMapId);
            if(handsetAndMapStatus != "ok") return Json(new { error = "handset is not supported", error_code = 4461 }, JsonRequestBehavior.AllowGet);

            log.DebugFormat("PurchaseControllerBuy - handsetAndMapStatus[{0}]", handsetAndMapStatus);

            bool isCreated;
            // isCreated reports whether a new transaction was made; Download does not read it.
            var transactionId = TransactionHelper.GetOrCreatePredownloadOrderTransactionId(portal, handset, content_id, handsetMapId, Msisdn, forceUsePpd, true, out isCreated);
            log.DebugFormat("PurchaseControllerBuy - end time: {0}", DateTime.Now.ToString("yyyyMMddHHmmssffff"));

            // Without a transaction id no download link can be built, so the caller gets
            // error_code 1 instead.
            if (!transactionId.HasValue) return Json(new { error = "Invalid Transaction ID", error_code = 1 }, JsonRequestBehavior.AllowGet);

            string redirectUrl = GetDownloadLink(PortalId, transactionId.Value);
            log.DebugFormat("PurchaseControllerBuy - redirect to [{0}]", redirectUrl);
            return Json(new { link = redirectUrl }, JsonRequestBehavior.AllowGet);
        }
    }

    public class ContentFilesVersionDTO
    {
        private string _appCode;
        public string AppCode

        {
            get { return _appCode; }
            set { _appCode = value; }
        }

        private string _packageName;
        public string PackageName
        {
            get { return _packageName; }
            set { _packageName = value; }
        }

        private string _remark;
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }


    }
    public class ContetUpdateDTO
    {
        private string _updateUrl;
        public string UpdateUrl
        {
            get { return _updateUrl; }
            set { _updateUrl = value; }
        }

        private List<ContentFilesVersionDTO> _contentFileVersions;
        public List<ContentFilesVersionDTO> ContentFileVersions
        {
            get { return _contentFileVersions; }
            set { _contentFileVersions = value; }
        }
    }

    public static class Extensions
    {
        /// <summary>
        /// The mapping is deferred until enumerated; Update materialises it with ToList. Code
        /// becomes AppCode and APPID becomes PackageName.
        /// </summary>
        public static IEnumerable<ContentFilesVersionDTO> AsContentFilesVersionDTO(this IEnumerable<ContentFilesVersion> src)
        {
            return src.Select(e => new ContentFilesVersionDTO()
            {
                AppCode = e.Code,
                PackageName = e.APPID,
                Remark = e.Remark
            });
        }
    }

}
