/*
 * Receives browser returns and server notifications from a WAP charging service, for both
 * subscriptions and pay-per-download. Subscription returns only redirect based on the status text.
 * SubscriptionNotify and MOSubscriptionNotify pass their values on to Payment and Unsubscribe.
 * Direct starts a subscription by sending the user to a URL built from the session msisdn. For
 * downloads, Continue records the charge result through Payment, updates the matching
 * PreDownloadOrder and sends a paid user back to the purchase page, while Notify only logs.
 */
using log4net;
using System.Web.Configuration;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Charging.Specific.WapCharging;
using TalvoLio.Workflow.Rennobex;

namespace TalvoLio.Web.Rest.Controllers.External
{
    public class RennobexController : ControllerBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(RennobexController));

        /// <summary>
        /// status is compared with "successful" case-insensitively; any other value goes to the
        /// pending subscribe page. Both redirects pass subscriptionType -1.
        /// </summary>
        public ActionResult SubscriptionContinue(string msisdn, string transactionID, string serviceID, string status, string reason, string subscriptionlistid)
        {
            log.DebugFormat("RennobexController SubscriptionContinue msisdn[{0}] transactionID[{1}] status[{2}] reason[{3}] subscriptionlistid[{4}]", msisdn, transactionID, status, reason, subscriptionlistid);
            if (status.ToLower() == "successful")
            {
                log.DebugFormat("Redirect to success [{0}]", msisdn);
                return RedirectToAction("Success", "Subscribe", new { subscriptionType = -1 });
            }

            log.DebugFormat("Redirect to pending [{0}]", msisdn);
            return RedirectToAction("RedirectSubscribeUser", "Subscribe", new { subscriptionType = -1 });
        }

        public ActionResult SubscriptionNotify(string msisdn, string transactionID, string serviceID, string status, string reason, string subscriptionlistid)
        {
            log.DebugFormat("RennobexController SubscriptionNotify msisdn[{0}] transactionID[{1}] status[{2}] reason[{3}] subscriptionlistid[{4}]", msisdn, transactionID, status, reason, subscriptionlistid);
            // Passes both flags as false and includes the list id, unlike the download path in
            // Continue.
            Payment.UpdateChargeStatus(msisdn, transactionID, serviceID, status, reason, false, false, subscriptionlistid);
            return Content("Subscription service notified");
        }

        public ActionResult MOSubscriptionNotify(string @event, string msisdn, string listId, string date, string serviceID)
        {
            log.DebugFormat("RennobexController SubscriptionUnsubscriptionNotify event[{0}] msisdn[{1}] listId[{2}] date[{3}] serviceID[{4}]", @event, msisdn, listId, date, serviceID);
            // The controller only forwards the values; Unsubscribe decides what the event means.
            Unsubscribe.UnsubscribeUser(@event, msisdn, listId, date, serviceID);
            return Content("UnSubscription service notified");
        }

        public ActionResult Direct()
        {
            // Msisdn and PSession come from the base controller. An empty URL sends the user to
            // the error route.
            var url = RennobexWapChargingService.GetUrlToSubscribe(Msisdn);
            log.InfoFormat("{0} Redirect to url: [{1}]", PSession.ID, url);
            
            if (string.IsNullOrEmpty(url))
            {
                return RedirectToRoute("Error", new { code = 7000 });
            }

            return Redirect(url);
        }

        public ActionResult Continue(string msisdn, string transactionID, string serviceID, string status, string reason)
        {
            var parameters = string.Format("msisdn[{0}] transactionID[{1}] serviceID[{2}] status[{3}] reason[{4}]",
                                 msisdn, transactionID, serviceID, status, reason);

            log.DebugFormat("RennobexController PPD Continue [{0}]", parameters);
            // This is the same Payment call as SubscriptionNotify, but with the first flag true
            // and no list id. Its result drives both the order update and the redirect.
            var isSuccess = Payment.UpdateChargeStatus(msisdn, transactionID, serviceID, status, reason, true, false, null);
            PreDownloadOrder order;
            UpdatePurchase(msisdn, transactionID, isSuccess, reason, parameters, out order);

            // A successful charge with no matching order throws, because there is no content id to
            // return to.
            if (isSuccess)
            {
                if (order == null)
                {
                    throw new System.ApplicationException(string.Format("PPD isSuccess but order is null [{0}]", parameters));
                }

                return RedirectToAction("Buy", "Purchase", new { contentId = order.ContentID, downloadReturn = true });
            }

            return RedirectToRoute("Error", new { code = ErrorCode.PaymentTransactionFailedDefaultError });
        }

        public ActionResult Notify(string msisdn, string transactionID, string serviceID, string status, string reason)
        {
            log.DebugFormat("RennobexController PPD Notify. Do nothing. msisdn[{0}] transactionID[{1}] status[{2}] reason[{3}]", msisdn, transactionID, status, reason);
            return Content("PPD service Notified");
        }

        #region Private methods

        /// <summary>
        /// Looks up the order by the service transaction id and records the msisdn on it. A success
        /// marks the order paid once; a repeat success only logs and changes nothing. A failure
        /// appends the reason to Remarks, so "a" with reason "x" becomes "a x". The order is then
        /// saved and the visit msisdn updated, which needs HandsetID to have a value. A missing
        /// order leaves the out value null.
        /// </summary>
        void UpdatePurchase(string msisdn, string transID, bool isSuccess, string reason, string parameters, out PreDownloadOrder order)
        {
            order = DataAccess.GetDownloadRennobex(transID);
            if (order == null)
            {
                log.ErrorFormat("UpdatePurchase: Cannot find PredownloadOrder for: {0}", parameters);
                return;
            }

            order.Msisdn = msisdn;
            if (isSuccess)
            {
                if (order.IsPaid)
                {
                    log.ErrorFormat("Warning this transaction was already Updated/used [{0}]", parameters);
                }
                else
                {
                    order.IsPaid = true;
                }
            }
            else
            {
                order.Remarks += " " + reason;
            }

            DataAccess.Update(order);
            DataAccess.UpdateVisitMsisdn(order.PortalID, order.HandsetID.Value, msisdn);
        }

        #endregion
    }
}
