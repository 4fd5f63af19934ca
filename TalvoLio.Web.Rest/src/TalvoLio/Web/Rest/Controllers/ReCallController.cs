/*
 * Records which recall-page action the current subscriber took for the current portal, then shows
 * the page or redirects.
 */
using System;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Workflow;
using TalvoLio.Workflow.MO;
using TalvoLio.Data;
using log4net;
using TalvoLio.Data.Models;
using System.Web.SessionState;
namespace TalvoLio.Web.Rest.Controllers
{
    public class ReCallController : ControllerBase
    {
        public ActionResult Index()
        {   
            DataAccess.RecallActionLog(this.PortalId, this.Msisdn, "VIEW");
            return View();
        }
        public ActionResult Back()
        {
            DataAccess.RecallActionLog(this.PortalId, this.Msisdn, "BACK");
            return RedirectToAction("Index", "Home");
        }

        public ActionResult Join()
        {
            DataAccess.RecallActionLog(this.PortalId, this.Msisdn, "JOIN");
            // Portal 19 goes to subscription without the isTrialUser route value; every other
            // portal passes isTrialUser=true.
            if (this.PortalId == 19)
            {
                return RedirectToAction("Subscribe", "Subscribe");
            }
            return RedirectToAction("Subscribe", "Subscribe", new { isTrialUser = true });
        }
    }
}
