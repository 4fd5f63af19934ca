/*
 * Serves the help and FAQ views; for three listed portals, Index first redirects to the ReCall
 * controller when DataAccess.NeedToRecall returns true for the portal and msisdn.
 */
using System.Web;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Ping;

namespace TalvoLio.Web.Rest.Controllers
{
    public class HelpController : ControllerBase
    {
        public ActionResult Index(string type)
        {
            if (this.PortalId == 19 || PortalId == 393 || PortalId == 390)
            {
                bool needReCall = DataAccess.NeedToRecall(this.PortalId, this.Msisdn);
                if (needReCall)
                {
                    return RedirectToAction("Index", "ReCall");
                }
            }
            return View();
        }

        public ActionResult FAQ()
        {
            return View();
        }
    }
}
