/*
 * Subscription workflow that sends users to an external charging page for REGISTER and CANCEL and
 * can bring back deleted subscriptions. The subscribe and unsubscribe URLs come from
 * PurchaseGame.FendalioCreateRedirectUrl, which also stores a confirmation record for each
 * request. ChargeUserToActivateSubscriptionIfChargeNeeded makes no charge itself. It only returns
 * a response code chosen from the hard-coded test code, the amount and the subscription method.
 * RestoreSubscription rebuilds a subscription from the last deleted copy after a fixed series of
 * checks and records a zero-priced restore transaction.
 */
using System;
using System.Xml.Linq;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Workflow.Enum;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using log4net;

namespace TalvoLio.Workflow.Fendalio
{
    /// <summary>
    /// Workflow which redirects to the Advance Monetisation Platform for charging, and handles
    /// when being redirected back if charging was successful.
    /// </summary>
    public class SubscribePortal : Default.SubscribePortal
    {
        private readonly static ILog Log = LogManager.GetLogger(typeof(SubscribePortal));
        public SubscribePortal(IWorkflowSetting setting)
            : base(setting)
        {
        }

        /// <summary>
        /// Gets redirect url for subscribing
        /// </summary>
        public override string GetRedirectSubscribeUrl(IWorkflowSetting portal, SubscriberTransaction transaction)
        {
            // The amount is truncated, so 10000.00 becomes "10000", which gives category SUB10K.
            // The item is empty for subscriptions.
            return PurchaseGame.FendalioCreateRedirectUrl(portal.ID, transaction.TransactionID, "REGISTER", "", ((int)transaction.Amount).ToString(), transaction.Msisdn);
        }

        /// <summary>
        /// Gets redirect url for unsubscribing
        /// </summary>
        public override string GetRedirectUnsubscribeUrl(IWorkflowSetting portal, string msisdn)
        {
            // Cancel always uses price "10000", which gives category SUB10K. It has no transaction
            // id to link to the stored request.
            return PurchaseGame.FendalioCreateRedirectUrl(portal.ID, null, "CANCEL", "", "10000", msisdn);
        }

        /// <summary>
        /// Does subscriber for VTC
        /// </summary>
        /// <param name="msisdn">Customer's phone number</param>
        /// <param name="message">SMS message</param>
        /// <param name="amount">Amount</param>
        /// <param name="subscriberTransactionID">Subscription transaction id</param>
        /// <param name="smsMessageManager">Smsmessage manager which send/reveice sms </param>
        protected override Tuple<ChargingResponse, ISms> ChargeUserToActivateSubscriptionIfChargeNeeded(
            string msisdn,
            string message,
            decimal amount,
            int subscriberTransactionID,
            ISmsMessageManager smsMessageManager,
            string smsType,
            XElement extraValuesXElem,
            SubscriptionMethod subscriptionMethod,
            SubscriptionType subType,
            HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            // The result depends only on hardCodedChargingCode, amount and subscriptionMethod. The
            // SMS half of the tuple is null in every branch.
            ChargingResponse response;
            ////hardcode insufficient
            if (hardCodedChargingCode == HardCodedChargingCode.BalanceNotEnough)
            {
                // A forced low-balance result does not apply to free subscriptions, which get
                // success code "0" instead of "100000".
                if (amount == 0)
                {


                    response = new ChargingResponse()
                    {
                        ID = "0",
                        Description = "Balance not enough (hardcoded) but price = 0"
                    };
                }
                else
                {
                    response = new ChargingResponse()
                    {
                        ID = "100000",
                        Description = "Balance not enough (hardcoded)"
                    };
                }
                return new Tuple<ChargingResponse, ISms>(response, null);
            }

            // WAP subscriptions get code "100020" with a redirect description, and no charge is
            // made here.
            if (subscriptionMethod == SubscriptionMethod.Wap)
            {
                response = new ChargingResponse()
                {
                    ID = "100020",
                    Description = "Redirecting to MPS"
                };
                return new Tuple<ChargingResponse, ISms>(response, null);
            }
            // Any other method is answered with "0", the same code as the free forced-balance
            // case.
            response = new ChargingResponse()
            {
                ID = "0",
                Description = "Subscribe via MO message"
            };

            return new Tuple<ChargingResponse, ISms>(response, null);
        }

        /// <summary>
        /// The checks run in a fixed order, and the first one that fails decides the result: banned
        /// number, no deleted copy, expired copy, then status. Nothing is written until all of them
        /// pass.
        /// </summary>
        public override RestoreSubscriptionResult RestoreSubscription(string msisdn, int portalId, DateTime restoreTime)
        {
            //check msisdn ban
            if (DataAccess.IsMsisdnBlocked(portalId, msisdn))
            {
                Log.DebugFormat("Try to restore subscription but Msisdn is banned [ Msisdn:{0} Portal:{1} ]", msisdn, portalId);
                return RestoreSubscriptionResult.MsisdnIsBanned;
            }

            //check deleted subscription exists
            var deletedSubscription = DataAccess.GetLastDeletedSubscription(msisdn, portalId);
            if (deletedSubscription == null)
            {
                Log.ErrorFormat("Try to restore subscription but deleted subscription not found.[ Msisdn:{0} Portal:{1}]", msisdn, portalId);
                return RestoreSubscriptionResult.Failed;
            }

            //check whether deleted subscription have expired
            if (deletedSubscription.ExpiryDateBeforeDelete != null && deletedSubscription.ExpiryDateBeforeDelete < DateTime.Now)
            {
                // This is reached only when the stored expiry is set and earlier than now. A null
                // expiry is not treated as expired.
                Log.ErrorFormat("Try to restore subscription but deleted subscription has expired.[ Msisdn:{0} Portal:{1} ]", msisdn, portalId);
                return RestoreSubscriptionResult.SubscriptionExpired;
            }

            //check deleted subscription status
            if (deletedSubscription.Status != (byte)SubscriptionStatus.Active &&
                deletedSubscription.Status != (byte)SubscriptionStatus.Suspended 
                && portalId!=393 /*ho tro euro football hardcode*/)
            {
                // Deleted copies that are neither Active nor Suspended fail here, except on portal
                // 393, which skips this check.
                Log.ErrorFormat("Try to restore pending/suspended subscription.[ Msisdn:{0} Portal:{1} ]", msisdn, portalId);
                return RestoreSubscriptionResult.Failed;
            }

            // GetSubscription copies the deleted status. Portal 393 then overrides it with Active,
            // which pairs with its bypass of the status check above.
            var subscription = GetSubscription(msisdn, portalId, deletedSubscription);
            // Cap nhat trang thai la active euroinfo
            if (subscription.PortalID == 393)
            {
                subscription.Status = (byte) SubscriptionStatus.Active;
            }
            // The restore is logged as a transaction with a zero VND price and the caller's
            // restoreTime.
            var price = new Data.Models.Price() { Amount = 0, Currency = "VND" };
            var transaction = DataAccess.CreateSubscriberTransaction(subscription, price, (int)Data.Enums.SubscriberTransactionType.RestoreSubscription, "Restore subscription", portalId, restoreTime);
            
            //Save subscription
            DataAccess.SaveSubscription(subscription);

            //Save transaction
            transaction.SubscriptionID = subscription.ID;
            // The transaction is linked only after SaveSubscription, so it takes the ID the
            // subscription holds once saved, including for a new row built by GetSubscription.
            DataAccess.Update(transaction);

            Log.InfoFormat("Subscription restored [Msisdn:{0} Portal:{1}]", msisdn, portalId);
            return RestoreSubscriptionResult.SubscriptionRestored;
        }

        /// <summary>
        /// Reuses the live subscription row for this portal and number if one exists, and otherwise
        /// starts a new one. Either way, every listed field, including status, credits and expiry,
        /// is overwritten from the deleted copy.
        /// </summary>
        private Subscription GetSubscription(string msisdn, int portalId, SubscriptionDeleted deletedSubscription)
        {
            var subscription = DataAccess.GetSubscription(portalId, msisdn);
            if (subscription == null)
            {
                subscription = new Subscription();
                Log.DebugFormat("Try to restore subscription with MO.[ Msisdn:{0} Portal:{1} ]", msisdn, portalId);
            }
            else
            {
                Log.DebugFormat("Try to restore subscription with WAP.[ Msisdn:{0} Portal:{1} SubscriptionID:{2} ]", msisdn, portalId, subscription.ID);
            }

            subscription.Msisdn = deletedSubscription.Msisdn;
            subscription.PortalID = deletedSubscription.PortalID;
            subscription.CreateDate = deletedSubscription.SubscriptionCreateDate;
            subscription.ExpiryDate = deletedSubscription.ExpiryDateBeforeDelete;
            subscription.SubspType = deletedSubscription.SubspType;
            subscription.MethodType = deletedSubscription.MethodType;
            subscription.Status = deletedSubscription.Status;
            subscription.Credits = deletedSubscription.CreditsBeforeDelete;
            subscription.Points = deletedSubscription.Points;
            subscription.Referrer = deletedSubscription.Referrer;
            return subscription;
        }
    }
}
