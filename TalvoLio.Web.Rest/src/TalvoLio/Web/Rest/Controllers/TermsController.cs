/*
 * Serves the terms page and records acceptance. On three portals, Index first asks DataAccess
 * whether this number needs a recall and, if so, redirects to ReCall's Index. AcceptTerms stores
 * the acceptance and answers with plain text.
 */
using System;
using System.Web.Mvc;
using TalvoLio.Data;

namespace TalvoLio.Web.Rest.Controllers
{
    public class TermsController : ControllerBase
    {
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(TermsController));

        // GET: /Terms/
        public ActionResult Index(string type)
        {
            if (PortalId == 19 || PortalId == 393 || PortalId == 390) //10k and 5k and 1k
            {
                bool needToReCall = DataAccess.NeedToRecall(PortalId, Msisdn);
                if (needToReCall) return RedirectToAction("Index", "ReCall");
            }
            return View();
        }

        public string AcceptTerms()
        {
            Log.DebugFormat("User accepted Terms [msisdn: {0} portal: {1}]", Msisdn, PortalId);
            var result = DataAccess.SetTermsAccepted(PortalId, Msisdn);
            // A result of "0" means SetTermsAccepted returned true, and "1" means it returned
            // false.
            return result ? "0" : "1";
        }
    }
}
