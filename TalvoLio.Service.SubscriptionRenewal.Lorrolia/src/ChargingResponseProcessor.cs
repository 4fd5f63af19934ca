/*
 * Turns a charging gateway reply for one subscription renewal into database changes and a
 * RenewSubscriberOutcome. GenericProcess chooses a path by the reply ID. "0" goes to
 * ProcessSuccessResponse, which extends or credits the subscription, marks the transaction paid
 * and grants rewards through HandleSP. Four listed IDs go to ProcessNoMoneyResponse, which cancels
 * the subscription once the retry period since the first failure has passed, and otherwise moves
 * an Active or FirstWeekFree subscription to Suspended or Pending and asks for a retry. Every
 * other ID is written to the transaction and ends in a SubscriptionRenewalException. Each path
 * rewrites the subscriber transaction remarks, and two empty virtual hooks let subclasses add work
 * after a success or a failure charge.
 */
using System;
using TalvoLio.Helpers.SP;
using TalvoLio.Service.Helpers;
using TalvoLio.Service.SubscriptionRenewal.Exceptions;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using Quartz;
using TalvoLio.Helpers;
using log4net;
using SubscriptionHelper=TalvoLio.Helpers.SubscriptionHelper;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;

namespace TalvoLio.Service.SubscriptionRenewal.Lorrolia
{
    /// <summary>
    /// Default charging-reply handler; SpecificUpateAfterSuccessCharge and
    /// SpecificUpateAfterFailureCharge are its protected virtual extension points.
    /// </summary>
    public class ChargingResponseProcessor : IChargingResponseProcessor
    {
        #region Logging

        private readonly static ILog log = LogManager.GetLogger(typeof(ChargingResponseProcessor));

        #endregion

        #region Process

        /// <summary>
        /// The interface entry point always passes handleSMS as true, so on success the renewal SMS
        /// is marked delivered; a caller that needs false must use GenericProcess directly.
        /// </summary>
        RenewSubscriberOutcome IChargingResponseProcessor.Process(PortalExtended portal, IJobExecutionContext context, ChargingResponse chargingResponse, SubscriberTransaction subscriberTransaction, Subscription subscription, Sm sms, int creditIncrement, DateTime renewalExecutionDate, RenewalConfiguration renewalConfiguration)
        {
            return GenericProcess(portal, context, chargingResponse, subscriberTransaction, subscription, sms, creditIncrement, true, renewalExecutionDate, renewalConfiguration);
        }

        public RenewSubscriberOutcome GenericProcess(PortalExtended portal, IJobExecutionContext context, ChargingResponse chargingResponse, SubscriberTransaction subscriberTransaction, Subscription subscription, Sm sms, int creditIncrement, bool handleSMS, DateTime renewalExecutionDate, RenewalConfiguration renewalConfiguration)
        {
            // The reply ID is compared as an exact string, so "0" and "00" take different paths.
            switch (chargingResponse.ID)
            {
                case "0":
                    // The loyalty start date is read from the job context parameter
                    // LoyaltySystemStartDate, with DateTime.Now as the fallback argument; it only
                    // reaches MonthlyReward inside HandleSP.
                    return ProcessSuccessResponse(chargingResponse, subscriberTransaction, subscription, sms, creditIncrement, handleSMS, renewalExecutionDate, renewalConfiguration, ScheduledJobBaseExtension.GetDateParameter(context, "LoyaltySystemStartDate", DateTime.Now));

                case "100000":
                case "100005":
                case "100023":
                case "100011":
                    // These four IDs share the no-money path; whether a notification SMS may be
                    // sent is read from the job context here and passed down.
                    return ProcessNoMoneyResponse(portal, SmsHelper.IsNotificationActivated(context), subscriberTransaction, subscription, chargingResponse, renewalExecutionDate, renewalConfiguration);
            }

            // Every other ID ends here: ProcessErrorResponse saves the description on the
            // transaction and throws a SubscriptionRenewalException carrying the ID and
            // description.
            ProcessErrorResponse(chargingResponse, subscriberTransaction, renewalConfiguration);
            throw new SubscriptionRenewalException(subscription.ID, "Charging Error");
        }

        public RenewSubscriberOutcome ProcessSuccessResponse(ChargingResponse chargingResponse, SubscriberTransaction subscriberTransaction, Subscription subscription, Sm sms, int creditIncrement, bool handleSMS, DateTime renewalExecutionDate, RenewalConfiguration renewalConfiguration, DateTime loyaltySystemStartDate)
        {
            log.Debug(String.Format("ProcessSuccessResponse [{0}] [{1}]", subscription.PortalID, subscription.Msisdn));

            // endTime is taken at entry and handed to LogTimeAction at the end together with the
            // step name; the other methods follow the same pattern.
            var endTime = DateTime.Now;

            // This check only writes a log line; nothing in this method changes Status.
            if (subscription.Status == (int)SubscriptionStatus.FirstWeekFree && !chargingResponse.Description.Equals("FWF not charged"))
            {
                log.Info("FirstWeekFree convert to Active");
            }

            // A description of exactly "FWF not charged" (case-sensitive Equals) selects
            // FWFSubscriptionUpdate, which adds credits without moving the expiry date and returns
            // OthersFWF; any other description runs the full renewal.
            var renewOutcome = !(chargingResponse.Description.Equals("FWF not charged")) ? RenewSubscription(subscription, subscriberTransaction, sms, creditIncrement, handleSMS, chargingResponse, renewalExecutionDate) : FWFSubscriptionUpdate(subscription, subscriberTransaction, sms, creditIncrement);

            subscriberTransaction.Remarks = string.Format("Renewal: Success. Charging Id [{0}] Description [{1}]", chargingResponse.ID, chargingResponse.Description);
            // The transaction is marked paid and saved on both branches, including the not-charged
            // free-week one.
            subscriberTransaction.IsPaid = Convert.ToByte(1);
            DataAccess.Update(subscriberTransaction);

            // Rewards are granted only after the transaction is saved; HandleSP does nothing for
            // OthersFWF or for any outcome other than the two success ones.
            HandleSP(renewOutcome, subscription, renewalExecutionDate, loyaltySystemStartDate, subscriberTransaction.TransactionID);

            LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "SuccessProccessing", endTime);

            return renewOutcome;
        }

        public void UpdateSubscriptionAndFailedTransactionAndLogTracking(PortalExtended portal, bool isNotificationActivated, Subscription subscription, SubscriberTransaction subscriberTransaction, ChargingResponse chargingResponse, DateTime renewalExecutionDate, RenewalConfiguration renewalConfiguration)
        {
            log.Info($"UpdateSubscriptionAndFailedTransactionAndLogTracking [{subscriberTransaction.Msisdn}]");

            var endTime = DateTime.Now;

            // Only UpdateSubscriptionStatusAndLogTrackingIfNeeded can set this, and only for an
            // Active non-Pilot subscription.
            bool needSendNotificationSMS = false;
            UpdateSubscriptionStatusAndLogTrackingIfNeeded(portal, subscription, renewalConfiguration, ref needSendNotificationSMS);

            // The transaction remarks are rewritten on every call, even when the subscription
            // status was left unchanged.
            UpdateFailedTransaction(subscriberTransaction, renewalConfiguration, subscription, chargingResponse);

            // The top-up SMS is sent last, so if sending fails, the status change and remarks have
            // already been stored.
            if (needSendNotificationSMS)
            {
                var localEndTime = DateTime.Now;
                SmsHelper.SendTryToMakeTopUpNotificationSMS(portal, isNotificationActivated, subscription.Msisdn, subscriberTransaction.TransactionID, subscription.Status, 1);
                LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "UpdateSubscriptionAndFailedTransactionAndLogTracking - SendNotificationSMS", localEndTime);
            }

            LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "UpdateSubscriptionAndFailedTransactionAndLogTracking", endTime);
        }

        /// <summary>
        /// Writes the cancellation reason to the transaction and saves it, then cancels the
        /// subscription through DataAccess.Cancel with the transaction's currency and the given
        /// method; the ref parameters are never reassigned here.
        /// </summary>
        public static void AutoCancelSubscription(PortalExtended portal,
                                                  string reason,
                                                  SubscriptionDeletedMethod method,
                                                  DateTime renewalExecutionDate,
                                                  RenewalConfiguration renewalConfiguration,
                                                  ref Subscription subscription,
                                                  ref SubscriberTransaction subscriberTransaction)
        {
            log.InfoFormat("AutoCancelSubscription [{0}] [{1}]", portal.ID, subscription.Msisdn);

            var endTime = DateTime.Now;

            subscriberTransaction.Remarks = string.Format("Renewal: Charging Failure - {0} - Subscription Cancelled", reason);
            DataAccess.Update(subscriberTransaction);

            DataAccess.Cancel(subscription, subscription.PortalID, string.Format("Renewal: System Cancel - {0}", reason), subscriberTransaction.Currency, method, renewalExecutionDate);

            LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "AutoCancelSubscription", endTime);
        }

        /// <summary>
        /// Stores the raw gateway description as the transaction remarks, saves, logs timing and
        /// then always throws, so it never returns normally; SubscriptionID.Value requires the
        /// transaction to carry a subscription ID, otherwise the Nullable access throws
        /// InvalidOperationException instead.
        /// </summary>
        public static void ProcessErrorResponse(ChargingResponse chargingResponse, SubscriberTransaction subscriberTransaction, RenewalConfiguration renewalConfiguration)
        {
            var endTime = DateTime.Now;

            subscriberTransaction.Remarks = chargingResponse.Description;
            DataAccess.Update(subscriberTransaction);

            LogHelper.LogTimeAction(renewalConfiguration, subscriberTransaction.PortalID, subscriberTransaction.Msisdn, "ProcessErrorResponse", endTime);

            throw new SubscriptionRenewalException(subscriberTransaction.SubscriptionID.Value, string.Format("Invalid ChargingResponse: ID [{0}] Description [{1}]", chargingResponse.ID, chargingResponse.Description));
        }

        #region ProcessNoMoneyResponse

        /// <summary>
        /// Decides between cancellation and retry by measuring from the first failure of the
        /// current failure run, which SubscriptionHelper finds using LogDuration from the renewal
        /// configuration fetched fresh from DataAccess rather than from the renewalConfiguration
        /// argument.
        /// </summary>
        public RenewSubscriberOutcome ProcessNoMoneyResponse(PortalExtended portal, bool isNotificationActivated, SubscriberTransaction subscriberTransaction, Subscription subscription, ChargingResponse chargingResponse, DateTime renewalExecutionDate, RenewalConfiguration renewalConfiguration)
        {
            log.DebugFormat("ProcessNoMoneyResponse [{0}]", subscription.Msisdn);

            var endTime = DateTime.Now;

            // As on the success path, this check only logs; the actual move to Pending or
            // Suspended happens in UpdateSubscriptionStatusAndLogTrackingIfNeeded on the retry
            // branch.
            if (subscription.Status == (int)SubscriptionStatus.FirstWeekFree)
            {
                log.Info("FirstWeekFree convert to Pending");
            }

            var chargingFailureThatStartedItAll = SubscriptionHelper.GetChargingFailureThatStartedItAll(subscription, DataAccess.GetRenewalConfiguration(subscription.PortalID).LogDuration);
            // If X days are passed since First Renew Charging failure
            if (renewalExecutionDate > chargingFailureThatStartedItAll.AddDays(portal.RenewalRetryPeriodInDays.Value))
            {
                // Worked case: with RenewalRetryPeriodInDays 3 and the first failure at time T, a
                // run exactly at T plus 3 days still retries because the test is strictly greater,
                // any later run cancels, and the reason reports 4 days; a null
                // RenewalRetryPeriodInDays makes .Value throw.
                var reason = String.Format("Renewal: Unable to Charge User Within {0} Days. Last failure [{1} - {2}]", portal.RenewalRetryPeriodInDays.Value + 1, chargingResponse.ID, chargingResponse.Description);
                // AutoCancelSubscription writes the transaction and the cancellation; the suspend
                // step and the top-up SMS of the retry branch do not run.
                AutoCancelSubscription(portal, reason, SubscriptionDeletedMethod.SystemCancelAfterXDays, renewalExecutionDate, renewalConfiguration, ref subscription, ref subscriberTransaction);
                // The failure hook runs on both branches, after the subscription has already been
                // cancelled or updated.
                SpecificUpateAfterFailureCharge(subscription, renewalExecutionDate);
                LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "ProcessNoMoneyResponse", endTime);
                // IDs without a specific case map to SystemAutoCancelSubscription_AfterXDays.
                return ConvertAutoCancelStatus(chargingResponse.ID);
            }
            else
            {
                // Update subscription and log tracking only if it is necessary. Update Transaction in all scenario.
                UpdateSubscriptionAndFailedTransactionAndLogTracking(portal, isNotificationActivated, subscription, subscriberTransaction, chargingResponse, renewalExecutionDate, renewalConfiguration);
                SpecificUpateAfterFailureCharge(subscription, renewalExecutionDate);
                LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "ProcessNoMoneyResponse", endTime);
                // Of the four IDs that GenericProcess routes here, only "100005" gets its own
                // outcome (TwoWayBlocked); "100000", "100023" and "100011" all become
                // InsufficientFunds.
                return ConvertNeedRetryLaterResponseToOutcome(chargingResponse.ID);
            }
        }

        #endregion ProcessNoMoneyResponse

        public static RenewSubscriberOutcome ConvertAutoCancelStatus(string chargingResponseID)
        {
            switch (chargingResponseID)
            {
                case ChargingResponse.ID_MSISDN_NOT_REGISTERED:
                    return RenewSubscriberOutcome.SystemAutoCancelSubscription_MSISDN_not_registered;

                case ChargingResponse.ID_MSISDN_OWNER_CHANGED:
                    return RenewSubscriberOutcome.SystemAutoCancelSubscription_OwnerChanged;

                default:
                    return RenewSubscriberOutcome.SystemAutoCancelSubscription_AfterXDays;
            }
        }

        /// <summary>
        /// "100004" and "100005" have their own outcomes; every other ID, including null, which a
        /// string switch sends to default, is reported as insufficient funds.
        /// </summary>
        public static RenewSubscriberOutcome ConvertNeedRetryLaterResponseToOutcome(string chargingResponseID)
        {
            switch (chargingResponseID)
            {
                case "100004":
                    return RenewSubscriberOutcome.RescheduleSubscriptionForTomorrow_MsisdnNotAvailable;

                case "100005":
                    return RenewSubscriberOutcome.RescheduleSubscriptionForTomorrow_TwoWayBlocked;

                default:
                    return RenewSubscriberOutcome.RescheduleSubscriptionForTomorrow_InsufficientFunds;
            }
        }

        /// <summary>
        /// The new expiry is computed from the subscription type and the renewal execution date,
        /// not from the old ExpiryDate; it is only assigned in memory and not saved here.
        /// </summary>
        public static void UpdateSuccessfulyExpiryDate(Subscription subscription, DateTime renewalExecutionDate)
        {
            subscription.ExpiryDate = SubscriptionHelper.GetSuccessfulExpiryDate(DataAccess.GetSubscriptionType(subscription), renewalExecutionDate);
        }

        #region Private Methods

        /// <summary>
        /// Applies a successful charge in memory (expiry, credits, SMS flag, LastUpdate, subclass
        /// hook) and then returns whatever
        /// SubscriptionRenewal.UpdateSubscriptionStatusAndDefineRenewOutcomeAndLogTracking decides.
        /// </summary>
        private RenewSubscriberOutcome RenewSubscription(Subscription subscription, SubscriberTransaction subscriberTransaction, Sm sms, int creditIncrement, bool handleSMS, ChargingResponse chargingResponse, DateTime renewDateTime)
        {
            // Update expiry date
            UpdateSuccessfulyExpiryDate(subscription, renewDateTime);

            // Update credits
            if (subscription.SubspType == (int)SubscriptionType.Pilot)
            {
                // For Pilot subscriptions the cap test reads the credits before the increment, so
                // 18 credits with an increment of 5 become 23, while 20 or more stay unchanged.
                if (subscription.Credits >= 20)
                {
                    log.DebugFormat("[{0}]. [{1}]. Credit number is already {2}. It cannot increase over the limit {3}.", subscription.PortalID, subscription.Msisdn, subscription.Credits, 20);
                    // Do nothing
                }
                else
                {
                    subscription.Credits += creditIncrement;
                }
            }
            else
            {
                // Other subscription types have no cap.
                subscription.Credits += creditIncrement;
            }

            // Update sms
            if (sms != null)
            {
                // The SMS is saved whenever it exists; handleSMS only decides whether it is marked
                // delivered first, so with false it is saved with its current flag.
                if (handleSMS)
                {
                    sms.IsDelivered = true;
                }
                sms.Update();
            }

            // Update subscription
            subscription.LastUpdate = subscriberTransaction.DateTime;
            // The hook runs before the final status call, so subclass changes are made before the
            // subscription is passed on.
            SpecificUpateAfterSuccessCharge(subscription, renewDateTime);
            // Update subscription and log (if needed)
            return SubscriptionRenewal.UpdateSubscriptionStatusAndDefineRenewOutcomeAndLogTracking(subscription);
        }

        /// <summary>
        /// No-op hook for subclasses, called from RenewSubscription after expiry, credits and
        /// LastUpdate are set.
        /// </summary>
        protected virtual void SpecificUpateAfterSuccessCharge(Subscription subscription, DateTime renewalExecutionDate)
        {
        }

        /// <summary>
        /// No-op hook for subclasses, called at the end of both branches of ProcessNoMoneyResponse.
        /// </summary>
        protected virtual void SpecificUpateAfterFailureCharge(Subscription subscription, DateTime renewalExecutionDate)
        {
        }

        #endregion Private Methods
        #region SP

        /// <summary>
        /// A renewal runs SubscriptionRenewalReward then MonthlyReward, which also gets the loyalty
        /// start date; a new subscriber runs NewSubscriptionReward with the current status; the
        /// renewal execution date serves as the reward apply time.
        /// </summary>
        private static void HandleSP(RenewSubscriberOutcome outcome, Subscription subscription, DateTime rewardApplyDateTime, DateTime loyaltySystemStartDate, int? transactionId)
        {
            switch (outcome)
            {
                case RenewSubscriberOutcome.Success_Renew_Subscriber:
                    // Update subscription monthly rewards
                    var subscriptionRenewalReward = new SubscriptionRenewalReward(subscription.PortalID, subscription.Msisdn, rewardApplyDateTime, transactionId);
                    subscriptionRenewalReward.Execute();

                    var monthlyReward = new MonthlyReward(subscription.PortalID, subscription.Msisdn, subscription, rewardApplyDateTime, loyaltySystemStartDate);
                    monthlyReward.Execute();

                    break;

                case RenewSubscriberOutcome.Success_New_Subscriber:
                    // Update rewards
                    var newSubscriptionReward = new NewSubscriptionReward(subscription.PortalID, subscription.Msisdn, subscription.Status, rewardApplyDateTime, transactionId);
                    newSubscriptionReward.Execute();
                    break;
            }
        }

        #endregion SP

        /// <summary>
        /// Free-week path: adds the full increment without the Pilot cap, leaves ExpiryDate alone,
        /// saves the subscription directly and does not touch the SMS or run the shared status
        /// update.
        /// </summary>
        private static RenewSubscriberOutcome FWFSubscriptionUpdate(Subscription subscription, SubscriberTransaction subscriberTransaction, Sm sms, int creditIncrement)
        {
            subscription.Credits += creditIncrement;
            subscription.LastUpdate = subscriberTransaction.DateTime;
            DataAccess.Update(subscription);
            return RenewSubscriberOutcome.OthersFWF;
        }


        /// <summary>
        /// Overwrites the remarks with "[ID - Description]" and saves; its timing entry is named as
        /// a sub-step of UpdateSubscriptionAndFailedTransactionAndLogTracking.
        /// </summary>
        private static void UpdateFailedTransaction(SubscriberTransaction subscriberTransaction, RenewalConfiguration renewalConfiguration, Subscription subscription, ChargingResponse chargingResponse)
        {
            var localEndTime = DateTime.Now;
            subscriberTransaction.Remarks = $"Renewal: Charging Failure. [{chargingResponse.ID} - {chargingResponse.Description}]";
            DataAccess.Update(subscriberTransaction);

            LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "UpdateSubscriptionAndFailedTransactionAndLogTracking - UpdateSubscriberTransaction", localEndTime);
        }

        /// <summary>
        /// Set FirsWeekFree user to Pending.
        /// Log conversion tracking.
        /// </summary>
        /// <param name="portal"></param>
        /// <param name="subscription"></param>
        /// <param name="renewalConfiguration"></param>
        /// <param name="needSendNotificationSMS"></param>
        private static void UpdateSubscriptionStatusAndLogTrackingIfNeeded(PortalExtended portal, Subscription subscription, RenewalConfiguration renewalConfiguration, ref bool needSendNotificationSMS)
        {
            // Convert Active user to Suspend
            // Convert FirsWeekFree user to Pending
            if (DataAccess.GetSubscriptionStatus(subscription) != SubscriptionStatus.Active && DataAccess.GetSubscriptionStatus(subscription) != SubscriptionStatus.FirstWeekFree)
            {
                // Any other status, such as Suspended or Pending, returns here without saving and
                // leaves needSendNotificationSMS as passed in.
                return;
            }

            var localEndTime = DateTime.Now;
            SubscriptionStatus subscriptionStatusAfterPaymentFailure;

            // Normal renew failure causes the account to go into a suspended state. In the window of suspension, no charging will happen and a
            // Notification SMS (Hey we could've charged you, but couldn't, do TO) should be sent to the user.
            if (DataAccess.GetSubscriptionStatus(subscription) == SubscriptionStatus.Active)
            {
                // Active always becomes Suspended; the top-up SMS is requested only for non-Pilot
                // types.
                subscriptionStatusAfterPaymentFailure = SubscriptionStatus.Suspended;
                // Need sms few lines later. We do it at the end to don't suspend the subscription before updating subscriptions.
                if (subscription.SubspType != (int) SubscriptionType.Pilot)
                {
                    needSendNotificationSMS = true;
                }
            }
            // A free trial (FirstWeekFree) user should be treated differently, on failure to charge for its default, weekly allotment, the
            // subscription should be set to pending.
            else
            {
                // Only FirstWeekFree reaches this branch; conversion tracking is logged before
                // SetStatus further down, so it receives the old subscription.Status alongside the
                // new target status.
                var localEndTime2 = DateTime.Now;

                // Portal 19 suspends the first week free subscriber instead of setting it to pending
                subscriptionStatusAfterPaymentFailure = (portal.ID == 19) ? SubscriptionStatus.Suspended : SubscriptionStatus.Pending;

                // Log Conversion Tracking
                SubscriptionRenewal.LogConversionTracking(subscription.PortalID, subscription.Msisdn, subscription.Status, subscriptionStatusAfterPaymentFailure);

                LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "LogConversionTrackingFWFSub", localEndTime2);
            }

            // Set status
            DataAccess.SetStatus(subscription, subscriptionStatusAfterPaymentFailure);
            // LastUpdate takes the current clock here, whereas the success path copies the
            // transaction time.
            subscription.LastUpdate = DateTime.Now;
            // The subscription is saved right after the status change, before the caller rewrites
            // the transaction remarks.
            DataAccess.Update(subscription);

            LogHelper.LogTimeAction(renewalConfiguration, subscription.PortalID, subscription.Msisdn, "UpdateSubscriptionStatusAndLogTrackingIfNeeded", localEndTime);
        }
        #endregion

    }
}
