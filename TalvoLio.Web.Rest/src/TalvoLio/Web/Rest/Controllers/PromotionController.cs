/*
 * Shows the promotion page, but for three listed portal ids first asks the data layer whether this
 * Msisdn must be recalled, and if so redirects to ReCall's Index.
 */
using System.Web.Mvc;
using TalvoLio.Data;

namespace TalvoLio.Web.Rest.Controllers
{
    public class PromotionController : ControllerBase
    {
        public ActionResult Index()
        {
            // need to recall?
            if (PortalId == 19 || PortalId == 393 || PortalId == 390)
            {
                bool mustRecall = DataAccess.NeedToRecall(PortalId, Msisdn);
                if (mustRecall)
                    return RedirectToAction("Index", "ReCall");
            }

            return View();
        }
    }
}
