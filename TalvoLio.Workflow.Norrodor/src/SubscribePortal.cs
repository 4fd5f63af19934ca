/*
 * Adapts the default subscription workflow for this portal. A new subscriber is turned away when
 * blocked or already subscribed. Otherwise a transaction is recorded and, if the first-week-free
 * setting is on and the price is under 9000, an active free-week subscription is created at once;
 * if not, a pending one is created through the base implementation. The six-argument
 * CreatePendingSubscription override only adds the number to a notify list and returns null.
 * Short-code SMS subscriptions skip charging, restoring copies the last deleted record back at
 * zero price, and unsubscribing goes through a recorded MPS CANCEL redirect.
 */
using System;

using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;
using TalvoLio.Workflow.Default;
using TalvoLio.Workflow.Enum;
using TalvoLio.Web.UI;
using System.Xml.Linq;
using TalvoLio.Data.Models;
using log4net;
using System.Web;
using TalvoLio.Workflow.Common;
using TalvoLio.Helpers;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Service.Sms.Viettel;

namespace TalvoLio.Workflow.Norrodor
{
    public class SubscribePortal : TalvoLio.Workflow.Default.SubscribePortal
    {
        private static readonly ILog log = LogManager.GetLogger(typeof (SubscribePortal));

        public SubscribePortal(IWorkflowSetting setting) : base(setting)
        {
        }

        /// <summary>
        /// Creates no subscription row: it only adds the number to the notify list and returns
        /// null, so any caller reaching this override gets null. The public overload below calls
        /// base.CreatePendingSubscription, which C# binds to the base implementation rather than to
        /// this override.
        /// </summary>
        protected override Subscription CreatePendingSubscription(int portalId, string msisdn, DateTime timeStamp, SubscriptionType subscriptionType, SubscriptionMethod subscriptionMethod, DateTime subscriptionDate)
        {
            log.DebugFormat("CreatePendingSubscription/ Add User to UserToNotify list [{0}]", msisdn);
            DataAccess.AddUserToUserToNotify(portalId, msisdn);
            return null;
        }

        protected override void SendNoCreditSms(IWorkflowSetting portal, string msisdn, SubscriberTransaction transaction, string message)
        {
            log.DebugFormat("Send NoCredit Sms [{0}]", msisdn);
            // The message is saved and sent as an MT with amount 0. It is linked to the
            // transaction's ID, typed FTEU and sent with the portal's notification keyword.
            this.SaveSmsInDbAndSendMT(_portal, ChargingAction.Subscribe, message, msisdn, 0, null, transaction.TransactionID, "FTEU", portal.NotificationServiceKeyword, true);
        }

        protected override Tuple<ChargingResponse, ISms> ChargeUserToActivateSubscriptionIfChargeNeeded(
            string msisdn, string message, decimal amount, int subscriberTransactionID, ISmsMessageManager smsMessageManager, 
            string smsType, XElement extraValuesXElem, SubscriptionMethod subscriptionMethod, SubscriptionType subType,
            HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded)
        {
            // Short-code SMS subscriptions get a synthetic response with ID "0" and no SMS, so no
            // charge is attempted. Every other subscription method is charged through the base
            // workflow with the same arguments.
            if (subscriptionMethod == SubscriptionMethod.ShortCodeSms)
            {
                var result = new ChargingResponse {ID = "0", Description = "Subscribe via MO message"};
                return new Tuple<ChargingResponse, ISms>(result, null);
            }
            else
            {
                log.DebugFormat("Turn on charge when sub via sms - quan");
                return base.ChargeUserToActivateSubscriptionIfChargeNeeded(msisdn, message, amount, subscriberTransactionID, smsMessageManager, smsType, extraValuesXElem, subscriptionMethod, subType, hardCodedChargingCode);    
            }
        }
        
        /// <summary>
        /// The block check runs first, then the last deleted record must exist. After that the
        /// subscription is rebuilt, the transaction is created, and the subscription is saved. The
        /// transaction's SubscriptionID is filled in only after SaveSubscription and then written
        /// back with Update.
        /// </summary>
        public override RestoreSubscriptionResult RestoreSubscription(string msisdn, int portalId, DateTime restoreTime)
        {
            if (DataAccess.IsMsisdnBlocked(portalId, msisdn))
            {
                log.DebugFormat("Try to restore subscription but Msisdn is banned [ Msisdn:{0} Portal:{1} ]", msisdn, portalId);
                return RestoreSubscriptionResult.MsisdnIsBanned;
            }

            var deletedSubscription = DataAccess.GetLastDeletedSubscription(msisdn, portalId);
            if (deletedSubscription == null)
            {
                log.ErrorFormat("Try to restore subscription but deleted subscription not found.[ Msisdn:{0} Portal:{1}]", msisdn, portalId);
                return RestoreSubscriptionResult.Failed;
            }

            var subscription = GetSubscription(msisdn, portalId, deletedSubscription);
            // For portal IDs 393 and 19 the restored row is forced to Active, whatever status it
            // had before deletion. Other portals keep the copied status.
            if (subscription.PortalID == 393 || subscription.PortalID == 19)
            {
                subscription.Status = (int)SubscriptionStatus.Active;
            }
            // A restore is recorded as a RestoreSubscription transaction costing 0 VND.
            var price = new Price { Amount = 0, Currency = "VND" };
            var transaction = DataAccess.CreateSubscriberTransaction(subscription, price, (int)SubscriberTransactionType.RestoreSubscription, "Restore subscription", portalId, restoreTime);

            DataAccess.SaveSubscription(subscription);
            transaction.SubscriptionID = subscription.ID;
            DataAccess.Update(transaction);
            log.InfoFormat("Subscription restored [Msisdn:{0} Portal:{1}]", msisdn, portalId);
            return RestoreSubscriptionResult.SubscriptionRestored;
        }
        
        /// <summary>
        /// Reuses the existing subscription row for this portal and number if there is one;
        /// otherwise it starts a new object. Either way every listed field is overwritten from the
        /// deleted record, so expiry, credits, points and status return to their values from before
        /// the deletion.
        /// </summary>
        private Subscription GetSubscription(string msisdn, int portalId, SubscriptionDeleted deletedSubscription)
        {
            var subscription = DataAccess.GetSubscription(portalId, msisdn);
            if (subscription == null)
            {
                subscription = new Subscription();
                log.DebugFormat("Try to restore subscription with MO.[ Msisdn:{0} Portal:{1} ]", msisdn,
                    portalId);
            }
            else
            {
                log.DebugFormat("Try to restore subscription with WAP.[ Msisdn:{0} Portal:{1} SubscriptionID:{2} ]",
                    msisdn, portalId, subscription.ID);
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

        /// <summary>
        /// Returns BlockedMsisdn or AlreadySubscribed before anything is written. Throws
        /// ApplicationException when no price is found, which also happens before the transaction
        /// is created.
        /// </summary>
        public override SubscribeResult CreatePendingSubscription(string msisdn, int portalId, DateTime createTime, SubscriptionMethod subscriptionMethod)
        {
            if (DataAccess.IsMsisdnBlocked(portalId, msisdn))
            {
                log.DebugFormat("Try to restore subscription but Msisdn is banned [ Msisdn:{0} Portal:{1} ]", msisdn, portalId);
                return SubscribeResult.BlockedMsisdn;
            }

            var subscription = DataAccess.GetSubscription(portalId, msisdn);
            if (subscription != null) //User has subscribed before
            {
                log.DebugFormat("Subscription already exists - [Msisdn:{0}]", msisdn);
                return SubscribeResult.AlreadySubscribed;
            }
            
            var subscriptionType = DAPortal.GetNewSubscriberSubscriptionType(portalId, "", "");
            var price = DataAccess.GetSubscriptionPriceFirstWeekFree(portalId, subscriptionType, msisdn, Settings.FirstWeekFree);
            if (price == null)
            {
                throw new ApplicationException("SubscriptionPrice not defined");
            }

            // A free week needs both the setting and a price under 9000. With FirstWeekFree on, a
            // price of 5000 takes the free-week path, while a price of 10000 takes the pending
            // path. The transaction type follows the same choice.
            var firstWeekFree = Settings.FirstWeekFree && price.Amount < 9000;

            var subscriberTransaction = DataAccess.CreateSubscriberTransaction(new Subscription { Msisdn = msisdn, SubspType = (byte)subscriptionType },
                    price, firstWeekFree ? (int)SubscriberTransactionType.FirstWeekFree : (int)SubscriberTransactionType.NewSubscription, "Try to Subscribe",
                    portalId, createTime);

            // Free-week path: the subscription is stored immediately, and the transaction is
            // marked paid (IsPaid = 1), linked to it and remarked "First week free" before the
            // newsletter signup.
            if(firstWeekFree)
            {
                subscription = CreatePaidSubscription(portalId, msisdn, firstWeekFree , subscriptionType, subscriptionMethod, createTime);
                subscriberTransaction.IsPaid = 1;
                subscriberTransaction.SubscriptionID = subscription.ID;
                subscriberTransaction.Remarks = "First week free";
                DataAccess.Update(subscriberTransaction);
                DataAccess.SubscribeToNewsletter(portalId, msisdn);
                return SubscribeResult.SubscriptionCreated;
            }
            
            // Pending path: first increments the try-charge counter in the subscription index,
            // then creates the pending subscription through the base implementation and links the
            // transaction to it.
            DataAccess.SubscriptionIndex_TryChargeIncrement(_portal.ID, msisdn);
            subscription = base.CreatePendingSubscription(portalId, msisdn, createTime, subscriptionType, subscriptionMethod, createTime);
            subscriberTransaction.SubscriptionID = subscription.ID;
            DataAccess.Update(subscriberTransaction);
            DataAccess.SubscribeToNewsletter(portalId, msisdn);
            return SubscribeResult.PendingSubscriptionCreated;
        }

        /// <summary>
        /// firstWeekFree selects the status (FirstWeekFree or Active) and is passed on to the
        /// credit lookup. The caller in this class passes true. The subscription is created and
        /// then stored with Add before it is returned.
        /// </summary>
        private Subscription CreatePaidSubscription(int portalId, string msisdn, bool firstWeekFree, SubscriptionType subscriptionType, 
            SubscriptionMethod subscriptionMethod, DateTime createTime)
        {
            var status = firstWeekFree ? SubscriptionStatus.FirstWeekFree : SubscriptionStatus.Active;
            var creditsForNewSub = DataAccess.GetNumberOfCreditForNewSub(portalId, msisdn, firstWeekFree, (byte) subscriptionType);
            // The nullable flag is true for a free week and null otherwise; the last argument is
            // always true.
            DataAccess.InsertOrUpdateSubscriptionIndex(portalId, msisdn, firstWeekFree ? true : (bool?) null, true);
            var subscription = DataAccess.CreateSubscription(portalId, msisdn, creditsForNewSub, subscriptionType, subscriptionMethod, status, createTime);
            DataAccess.Add(subscription);
            return subscription;
        }
        
        /// <summary>
        /// Builds a REQ value from 183, the local yyMMddHHmmss timestamp and the current code. It
        /// stores a CANCEL confirm request under that value and then builds the MPS redirect URL
        /// with the same value, so the stored request and the redirect share one identifier.
        /// </summary>
        public override string GetRedirectUnsubscribeUrl(IWorkflowSetting portal, string msisdn)
        {
            var paramsRequest = string.Format("{0}{1}{2}", 183, DateTime.Now.ToString("yyMMddHHmmss"),
                MelveLioHelper.GetCurrentXxxCode);
            var uproConfirm = new UproConfirm();
            uproConfirm.UproAddUserConfirmRequestInDb(portal, "CANCEL", "-1", 0, paramsRequest, "CANCEL", msisdn);

            return uproConfirm.MPSCreateRedirectUrl(portal.ID, null, "CANCEL", "", "0", msisdn, paramsRequest);
        }
    }
}
