/*
 * Processes a renewal charge result for an existing subscription on portal 399. A pending
 * subscriber transaction is first created at the current subscription price. The renewal charging
 * response processor is then told of either a successful charge or a failed one, with the failure
 * reason mapped to a charging response. Both steps share one renewTime, and no SMS is passed on.
 */
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Lorrolia;
using log4net;
using System;
namespace TalvoLio.Workflow.Rennobex
{
    public static class RenewHelper
    {
        public static void HandleRenewDeliveryNotification(Subscription subscription, int transactionID, string serviceID, string status, bool isSuccess, string reason, string subscriptionlistid)
        {
            PortalExtended portal = DataAccess.GetPortal(399);
            // This one timestamp serves as the transaction time and both time arguments of the
            // success processing, so they all agree.
            DateTime renewTime = DateTime.Now;
            SubscriberTransaction subscriberTransaction;
            Sm sms;
            GetSubscriptionData(portal, subscription, renewTime, out subscriberTransaction, out sms);
            UpdateSubscription(portal, subscription, subscriberTransaction, renewTime, sms, isSuccess, reason);
        }
        private static void GetSubscriptionData(PortalExtended portal, Subscription subscription, DateTime renewTime, out SubscriberTransaction subscriberTransaction, out Sm sms)
        {
            // calc price
            Price price = DataAccess.GetSubscriptionPrice(portal.ID, (int)subscription.SubspType, subscription.Msisdn, true, false);
            // create SubscriberTransaction - PENDING
            subscriberTransaction = DataAccess.CreateSubscriberTransaction(subscription, price, 2, "", portal.ID, renewTime);
            // Create sms - HARD CODED TO BE NULL because we want to split workflow into 2 parts.
            // rule: Send SMS after MO.
            sms = null;
        }
        private static void UpdateSubscription(PortalExtended portal, Subscription subscription, SubscriberTransaction subscriberTransaction, DateTime renewTime, Sm sms, bool isSuccess, string reason)
        {
            // based on success charging or don't, update subscription.
            var rnc = DataAccess.GetRenewalConfiguration(portal.ID);
            // Both outcomes use the portal's renewal configuration, loaded just before this.
            var cp = new ChargingResponseProcessor();
            if (isSuccess)
            {
                // Success is reported with a built response of ID "0", because the notification
                // carries no charging response of its own.
                ChargingResponse noItem = new ChargingResponse() { ID = "0", Description = "Charge Success" };
                cp.ProcessSuccessResponse(noItem, subscriberTransaction, subscription, sms, 1, false, renewTime, rnc, renewTime);
            }
            else
            {
                var row = Convert(reason);
                cp.ProcessNoMoneyResponse(portal, false, subscriberTransaction, subscription, row, renewTime, rnc);
            }
        }

        /// <summary>
        /// Example: "INSUFFICIENT_FUNDS" gives ID "100000" with a balance description; any other
        /// reason, null included, falls to the default case and gives ID "100011" with the reason
        /// text as its description.
        /// </summary>
        private static ChargingResponse Convert(string reason)
        {
            switch (reason)
            {
                case "INSUFFICIENT_FUNDS": return new ChargingResponse() { ID = "100000", Description = "Not Enough Balance" };
                default: return new ChargingResponse() { ID = "100011", Description = reason };
            }
        }
    }
}
