/*
 * Shows a web game only to subscribers: a user with no subscription of any kind for the current
 * portal and Msisdn is redirected to Subscribe, and anyone else gets the game URL for contentId in
 * ViewData.
 */
using System.Web;
using System.Web.Mvc;
using TalvoLio.Helpers;
using TalvoLio.Data;
using TalvoLio.Workflow;
using TalvoLio.Data.Models;

namespace TalvoLio.Web.Rest.Controllers
{
    public class WebGameController : ControllerBase
    {
        public ActionResult Index(int contentId)
        {
            var isSub = DataAccess.HasAnyKindOfSubscription(PortalId, Msisdn);
            if (!isSub)
            {
                return RedirectToAction("Index", "Subscribe");
            }
            ViewData["GameSource"] = DataAccess.GetWebGameUrl(contentId);

            return View();
        }
    }
}
