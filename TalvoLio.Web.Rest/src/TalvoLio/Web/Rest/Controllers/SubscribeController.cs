/*
 * Handles subscribing and unsubscribing on the subscription pages, branching on the configured
 * PortalId. Index shows the offer. Subscribe and Unsubscribe either redirect to an operator page
 * or change the subscription directly through SubscribePortal or the portal's workflow. Portals
 * that use a confirmation step go through two requests: the first creates a request and leaves for
 * the operator's page, and the return visit carries cprequestid, which CheckUserConfirmation
 * checks against the session's MSISDN. Every subscription result goes through
 * ConvertSubscribeResult, which turns it into a redirect to Success, Home, a Notification code or
 * the Error route.
 */
using System;
using System.Configuration;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Service.Charging.Specific.WapCharging;
using TalvoLio.Service.Charging.Velrania;
using TalvoLio.Service.Sms.Viettel;
using TalvoLio.Web.Rest.Controllers.ActionFilters;
using TalvoLio.Web.Rest.Controllers.Logging;
using TalvoLio.Web.Rest.Helpers;
using TalvoLio.Web.Rest.Helpers.Exceptions;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Common;
using TalvoLio.Workflow.Default;
using log4net;

namespace TalvoLio.Web.Rest.Controllers
{
    /// <summary>
    /// The subscription pages ("club", "join", "club-benefits", "exit", subscribe.aspx and
    /// Home/Subscribe in RouteConfig): the offer, subscribing, unsubscribing and the result pages.
    /// rest/subscription sends the portals that subscribe through a page of the operator here
    /// (/subscribe/subscribe), and the operators' confirmation pages come back here.
    /// Subscribe2Controller shows the offer to visitors whose first free week is used up.
    /// </summary>
    public class SubscribeController : ControllerBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SubscribeController));

        // Codes of NotificationController (Notification/{code}).
        private const int NotificationResubscribeWithin7Days = 3;
        private const int NotificationResubscribeWithin15Days = 4;
        private const int NotificationBalanceNotEnough = 5;
        private const int NotificationMsisdnBanned = 6;
        private const int NotificationWaitingUserConfirmation = 7;
        private const int NotificationNewSubscriptionDisabled = 11;

        /// <summary>
        /// The subscription offer. Subscribers are sent home.
        /// </summary>
        [EnsureCookies]
        [LoggingAction(ActionTrackingStatus = ActionTrackingType.Landing)]
        public ActionResult Index(string partnerReferer = null)
        {
            Log.DebugFormat("Subscribe Index: Msisdn[{0}] PartnerReferer[{1}]", Msisdn, partnerReferer);
            // A visitor who is already subscribed never sees the offer.
            if (PSession.User.IsSubscribed)
            {
                return RedirectToAction("Index", "Home");
            }

            // Only portals 19, 393 and 390 ask DataAccess whether the visitor must be recalled; on
            // every other portal the offer is shown at once.
            if (PortalId == 19 || PortalId == 393 || PortalId == 390)
            {
                if (DataAccess.NeedToRecall(PortalId, Msisdn))
                {
                    return RedirectToAction("Index", "ReCall");
                }
            }

            ViewBag.PartnerReferer = partnerReferer;
            // The view gets this flag so it can decide whether to show the free first week;
            // DataAccess computes it from the visitor's number and Settings.FirstWeekFree.
            ViewData["CanStillUseFirstWeekFree"] = DataAccess.UserCanStillUseFirstWeekFree(PortalId, Msisdn, Settings.FirstWeekFree);
            return View();
        }

        /// <summary>
        /// Subscribes the visitor, or first sends him to the operator's page that confirms or
        /// charges the subscription, as rest/subscription does for the same portals.
        /// </summary>
        /// <param name="cprequestid">Set when the operator's confirmation page (portals 388, 390, 395) sends the visitor back.</param>
        /// <param name="cf">false asks for the operator's confirmation page of portal 19 (rest/subscription).</param>
        /// <param name="mpsCharged">Set by Home/Index when the MPS of portal 19 confirmed the registration.</param>
        /// <param name="isShowResult">Set by Receiver when the operator of portal 19 confirmed the registration.</param>
        /// <param name="result">The confirmation given with isShowResult.</param>
        [EnsureCookies]
        public ActionResult Subscribe(string cprequestid = null, bool? cf = null, bool mpsCharged = false, bool isShowResult = false, bool result = false)
        {
            Log.DebugFormat("Subscribe: Msisdn[{0}] PortalId[{1}] cprequestid[{2}] cf[{3}] mpsCharged[{4}] isShowResult[{5}] result[{6}]", Msisdn, PortalId, cprequestid, cf, mpsCharged, isShowResult, result);
            // The flag is set before any check below, so visitors who are then refused (unknown
            // number, blocked portal, already subscribed) are still marked as having clicked.
            PSession.User.HasClickedSubscribe = true;

            // Portals 387, 399 and 400, the only ones let through with no known number, each
            // return a redirect to an operator page in the switch below. A guest number therefore
            // never reaches SubscribeUser.
            if (string.IsNullOrEmpty(Msisdn) || Msisdn == "Guest")
            {
                // Only these portals subscribe a visitor whose MSISDN is not known.
                if (PortalId != 387 && PortalId != 399 && PortalId != 400)
                {
                    return RedirectToRoute("Error", new { code = (int)ErrorCodes.E2023 });
                }
            }

            if (PSession.User.IsSubscribed)
            {
                Log.DebugFormat("SubscriptionAlreadyExists - msisdn[{0}]", Msisdn);
                return RedirectToAction("Index", "Home");
            }

            var portal = CurrentPortal;
            // Only a value of true blocks; the visitor is shown notification 11 instead of
            // subscribing.
            if (portal.BlockBuyAndSubscribeActions == true)
            {
                Log.DebugFormat("SubscribeTemporarilyBlocked - msisdn[{0}]", Msisdn);
                return Notification(NotificationNewSubscriptionDisabled);
            }

            string redirectUrl;
            // Cases that return send the visitor away or finish the flow. Portal 19 may break out
            // of the switch, and any portal id not listed falls through to the direct
            // SubscribeUser call after it.
            switch (PortalId)
            {
                case 19:
                    var activeUproConfirm = ConfigurationManager.AppSettings["ACTIVE_UPRO_CONFIRM"];
                    // A missing or blank setting means the confirmation is off; otherwise
                    // Convert.ToBoolean accepts only "true" or "false" (any case) and throws on
                    // other text.
                    var isUproConfirmActive = !string.IsNullOrWhiteSpace(activeUproConfirm) && Convert.ToBoolean(activeUproConfirm);
                    // Any one of the three return markers counts as confirmed. For example, with
                    // cf null, mpsCharged false, isShowResult true and result false, this is
                    // false, so with confirmation active the visitor is sent to the confirmation
                    // page again.
                    var isConfirmed = cf == true || mpsCharged || (isShowResult && result);
                    if (isUproConfirmActive && !isConfirmed)
                    {
                        redirectUrl = new UproConfirm().GetRedirectSubscribeUrl(portal, Msisdn);
                        Log.InfoFormat("msisdn[{0}] upro confirm url[{1}]", Msisdn, redirectUrl);
                        if (string.IsNullOrWhiteSpace(redirectUrl))
                        {
                            return RedirectToRoute("Error", new { code = (int)ErrorCode.SubscriptionFailed });
                        }
                        return Redirect(redirectUrl);
                    }
                    // Portal 19 without active confirmation, or already confirmed, continues to
                    // the direct SubscribeUser call below.
                    break;

                case 387:
                    return RedirectTo(TransactionHelper.GetRedirectSubscribeUrl(portal));

                case 388:
                case 390:
                    // On the first visit there is no cprequestid, so a request is created and the
                    // visitor leaves for the operator's page. That page returns to
                    // /Subscribe/Subscribe with cprequestid, and the return visit takes the
                    // confirmation branch.
                    var userConfirmHelper = new UserConfirmHelper(PortalId);
                    if (string.IsNullOrWhiteSpace(cprequestid))
                    {
                        string newCpRequestId;
                        // Portals 390 and 388 call different request methods with the same
                        // arguments; the new request id is only logged here.
                        redirectUrl = PortalId == 390
                            ? userConfirmHelper.VelraniaChargingRequest("00001", "8e Sub", 10000, ChargingAction.Subscription, "/Subscribe/Subscribe", out newCpRequestId, Msisdn)
                            : userConfirmHelper.CydevoChargingRequest("00001", "8e Sub", 10000, ChargingAction.Subscription, "/Subscribe/Subscribe", out newCpRequestId, Msisdn);
                        Log.DebugFormat("Confirmation request [{0}] url[{1}]", newCpRequestId, redirectUrl);
                        return RedirectTo(redirectUrl);
                    }
                    return SubscribeAfterUserConfirmation(userConfirmHelper, cprequestid);

                // Portal 395 has three entries: a return carrying cprequestid, a return from the
                // operator's subscription page carrying requestid, and otherwise a first visit
                // that is sent to that page.
                case 395:
                    if (!string.IsNullOrWhiteSpace(cprequestid))
                    {
                        return SubscribeAfterUserConfirmation(new UserConfirmHelper(PortalId), cprequestid);
                    }
                    if (!string.IsNullOrWhiteSpace(Request.QueryString["requestid"]))
                    {
                        // The operator's subscription page came back: it has subscribed the visitor itself.
                        var redirectResult = SubscribePortal.ProcessRedirectResult(Request.QueryString, PortalId);
                        Log.DebugFormat("Redirect result [{0}] msisdn[{1}]", redirectResult, Msisdn);
                        // Only SubscribeSuccess leads to the success page; any other redirect
                        // result is shown as SubscriptionFailed.
                        if (redirectResult == TalvoLio.Workflow.Enum.RedirectResult.SubscribeSuccess)
                        {
                            return RedirectToAction("Success");
                        }
                        return RedirectToRoute("Error", new { code = (int)ErrorCode.SubscriptionFailed });
                    }
                    return RedirectTo(SubscribePortal.GetRedirectUrl(ChargingAction.Subscription, PortalId, Msisdn));

                case 399:
                    return RedirectTo(RennobexWapChargingService.GetUrlToSubscribe(Msisdn));

                // These portals always subscribe through the operator's page and never through
                // SubscribeUser in this method.
                case 331:
                case 354:
                case 400:
                case 410:
                case 427:
                    return RedirectTo(SubscribePortal.GetRedirectUrl(ChargingAction.Subscription, PortalId, Msisdn));
            }

            // Reached by portal 19 when no confirmation redirect was needed, and by any portal id
            // without a case above.
            var subscribeResult = SubscribePortal.SubscribeUser(PortalId, Msisdn, DateTime.Now, SubscriptionMethod.Wap, "");
            // A null subscription gives id 0; of the results, only
            // SubscriptionCreatedRedirectingToMps uses the id.
            return ConvertSubscribeResult(subscribeResult.Item1, subscribeResult.Item2 == null ? 0 : subscribeResult.Item2.ID);
        }

        /// <summary>
        /// Unsubscribes the visitor (route "exit"), or first sends him to the operator's page that
        /// cancels the subscription. sendRequest=false comes back from that page (Home/Index): the
        /// operator has cancelled already.
        /// </summary>
        [EnsureCookies]
        public ActionResult Unsubscribe(bool sendRequest = true, string cprequestid = null)
        {
            Log.DebugFormat("Unsubscribe: Msisdn[{0}] PortalId[{1}] sendRequest[{2}] cprequestid[{3}]", Msisdn, PortalId, sendRequest, cprequestid);
            // A visitor with no subscription of any kind is sent to the account page, and nothing
            // is cancelled.
            if (!DataAccess.HasAnyKindOfSubscription(PortalId, Msisdn))
            {
                Log.DebugFormat("SubscriptionNotFound - msisdn[{0}]", Msisdn);
                return RedirectToAction("Index", "MyAccount");
            }

            var portal = CurrentPortal;
            if (sendRequest)
            {
                var activeMps = ConfigurationManager.AppSettings["ActiveMPS"];
                // ActiveMPS is read like ACTIVE_UPRO_CONFIRM: blank means off, and text other than
                // true or false throws. It matters only for portal 19.
                var activeLoadBalancedUnsub = !string.IsNullOrWhiteSpace(activeMps) && Convert.ToBoolean(activeMps);
                // Portals 387 and 393 always cancel on the operator's page; portal 19 does so only
                // when ActiveMPS is true.
                if (PortalId == 387 || PortalId == 393 || (PortalId == 19 && activeLoadBalancedUnsub))
                {
                    return RedirectTo(TransactionHelper.GetRedirectUnsubscribeUrl(portal, Msisdn));
                }

                // The same two steps as in Subscribe, returning to /Subscribe/Unsubscribe. The
                // return keeps sendRequest at its default of true, so it reaches the cprequestid
                // branch.
                if (PortalId == 388 || PortalId == 390)
                {
                    var userConfirmHelper = new UserConfirmHelper(PortalId);
                    if (string.IsNullOrWhiteSpace(cprequestid))
                    {
                        string newCpRequestId;
                        var redirectUrl = PortalId == 390
                            ? userConfirmHelper.VelraniaChargingRequest("00001", "8e Sub", 10000, ChargingAction.Unsubscription, "/Subscribe/Unsubscribe", out newCpRequestId, Msisdn)
                            : userConfirmHelper.CydevoChargingRequest("00001", "8e Sub", 10000, ChargingAction.Unsubscription, "/Subscribe/Unsubscribe", out newCpRequestId, Msisdn);
                        return RedirectTo(redirectUrl);
                    }
                    return UnsubscribeAfterUserConfirmation(userConfirmHelper, cprequestid);
                }

                // Portal 395 reads no cprequestid here: every visit with sendRequest true is sent
                // to the operator's page.
                if (PortalId == 395)
                {
                    return RedirectTo(SubscribePortal.GetRedirectUrl(ChargingAction.Unsubscription, PortalId, Msisdn));
                }
            }

            // Reached when sendRequest is false or the portal has no operator step. The workflow
            // for the current portal performs the cancellation.
            var workflow = WorkflowFactory.Create(portal);
            var unsubscribeResult = workflow.SubscribePortalMachine.Unsubscribe(portal, Msisdn, null, SubscriptionDeletedMethod.Portal, DateTime.Now);
            Log.DebugFormat("Unsubscribe result {0} [ Portal:{1} Msisdn:{2} ]", unsubscribeResult, PortalId, Msisdn);
            // Only GeneralError is treated as a failure; every other result goes to the thank-you
            // page.
            if (unsubscribeResult == UnsubscribeResult.GeneralError)
            {
                return RedirectToRoute("Error", new { code = (int)ErrorCode.UndefinedError });
            }
            return RedirectToAction("UnsubscribeThankYouPage", "MyAccount");
        }

        /// <summary>
        /// The page shown once the subscription is made.
        /// </summary>
        public ActionResult Success()
        {
            return View();
        }

        /// <summary>
        /// The operator did not complete the subscription: back to the offer.
        /// </summary>
        public ActionResult RedirectSubscribeUser()
        {
            return RedirectToAction("Index");
        }

        #region Private methods

        /// <summary>
        /// The operator's confirmed number and confirmation time are used instead of the session's,
        /// and the current time is used when no confirmation time came back.
        /// </summary>
        private ActionResult SubscribeAfterUserConfirmation(UserConfirmHelper userConfirmHelper, string cprequestid)
        {
            string mobileNumber;
            DateTime? confirmTime;
            ActionResult notConfirmed = CheckUserConfirmation(userConfirmHelper, cprequestid, out mobileNumber, out confirmTime);
            if (notConfirmed != null)
            {
                return notConfirmed;
            }

            var subscribeResult = SubscribePortal.SubscribeUser(PortalId, mobileNumber, confirmTime ?? DateTime.Now, SubscriptionMethod.Wap, "");
            return ConvertSubscribeResult(subscribeResult.Item1, subscribeResult.Item2 == null ? 0 : subscribeResult.Item2.ID);
        }

        private ActionResult UnsubscribeAfterUserConfirmation(UserConfirmHelper userConfirmHelper, string cprequestid)
        {
            string mobileNumber;
            DateTime? confirmTime;
            ActionResult notConfirmed = CheckUserConfirmation(userConfirmHelper, cprequestid, out mobileNumber, out confirmTime);
            if (notConfirmed != null)
            {
                return notConfirmed;
            }

            // GeneralError is only logged: the visitor sees the thank-you page whatever the
            // result.
            var unsubscribeResult = SubscribePortal.UnSubscribe(PortalId, mobileNumber, confirmTime ?? DateTime.Now, SubscriptionDeletedMethod.Portal);
            if (unsubscribeResult == UnsubscribeResult.GeneralError)
            {
                Log.DebugFormat("Can't unsub: cprequestid[{0}] mobile[{1}] confirmTime[{2}] ", cprequestid, mobileNumber, confirmTime);
            }
            return RedirectToAction("UnsubscribeThankYouPage", "MyAccount");
        }

        /// <summary>
        /// Null when the operator confirmed the request for this visitor's number with code 0;
        /// otherwise the page to show instead.
        /// </summary>
        private ActionResult CheckUserConfirmation(UserConfirmHelper userConfirmHelper, string cprequestid, out string mobileNumber, out DateTime? confirmTime)
        {
            string responseCode, chargeType, gameId, cmd;
            decimal? price;
            // Because of the short-circuit, the number is trimmed and compared with the session's
            // Msisdn only after IsConfirmed returned true. A confirmation for another number is
            // treated like a missing one.
            if (!userConfirmHelper.IsConfirmed(cprequestid, out responseCode, out mobileNumber, out chargeType, out price, out confirmTime, out gameId, out cmd)
                || Msisdn != mobileNumber.Trim())
            {
                Log.DebugFormat("User hadn't confirmed cprequestid[{0}] msisdn[{1}]", cprequestid, Msisdn);
                return Notification(NotificationWaitingUserConfirmation);
            }
            // A confirmed request with a response code other than "0" shows that code on the error
            // page; for example "12" leads to Error with code 12. Convert.ToInt32 throws if the
            // code is not numeric.
            if (responseCode != 0.ToString("G"))
            {
                return RedirectToRoute("Error", new { code = Convert.ToInt32(responseCode) });
            }
            return null;
        }

        /// <summary>
        /// Maps each SubscribeResult to the page the visitor sees next. Both the direct and the
        /// confirmed subscription flows end here.
        /// </summary>
        private ActionResult ConvertSubscribeResult(SubscribeResult subscribeResult, int subscriptionId)
        {
            Log.DebugFormat("Subscribe result {0} [ Portal:{1} Msisdn:{2} ]", subscribeResult, PortalId, Msisdn);
            switch (subscribeResult)
            {
                case SubscribeResult.SubscriptionCreated:
                    return RedirectToAction("Success");

                case SubscribeResult.SubscriptionCreatedRedirectingToMps:
                    // The operator's payment page charges the pending transaction and sends the
                    // visitor back to Home/Index.
                    var transaction = DataAccess.GetLastSubscriberTransaction(subscriptionId, Msisdn, PortalId);
                    // The transaction is looked up by the subscription id passed in, which is 0
                    // when SubscribeUser returned no subscription.
                    return RedirectTo(TransactionHelper.GetRedirectSubscribeUrl(CurrentPortal, transaction));

                case SubscribeResult.AlreadySubscribed:
                    return RedirectToAction("Index", "Home");

                case SubscribeResult.SubscribedForLessThanAWeek:
                    return Notification(NotificationResubscribeWithin7Days);

                case SubscribeResult.SubscribedForLessThan15Days:
                    return Notification(NotificationResubscribeWithin15Days);

                // Three balance and pending outcomes share notification 5.
                case SubscribeResult.SubscriptionCreatedButBalanceNotEnough:
                case SubscribeResult.PendingSubscriptionCreated:
                case SubscribeResult.BalanceNotEnoughPendingNotAllowed:
                    return Notification(NotificationBalanceNotEnough);

                case SubscribeResult.BlockedMsisdn:
                    return Notification(NotificationMsisdnBanned);

                case SubscribeResult.AwaitingUserConfirmation:
                    return Notification(NotificationWaitingUserConfirmation);

                default:
                    // Any result not listed, including ones added to the enum later, is shown as
                    // SubscriptionFailed.
                    return RedirectToRoute("Error", new { code = (int)ErrorCode.SubscriptionFailed });
            }
        }

        /// <summary>
        /// Redirects to the operator's page, or to the error page when no address was made.
        /// </summary>
        private ActionResult RedirectTo(string url)
        {
            Log.DebugFormat("Redirect to url [{0}] msisdn[{1}]", url, Msisdn);
            // A blank address from any operator helper becomes the SubscriptionFailed error rather
            // than a redirect to nowhere.
            if (string.IsNullOrWhiteSpace(url))
            {
                return RedirectToRoute("Error", new { code = (int)ErrorCode.SubscriptionFailed });
            }
            return Redirect(url);
        }

        private ActionResult Notification(int code)
        {
            // The code goes to NotificationController as the route value "code", matching the
            // constants declared at the top of the class.
            return RedirectToAction("Index", "Notification", new { code });
        }

        #endregion
    }
}
