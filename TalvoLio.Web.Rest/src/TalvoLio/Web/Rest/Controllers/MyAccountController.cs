/*
 * Serves the user's account page and the unsubscribe pages, each of which fills ViewData through
 * SetDetailsAndCreditText. Referrer registration follows post-redirect-get: AddReferrer runs a
 * ReferralReward and turns its result into a message and a colour kept in TempData. It then
 * redirects to Index, where SetNotification moves them into the ViewBag for display. On three
 * portals Index may instead send the user to the ReCall controller.
 */
using System;
using System.Data.OleDb;
using System.Drawing.Text;
using System.Linq.Expressions;
using System.Runtime.Hosting;
using System.Web.Configuration;
using TalvoLio.Data;
using TalvoLio.Data.Rest.Models;
using TalvoLio.Helpers.SP;
using TalvoLio.Web.Helpers;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Web.Rest.Controllers.ActionFilters;
using TalvoLio.Web.Rest.Helpers;
using log4net;
using TalvoLio.Data.Ping;


namespace TalvoLio.Web.Rest.Controllers
{
    public class MyAccountController : ControllerBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(MyAccountController));

        //
        // GET: /MyAccount/
        [EnsureCookies]
        public ActionResult Index()
        {
            // This runs before the recall check, so the details are loaded even when the request
            // ends in a redirect and the view is never rendered.
            SetDetailsAndCreditText();
            ViewBag.PortalID = PortalId;
            ViewBag.PointSystemVisible = IsPointSystemVisible;
            // The referral option needs the point system to be visible and the user to be allowed
            // to refer on this portal; because && short-circuits, SPDataAccess is queried only
            // when the first test passes.
            ViewBag.ShowReferral = IsPointSystemVisible && SPDataAccess.IsReferralAllowed(PortalId, Msisdn);
            SetNotification();
            // Only these three portals check whether the user must be sent to the ReCall page
            // instead of the account view.
            if (PortalId == 19 || PortalId == 393 || PortalId == 390)
            {
                var needToRecall = DataAccess.NeedToRecall(PortalId, Msisdn);
                if (needToRecall)
                {
                    return RedirectToAction("Index", "ReCall");
                }
            }

            return View();
        }

        private void SetDetailsAndCreditText()
        {
            // The context lives only for this block; the user details are fetched and turned into
            // texts while it is open.
            using (var pingEntities = new PingEntities())
            {
                log.DebugFormat("{0} - MyAccountController setDetailsAndCreditText [{1}]", PSession.ID, this.Msisdn);
                var userDetail = ControllerHelper.GetUserDetail(pingEntities, this.PortalId, this.Msisdn, 0);

                //we initialize UserDetail here and assign it to ViewData["UserDetail"];
                ViewData["UserDetail"] = userDetail;
                // Subscribers see their credit count formatted into the MyAccount_Credits
                // resource; everyone else sees the not-subscribed text.
                ViewData["CreditText"] = userDetail.HasSubscription
                    ? string.Format(Resources.Strings.MyAccount_Credits, userDetail.Credits)
                    : Resources.Strings.MyAccount_NotSubscribed;
                ViewData["SubscriptionStatusText"] = GetSubscriptionStatusText(userDetail, PortalId);
            }
        }

        public ActionResult ConfirmToUnsubscribe()
        {
            SetDetailsAndCreditText();
            return View();
        }

        public ActionResult UnsubscribeThankYouPage()
        {
            SetDetailsAndCreditText();
            // Session tracking is cleared only after the details for the page have been read.
            PSession.Tracking.ClearTracked();
            return View();
        }

        /// <summary>
        /// Handle request to add referrer. 
        /// Put the result to TemperateData, so next requet to Index action can retrieve from this variable
        /// </summary>
        /// <param name="msisdn"></param>
        /// <returns></returns>
        public ActionResult AddReferrer(string msisdn)
        {
            var reward = new ReferralReward(PortalId, PSession.Msisdn, msisdn);
            // The session's MSISDN and the msisdn argument are passed in that order; Execute
            // returns a ReferralResult that selects the message below.
            var result = reward.Execute();
            var statusMessage = GetStatusMessage(result);
            
            // TempData lasts past this request until it is read, so the values reach the Index
            // request produced by the redirect.
            TempData["ShowNotification"] = true;
            TempData["Message"] = statusMessage.Item1;
            TempData["Color"] = statusMessage.Item2;
            return RedirectToAction("Index");
        }

        ///<summary>
        /// Set referrer points result to ViewBag
        ///</summary>
        private void SetNotification()
        {
            //retrieve what we set from  AddReferrer method
            if (TempData.ContainsKey("ShowNotification"))
            {
                ViewBag.ShowNotification = true;
                ViewBag.NotificationText = TempData["message"];
                ViewBag.NotificationColor = TempData["color"];
            }
            else
            {
                ViewBag.ShowNotification = false;
            }
        }

        ///<summary>
        /// Get the message about referrer points  according to portal language
        ///</summary>
        private static Tuple<string, string> GetStatusMessage(ReferralResult statusCode)
        {
            // Red and an empty message are the defaults, so any ReferralResult not listed below
            // gives an empty red notice; only Success turns it yellow. Example: Timeout returns
            // the 24-hour text with "red".
            var statusColor = "red";
            var statusMessage = "";
            switch (statusCode)
            {
                case ReferralResult.Success:
                    statusColor = "yellow";
                    // The success text comes from a resource with 50 formatted in as the points;
                    // most failure texts are fixed English strings and do not follow the portal
                    // language.
                    statusMessage = string.Format(Resources.Strings.Point_UserGetPoint, 50);
                    break;
                case ReferralResult.SpDisabled:
                    statusMessage = "Unfortunately, this services has been disabled.";
                    break;
                case ReferralResult.InvalidReferrerMsisdn:
                    statusMessage = "Invalid MSISDN.";
                    break;
                case ReferralResult.AlreadyAddReferrer:
                    statusMessage = "You have registered a referrer before.";
                    break;
                case ReferralResult.UserNotSubscribed:
                    statusMessage = Resources.Strings.MyAccount_NotSubscribed;
                    break;
                case ReferralResult.UserWasMember:
                    statusMessage = "You have previously subscribed.";
                    break;
                case ReferralResult.Timeout:
                    statusMessage = "You can only register a referrer within 24 hours after subscription.";
                    break;
                case ReferralResult.ReferrerNotSubscribed:
                    statusMessage = "Referrer doesn't have active subscription.";
                    break;
            }
            return new Tuple<string, string>(statusMessage, statusColor);
        }

        private static string GetSubscriptionStatusText(UserDetail userDetail, int portalId)
        {
            // A null detail yields an empty status text without a data lookup.
            if (userDetail == null)
            {
                return "";
            }
            return DataAccess.GetSubscriptionStatusText(userDetail.SubscriptionStatus, portalId);
        }
    }
}
