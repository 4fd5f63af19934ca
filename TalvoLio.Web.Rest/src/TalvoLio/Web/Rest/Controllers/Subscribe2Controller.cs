/*
 * Decides where a subscription confirmation request goes next. Guests and users with
 * SubscriptionStatus 1 return to Home. Other users are routed by whether they can still use the
 * first free week and whether a PartnerReferer arrived on portal 19. The numbered debug lines
 * trace how far a request got through these checks.
 */
using System;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Data;
using Resources;
using TalvoLio.Web.Rest.Controllers.Logging;
using TalvoLio.Web.Rest.Models;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Common;
using log4net;

namespace TalvoLio.Web.Rest.Controllers
{
    public class Subscribe2Controller : SubscribeController
    {
        private static readonly log4net.ILog Log = LogManager.GetLogger(typeof(Subscribe2Controller));

        [LoggingAction(ActionTrackingStatus = Data.Enums.ActionTrackingType.Success)]
        public ActionResult Confirm()
        {
            Log.DebugFormat("Subscribe2Controller: Msisdn {0}", Msisdn);
            if (string.IsNullOrEmpty(Msisdn) || Msisdn == "Guest")
            {
                return RedirectToAction("Index", "Home");
            }
            Log.DebugFormat("Subscribe2Controller: Msisdn {0} 2", Msisdn);
            // A SubscriptionStatus of 1 also ends at Home, before any credit check runs.
            if (PSession.User.SubscriptionStatus == 1)
            {
                return RedirectToAction("Index", "Home");
            }

            Log.DebugFormat("Subscribe2Controller: Msisdn {0} 3", Msisdn);
            // useCredit chooses between SubscribeController's Index and this controller's own
            // Index, and the partner case reverses that mapping.
            var useCredit = DataAccess.UserCanStillUseFirstWeekFree(PortalId, Msisdn, Settings.FirstWeekFree);
            Log.DebugFormat("Subscribe2Controller: Msisdn {0} 4", Msisdn);
            var partnerReferer = Request.QueryString["PartnerReferer"];
            Log.DebugFormat("Subscribe2Controller: Msisdn {0} 5", Msisdn);
            // Example: on portal 19 with a PartnerReferer, useCredit true goes to this
            // controller's Index. Without a PartnerReferer, the same user goes to Subscribe/Index.
            if (!string.IsNullOrEmpty(partnerReferer) && 19 == PortalId)
            {
                Log.DebugFormat("Subscribe2Controller: Msisdn {0} 6", Msisdn);
                if (!useCredit)
                {
                    return RedirectToAction("Index", "Subscribe", new { PartnerReferer = partnerReferer });
                }
                Log.DebugFormat("Subscribe2Controller: Msisdn {0} 7", Msisdn);
                return RedirectToAction("Index", new { PartnerReferer = partnerReferer });
            }
            Log.DebugFormat("Subscribe2Controller: Msisdn {0} 8", Msisdn);
            if (useCredit)
            {
                return RedirectToAction("Index", "Subscribe", new { PartnerReferer = partnerReferer });
            }
            Log.DebugFormat("Subscribe2Controller: Msisdn {0} 9", Msisdn);
            return RedirectToAction("Index", new { PartnerReferer = partnerReferer });
        }
    }
}
