/*
 * Runs the default portal subscription workflow. The static entry points load a portal by id,
 * build its workflow through WorkflowFactory and hand the call to that workflow's
 * SubscribePortalMachine, so portal-specific subclasses can override the virtual steps. Subscribe
 * turns away numbers that are already subscribed, blocked or recently unsubscribed. It then
 * repeats pricing, transaction recording and charging until it gets a success, a free first week
 * or the end of the retry budget, and the last charging response decides whether a paid,
 * redirecting or pending subscription is created. Unsubscribe deletes the subscription, records a
 * cancellation transaction and may send a notification SMS. The portal setting given to the
 * constructor is shared by the instance steps.
 */
using System;
using System.CodeDom;
using System.Collections.Specialized;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using TalvoLio.Helpers.SP;
using TalvoLio.Workflow.Common;
using TalvoLio.Workflow.Enum;
using TalvoLio.Data.Ping;
using XElement = System.Xml.Linq.XElement;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;

namespace TalvoLio.Workflow.Default
{
    /// <summary>
    /// Default subscribe/unsubscribe machine. Its virtual hooks return neutral values (null, true,
    /// empty strings) or do nothing, so a derived portal workflow only overrides the steps that
    /// differ.
    /// </summary>
    public class SubscribePortal : MachineBase, ISubscribePortal
    {
        /// <summary>
        /// Set once in the constructor and read by every instance step for the portal ID, keywords
        /// and the outgoing SMS. Some helpers also take a portal parameter, but they still send
        /// through this field.
        /// </summary>
        protected IWorkflowSetting _portal;

        public SubscribePortal(IWorkflowSetting setting)
        {
            _portal = setting;
        }

        /// <summary>
        /// Static entry point that resolves the portal, its SMS message manager and its workflow,
        /// picks the subscription type, and calls that workflow's Subscribe with no extra XML
        /// values. The tuple holds the outcome, the subscription (if any) and the date from the
        /// resubscription check.
        /// </summary>
        public static Tuple<SubscribeResult, Subscription, DateTime?> SubscribeUser(int portalId, string msisdn, DateTime subscriptionDate, SubscriptionMethod subscriptionMethod, string telecomId = "", HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded, SubscriptionType forcedSubscriptionType = SubscriptionType.NotDefined, String presetResponseMessage = "")
        {
            PortalExtended portal = DataAccess.GetPortal(portalId);
            ISmsMessageManager managerFactory = SmsMessageManagerFactory.Create(portal);
            IWorkflow workflow = WorkflowFactory.Create(portal);

            // A null portal setting is treated as false, so the one-week resubscription check
            // stays active unless the portal explicitly turns it off.
            bool desactivateForbidUnsubscribeResubscribeWithinAWeek = false;
            if (portal.DesactivateForbidUnsubscribeResubscribeWithinAWeek != null)
            {
                desactivateForbidUnsubscribeResubscribeWithinAWeek = portal.DesactivateForbidUnsubscribeResubscribeWithinAWeek.Value;
            }         

            // The type comes from the portal, number and telecomId; forcedSubscriptionType
            // defaults to NotDefined, which this code passes through for the data layer to
            // resolve.
            SubscriptionType subscriptionType = DAPortal.GetNewSubscriberSubscriptionType(portalId,msisdn,telecomId, forcedSubscriptionType);
            return workflow.SubscribePortalMachine.Subscribe(msisdn, managerFactory, desactivateForbidUnsubscribeResubscribeWithinAWeek, subscriptionType, subscriptionMethod, null, subscriptionDate, hardCodedChargingCode, presetResponseMessage);
        }

        /// <summary>
        /// Static entry point that builds the portal's workflow and calls its Unsubscribe with no
        /// extra XML values.
        /// </summary>
        public static UnsubscribeResult UnSubscribe(int portalId, string msisdn, DateTime cancellationDate, SubscriptionDeletedMethod subscriptionDeletedMethod, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded)
        {
            log.DebugFormat("Unsubscribe msisdn [{0}]", msisdn);
            PortalExtended portal = DataAccess.GetPortal(portalId);
            IWorkflow workflow = WorkflowFactory.Create(portal);
            return workflow.SubscribePortalMachine.Unsubscribe(portal, msisdn, null, subscriptionDeletedMethod, cancellationDate, hardCodedChargingCode);
        }

        /// <summary>
        /// Checks run in a fixed order and each can end the call before anything is charged:
        /// existing subscription, blocked number, then the recent-unsubscribe window. Only that
        /// window check fills the DateTime part of the returned tuple.
        /// </summary>
        public virtual Tuple<SubscribeResult, Subscription, DateTime?> Subscribe(string msisdn, ISmsMessageManager smsMessageManager, bool DesactivateForbidUnsubscribeResubscribeWithinAWeek,
            SubscriptionType subscriptionType, SubscriptionMethod subscriptionMethod, XElement extraValuesXElem, DateTime subscriptionDate, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded,
            String presetResponseMessage = "")
        {
            log.DebugFormat("Entering Subscribe Workflow PortalID [{0}], MSISDN [{1}]", _portal.ID, msisdn);

            //Check if subscription exists already
            Subscription subscription = DataAccess.GetSubscription(_portal.ID, msisdn);
            // An existing row returns AlreadySubscribed together with that subscription; no
            // transaction is created.
            if (subscription != null)
            {
                log.DebugFormat("SubscriptionAlreadyExists - msisdn[{0}]", msisdn);
                return new Tuple<SubscribeResult, Subscription, DateTime?>(SubscribeResult.AlreadySubscribed, subscription, null);
            }

            log.DebugFormat("Subscription checked [msisdn: {0}]", msisdn);

            // check if user is banned
            if (DataAccess.IsMsisdnBlocked(_portal.ID, msisdn))
            {
                log.DebugFormat("Is Msisdn Blocked - msisdn[{0}]", msisdn);
                // Subscription is always null here, because a non-null one returned above.
                return new Tuple<SubscribeResult, Subscription, DateTime?>(SubscribeResult.BlockedMsisdn, subscription, null);
            }

            log.DebugFormat("Msisdn is not banned [msisdn: {0}]", msisdn);
            // A non-null date from the check means resubscription is refused. When days is 15 the
            // result is SubscribedForLessThan15Days, and for any other value it is
            // SubscribedForLessThanAWeek; the default override sets 7, which gives the one-week
            // result.
            if (!DesactivateForbidUnsubscribeResubscribeWithinAWeek)
            {
                DateTime? dtRes;
                int days;
                ForbidUnsubscribeResubscribeWithinAWeek(msisdn, out dtRes, out days);
                if (dtRes != null)
                {
                    return new Tuple<SubscribeResult, Subscription, DateTime?>(days == 15 ? SubscribeResult.SubscribedForLessThan15Days : SubscribeResult.SubscribedForLessThanAWeek, subscription, dtRes);
                }
            }
            log.DebugFormat("Subscription not forbiden [msisdn: {0}]", msisdn);

            bool isFirstWeekFree = false;

            // Counts charging attempts; the loop condition compares it with the portal's retry
            // setting.
            int nbTry = 0;
            Tuple<SubscribeResult, Subscription, DateTime?> subscriptionResult;
            Tuple<ChargingResponse, ISms> chargingResult;
            ChargingResponse chargingResponse;
            Price subscriptionPrice;
            SubscriberTransaction subscriberTransaction;
            // Reassigned on every attempt, so the subscription created afterwards carries the time
            // of the last attempt, not the first.
            var requestTimestamp = DateTime.Now;

            // The loop repeats only when the first week is not free, the charging ID is not "0"
            // and attempts are below the retry count plus one. Example: a retry setting of 2
            // allows up to 3 attempts. Any non-"0" response, including the pending and redirect
            // codes, triggers another attempt, while a free first week stops after one attempt
            // whatever the response.
            do
            {
                nbTry++;
                requestTimestamp = DateTime.Now;
                // The price is fetched again on each attempt, so a retry may be charged at a
                // different amount or currency.
                subscriptionPrice = DataAccess.GetSubscriptionPriceFirstWeekFree(_portal.ID, subscriptionType, msisdn, Common.Settings.FirstWeekFree);
                log.DebugFormat("Subscription price retrieved [price: {0} {1}]", subscriptionPrice?.Amount, subscriptionPrice?.Currency);

                // A missing price aborts Subscribe with an exception before any transaction is
                // recorded for this attempt.
                if (subscriptionPrice == null)
                {
                    throw new ApplicationException("SubscriptionPrice not defined");
                }

                // The week counts as free only when the setting is on and the amount is 0. For
                // portal 19 any amount below 9000 counts, so 5000 is free there but not elsewhere.
                // CreatePaidSubscription repeats the same rule, so the two must stay in step.
                isFirstWeekFree = Common.Settings.FirstWeekFree && (subscriptionPrice.Amount == 0);

                //special first week free threshold
                if (_portal.ID == 19)
                    isFirstWeekFree = Common.Settings.FirstWeekFree && (subscriptionPrice.Amount < 9000);

                log.DebugFormat("Create Subscriber Transaction PortalID [{0}], MSISDN [{1}]", _portal.ID, msisdn);

                // A new transaction is created on every attempt, so failed retries each leave
                // their own row; the "Try to Subscribe" remark is replaced once charging answers.
                subscriberTransaction = DataAccess.CreateSubscriberTransaction(new Data.Ping.Subscription { Msisdn = msisdn, SubspType = (byte)subscriptionType },
                    subscriptionPrice, isFirstWeekFree ? (int)SubscriberTransactionType.FirstWeekFree : (int)SubscriberTransactionType.NewSubscription, "Try to Subscribe", _portal.ID, subscriptionDate);

                // Throws when the portal lacks a stop command or short code, before any SMS is
                // sent; a few portal IDs are exempt.
                CheckNullCommandAndShortCode(_portal);

                log.DebugFormat("SubscribeChargingSMS PortalID [{0}] MSISDN [{1}]", _portal.ID, msisdn);
                // A non-null result from the hook ends Subscribe at once, after the transaction
                // has been created but before any charge; the default hook returns null.
                Tuple<SubscribeResult, Subscription, DateTime?> specifitResult = ExecuteSubscribeSpecificPart(_portal, msisdn, subscription, subscriptionMethod);

                if (specifitResult != null)
                {
                    return specifitResult;
                }

                var subscriptionMessage = smsMessageManager.GetSubscribeMessage(subscriptionPrice, _portal, subscriberTransaction.Msisdn, subscriptionDate, (byte)subscriptionType);
                log.DebugFormat("Before SubscriptionIndex_TryChargeIncrement [{0}] message [{1}]", subscriberTransaction.Msisdn, subscriptionMessage);
                // The try-charge counter is incremented once per attempt, before the charge
                // itself.
                DataAccess.SubscriptionIndex_TryChargeIncrement(_portal.ID, msisdn);

                // A zero amount is sent as "FTEU" and any other amount as "MT".
                var smsType = subscriptionPrice.Amount == 0 ? "FTEU" : "MT";
                chargingResult = ChargeUserToActivateSubscriptionIfChargeNeeded(msisdn, subscriptionMessage, subscriptionPrice.Amount, subscriberTransaction.TransactionID, smsMessageManager,
                    smsType, extraValuesXElem, subscriptionMethod, subscriptionType, hardCodedChargingCode);

                log.DebugFormat("Subscribe after ChargeUserToActivateSubscriptionIfChargeNeeded [{0}]", subscriberTransaction.Msisdn);
                chargingResponse = chargingResult.Item1;
                var sms = chargingResult.Item2;

                // The preset text replaces only the description, which feeds the remark and logs;
                // the response ID, and therefore the outcome and retry decision, is unchanged.
                if (presetResponseMessage != "")
                {
                    chargingResponse.Description = presetResponseMessage;
                }

                // The remark is chosen from the response ID and the transaction is saved on every
                // attempt, so each attempt's result is kept.
                subscriberTransaction.Remarks = GetResponseRemarkAndLogResponse(chargingResponse, sms, subscriberTransaction);
                DataAccess.Update(subscriberTransaction);

                log.DebugFormat("Subscribe after subscriberTransaction.Update [{0}]", subscriberTransaction.Msisdn);
            }
            while ((!isFirstWeekFree) && (chargingResponse.ID != "0" && nbTry < (TopToBottom.GetNbRetryChargeSubscription(_portal.ID) + 1)));

            // The outcome is decided from the last attempt's charging result alone. The
            // subscription is passed by ref because the chosen branch creates it.
            subscriptionResult = ProcessSubscribeChargingResult(chargingResult, _portal, msisdn, smsMessageManager, subscriptionType, extraValuesXElem, subscriptionMethod, subscriptionPrice, subscriberTransaction, ref subscription, requestTimestamp, subscriptionDate);

            log.DebugFormat("After ProcessSubscribeChargingResult id[{0}]", subscription != null ? subscription.ID : 0);
           
            #region rewarding newly subscribed user

            // Pending and redirecting outcomes also return a subscription, so the reward runs for
            // them as well, receiving that subscription's status.
            if (subscription != null)
            {
                log.Debug("Processing Point reward");
                NewSubscriptionReward sprw = new NewSubscriptionReward(_portal.ID, msisdn, subscription.Status, subscriptionDate, subscriberTransaction.TransactionID);
                sprw.Execute();
            }

            #endregion rewarding newly subscribed user

            log.Debug("Exiting Default.SubscribePortal.Subscribe");
            return subscriptionResult;
        }

        /// <summary>
        /// Default charge: saves and sends the subscription message through SaveSmsInDbAndSendMT
        /// with the Subscribe action and the portal's renewal keyword. Overrides can charge another
        /// way but must return the same response/SMS pair.
        /// </summary>
        protected virtual Tuple<ChargingResponse, ISms> ChargeUserToActivateSubscriptionIfChargeNeeded(string msisdn, string message, decimal amount, int subscriberTransactionID,
            ISmsMessageManager smsMessageManager, string smsType, XElement extraValuesXElem, SubscriptionMethod subscriptionMethod, SubscriptionType subType, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded)
        {
            return SaveSmsInDbAndSendMT(_portal, ChargingAction.Subscribe, message, msisdn, amount, extraValuesXElem, subscriberTransactionID, smsType, _portal.RenewalServiceKeyword, true, hardCodedChargingCode);
        }

        /// <summary>
        /// Default window of 7 days; the date is non-null when the number was subscribed for less
        /// than that. An override that sets days to 15 makes Subscribe return the 15-day result
        /// instead.
        /// </summary>
        protected virtual void ForbidUnsubscribeResubscribeWithinAWeek(string msisdn, out DateTime? result, out int days)
        {
            days = 7;
            result = DataAccess.WasSubscribedForLessThanAWeek(false, msisdn, _portal.ID, days);
        }

        /// <summary>
        /// Unsubscribe order: look up the subscription, run the pre-hook (which may cancel),
        /// delete, record a cancellation transaction, run the post-hook, then notify. A missing
        /// subscription returns UserIsNotASubscriber with no changes.
        /// </summary>
        public virtual UnsubscribeResult Unsubscribe(PortalExtended portal, string msisdn, XElement extraValuesXElem, SubscriptionDeletedMethod method, DateTime cancellationDate, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded)
        {
            log.DebugFormat("Unsubscribe msisdn [{0}]", msisdn);
            var subscription = DataAccess.GetSubscription(portal.ID,msisdn);

            if (subscription == null)
            {
                log.DebugFormat("Unsubscribe msisdn [{0}] UserIsNotASubscriber", msisdn);
                return UnsubscribeResult.UserIsNotASubscriber;
            }

            //Execute before unsub specific actions.  If it return false, abort Unsub process.
            if (!ExecuteBeforeUnSubscribeSpecificPart(portal, msisdn, subscription, method))
                return UnsubscribeResult.NoNeedToUnsubscribe;

            // Deletion comes before the transaction is written, recording the method and
            // cancellation date.
            DataAccess.Delete(subscription, method, cancellationDate);

            // The cancellation is recorded with amount 0 and marked paid; its TransactionID is
            // later attached to the notification SMS.
            var transaction = new SubscriberTransaction
            {
                SubscriptionID = subscription.ID,
                SubscriptionTypeID = subscription.SubspType,
                DateTime = cancellationDate,
                Amount = 0,
                Currency = portal.Currency,
                Msisdn = msisdn,
                PortalID = portal.ID,
                Type = (int)SubscriberTransactionType.CancelSubscription,
                Remarks = "User Cancel",
                IsPaid = 1
            };
            DataAccess.Add(transaction);

            //Apply custom unsub actions
            ExecuteUnSubscribeSpecificPart(portal, msisdn, subscription, method, ref extraValuesXElem);

            // A null SMS, meaning the notification was suppressed, counts as a plain success;
            // otherwise the SMS delivery flag picks between the two success results.
            var unsubscribeSms = SendUnsubscribeNotification(portal, msisdn, method, extraValuesXElem, transaction, hardCodedChargingCode);
            if(unsubscribeSms == null)
                return UnsubscribeResult.UnsubscribedSuccessfully;
            if(!(bool)unsubscribeSms.IsDelivered)
                return UnsubscribeResult.UnsubscribedSuccessfullyButSmsNotReceived;

            return UnsubscribeResult.UnsubscribedSuccessfully;
        }

        public virtual ISms SendUnsubscribeNotification(PortalExtended portal, string msisdn, SubscriptionDeletedMethod method, XElement extraValuesXElem, SubscriberTransaction transaction, HardCodedChargingCode hardCodedChargingCode)
        {
            // Portal 393 is never notified. Portal 19 skips the notice only when the cancellation
            // came from an MO message.
            var doNotSendNotificationSmsIsEnabled = portal.ID == 393 || (portal.ID == 19 && method == SubscriptionDeletedMethod.MOMessage);
            if (doNotSendNotificationSmsIsEnabled)
            {
                return null;
            }

            ISmsMessageManager messageManagerFactory = SmsMessageManagerFactory.Create(portal);

            // The notice is sent at amount 0 as "FTEU" with the notification keyword. The send
            // itself uses the constructor's portal, while the message text and keyword come from
            // the portal parameter.
            var chargingResult = SaveSmsInDbAndSendMT(_portal, ChargingAction.Unsubscription, messageManagerFactory.GetUnscribeMessage(portal), msisdn, 0, extraValuesXElem, transaction.TransactionID, "FTEU",
                portal.NotificationServiceKeyword, true, hardCodedChargingCode);

            return chargingResult.Item2;
        }

        //returns Tuple(Process Result, Redirect URL)
        public virtual Tuple<SubscribeResult, Subscription, DateTime?> ExecuteSubscribeSpecificPart(IWorkflowSetting portal, string msisdn, Subscription subscription, SubscriptionMethod method)
        {
            // Default: no portal-specific step, so Subscribe goes on to charging.
            return null;
        }

        public virtual bool ExecuteBeforeUnSubscribeSpecificPart(IWorkflowSetting portal, string msisdn, Subscription subscription, SubscriptionDeletedMethod method)
        {
            // Returning false makes Unsubscribe return NoNeedToUnsubscribe without deleting
            // anything; the default lets it go ahead.
            bool success = true;
            return success;
        }

        /// <summary>
        /// Runs after deletion and the cancellation transaction but before the notice; it may
        /// replace the XML values the notice is sent with.
        /// </summary>
        public virtual void ExecuteUnSubscribeSpecificPart(IWorkflowSetting portal, string msisdn, Subscription subscription, SubscriptionDeletedMethod subscriptionDeletedMethod, ref XElement extraValuesXElem)
        {
        }

        /// <summary>
        /// Handles every charging response other than "0" and "100020". It creates a pending
        /// subscription, links it to the transaction, may send an explanatory SMS, and subscribes
        /// the number to the newsletter. The result is PendingSubscriptionCreated with no date.
        /// </summary>
        public virtual Tuple<SubscribeResult, Subscription, DateTime?> ProcessSubscribePending(IWorkflowSetting portal, string msisdn, ISmsMessageManager smsMessageManager, SubscriptionType subscriptionType, XElement extraValuesXElem, SubscriptionMethod subscriptionMethod, Price subscriptionPrice, SubscriberTransaction transaction, ref Subscription subscription, DateTime timeStamp, ChargingResponse chargingResponse, ISms sms,  DateTime subscriptionDate)
        {

            log.WarnFormat("Charging Error: {0}, Transaction ID: {1}, Response ID: {2}, Msisdn: {3}", chargingResponse.Description, transaction.TransactionID, chargingResponse.ID, transaction.Msisdn);

            subscription = CreatePendingSubscription(portal.ID, msisdn, timeStamp, subscriptionType, subscriptionMethod, subscriptionDate);
            // The transaction keeps a null subscription ID if no pending subscription came back.
            transaction.SubscriptionID = subscription != null ? (int?)subscription.ID : null;
            DataAccess.Update(transaction);

            //Send MT to subscriber with custom status depending no error
            if (chargingResponse.ID != "100012" && 
                portal.ID != 375 &&
                portal.ID != 387 &&
                portal.ID != 399 && 
                portal.ID != 427 && 
                portal.ID != 410 && 
                portal.ID != 411)
            {
                // "100000" (balance not enough) gets a price-specific insufficient-balance
                // message; any other error gets the generic pending message.
                var noCreditMsg = chargingResponse.ID == "100000" ? smsMessageManager.GetUnableToSubscribeWithInsufficientBalanceMessage(portal, subscriptionPrice, msisdn) : smsMessageManager.GetSubscribedAsPendingWhenErrorHappenMessage(portal);

                SendNoCreditSms(portal, msisdn, transaction, noCreditMsg);
            }

            // The newsletter subscription happens even though the subscription is only pending.
            DataAccess.SubscribeToNewsletter(portal.ID, msisdn);
            return new Tuple<SubscribeResult, Subscription, DateTime?>(SubscribeResult.PendingSubscriptionCreated, subscription, null);
        }

        /// <summary>
        /// An empty string means no redirect after subscribing.
        /// </summary>
        public virtual string GetRedirectSubscribeUrl(IWorkflowSetting portal, SubscriberTransaction transaction)
        {
            return string.Empty;
        }

        /// <summary>
        /// An empty string means no redirect after unsubscribing.
        /// </summary>
        public virtual string GetRedirectUnsubscribeUrl(IWorkflowSetting portal, string msisdn)
        {
            return string.Empty;
        }

        /// <summary>
        /// Static entry point that forwards to the portal workflow's instance GetRedirectUrl.
        /// </summary>
        public static string GetRedirectUrl(ChargingAction action, int portalId, string msisdn)
        {
            PortalExtended portal = DataAccess.GetPortal(portalId);
            IWorkflow workflow = WorkflowFactory.Create(portal);
            return workflow.SubscribePortalMachine.GetRedirectUrl(action, portal, msisdn);
        }

        public virtual string GetRedirectUrl(ChargingAction action, IWorkflowSetting portal, string msisdn)
        {
            // The default has no redirect for any action.
            return "";
        }

        /// <summary>
        /// Portals that resubscribe through their operator override this; the default workflow has no
        /// resubscription.
        /// </summary>
        public virtual Tuple<ResubscribeResult, Subscription, DateTime?> Resubscribe(string msisdn, ISmsMessageManager smsMessageManager, bool desactivateForbidUnsubscribeResubscribeWithinAWeek, SubscriptionType subscriptionType, SubscriptionMethod subscriptionMethod, XElement extraValuesXElem, DateTime subscriptionDate)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Portals that charge a smaller amount after a failed subscription charge override this.
        /// </summary>
        public virtual ChargingResponse TrySubscribeMicroCharge(Subscription subscription, Price subscriptionPrice, ISmsMessageManager smsMessageManager, IWorkflowSetting portal, SubscriberTransaction subscriberTransaction, XElement extraValuesXElem, byte subscriptionType, DateTime subscriptionDate, out Price microChargePrice, out SubscriberTransaction microSubscriberTransaction)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Portals that restore a deleted subscription override this; by default nothing is restored.
        /// </summary>
        public virtual RestoreSubscriptionResult RestoreSubscription(string msisdn, int portalId, DateTime restoreTime)
        {
            // Only logs; no subscription data is read or changed.
            log.DebugFormat("RestoreSubscription not supported by this workflow [ Msisdn:{0} Portal:{1} ]", msisdn, portalId);
            return RestoreSubscriptionResult.Failed;
        }

        /// <summary>
        /// Portals that create pending subscriptions on the operator's request override this.
        /// </summary>
        public virtual SubscribeResult CreatePendingSubscription(string msisdn, int portalId, DateTime createTime, SubscriptionMethod subscriptionMethod)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Portals that subscribe through an operator redirect override this; the default ignores the query.
        /// </summary>
        public virtual RedirectResult ProcessRedirectQuery(NameValueCollection query)
        {
            return RedirectResult.Ignored;
        }

        /// <summary>
        /// Static entry point that forwards the query to the portal workflow's
        /// ProcessRedirectQuery.
        /// </summary>
        public static RedirectResult ProcessRedirectResult(NameValueCollection query, int portalId)
        {
            PortalExtended portal = DataAccess.GetPortal(portalId);
            IWorkflow workflow = WorkflowFactory.Create(portal);
            return workflow.SubscribePortalMachine.ProcessRedirectQuery(query);
        }

        /// <summary>
        /// Expiry defaults to midnight at the start of the day after subscriptionDate. If the last
        /// deleted subscription had an expiry later than subscriptionDate, that expiry is reused.
        /// Example: subscribing at 10:00 on day D gives the start of D+1, but a deleted
        /// subscription expiring on D+3 keeps D+3.
        /// </summary>
        protected virtual Subscription CreatePendingSubscription(int portalId, string msisdn, DateTime timeStamp, SubscriptionType subscriptionType, SubscriptionMethod subscriptionMethod, DateTime subscriptionDate)
        {
            log.DebugFormat("Create Pending Subscription [{0}]", msisdn);
            var lastDeletedSub = DataAccess.GetLastDeletedSubscription(msisdn, portalId);
            var extendExpireDate = subscriptionDate.Date.AddDays(1);
            if (lastDeletedSub != null)
                if (lastDeletedSub.ExpiryDateBeforeDelete != null)
                    if (DateTime.Compare(subscriptionDate, (DateTime)(lastDeletedSub.ExpiryDateBeforeDelete)) < 0)
                        extendExpireDate = (DateTime)(lastDeletedSub.ExpiryDateBeforeDelete);

            // The pending row has no credits; CreateDate is the attempt time, while LastUpdate is
            // the requested subscription date.
            Subscription subscription = new Subscription
            {
                CreateDate = timeStamp,
                Credits = 0,
                ExpiryDate = extendExpireDate,
                LastUpdate = subscriptionDate,
                MethodType = (byte) subscriptionMethod,
                PortalID = portalId,
                Msisdn = msisdn,
                Status = (byte) SubscriptionStatus.Pending,
                SubspType = (byte) subscriptionType
            };

            // The row is saved here and the same object is returned, so callers read its ID from
            // it.
            DataAccess.Add(subscription);
            return subscription;
        }

        /// <summary>
        /// Sends a free "FTEU" message with the notification keyword, linked to the failed
        /// transaction; the send result is not checked.
        /// </summary>
        protected virtual void SendNoCreditSms(IWorkflowSetting portal, string msisdn, SubscriberTransaction transaction, string message)
        {
            log.DebugFormat("Send NoCredit Sms [{0}]", msisdn);
            SaveSmsInDbAndSendMT(_portal, ChargingAction.SendFreeMessage, message, msisdn, 0, null, transaction.TransactionID, "FTEU", portal.NotificationServiceKeyword);
        }

        /// <summary>
        /// Chooses the outcome from the charging ID: "0" leads to a paid subscription, "100020" to
        /// a redirecting pending one, and anything else to the pending path.
        /// </summary>
        private Tuple<SubscribeResult, Subscription, DateTime?> ProcessSubscribeChargingResult(Tuple<ChargingResponse, ISms> chargingResult, IWorkflowSetting portal, string msisdn, ISmsMessageManager smsMessageManager, SubscriptionType subscriptionType, XElement extraValuesXElem, SubscriptionMethod subscriptionMethod, Price subscriptionPrice, SubscriberTransaction transaction, ref Subscription subscription, DateTime timeStamp, DateTime subscriptionDate)
        {
            ChargingResponse chargingResponse = chargingResult.Item1;
            ISms sms = chargingResult.Item2;

            switch (chargingResponse.ID)        //Handle first switch based on whether subscription was successful
            {
                case "0":        //User subscription charge successful
                    log.Debug("ProcessSubscribeSuccess");
                    return ProcessSubscribeSuccess(portal, msisdn, smsMessageManager, subscriptionType, extraValuesXElem, subscriptionMethod, subscriptionPrice, transaction, ref subscription, timeStamp, sms, chargingResponse, subscriptionDate);
                case "100020":        //if redirecting subscript to MPS, which will happen in survey journey
                    log.Debug("ProcessSubscribeRedirecting");
                    return ProcessSubscribeRedirecting(portal, msisdn, subscriptionType, subscriptionMethod, transaction, timeStamp, subscriptionDate, ref subscription);
                default:
                    log.Debug("ProcessSubscribePending");
                    return ProcessSubscribePending(portal, msisdn, smsMessageManager, subscriptionType, extraValuesXElem, subscriptionMethod, subscriptionPrice, transaction, ref subscription, timeStamp, chargingResponse, sms, subscriptionDate);
            }
        }

        /// <summary>
        /// Creates a pending subscription and links the transaction like the pending path, but
        /// sends no SMS and returns SubscriptionCreatedRedirectingToMps.
        /// </summary>
        private Tuple<SubscribeResult, Subscription, DateTime?> ProcessSubscribeRedirecting(IWorkflowSetting portal, string msisdn, SubscriptionType subscriptionType, SubscriptionMethod subscriptionMethod, SubscriberTransaction transaction, DateTime timeStamp, DateTime subscriptionDate, ref Subscription subscription)
        {
            log.Debug("ProcessSubscribeRedirecting");
            subscription = CreatePendingSubscription(portal.ID, msisdn, timeStamp, subscriptionType, subscriptionMethod, subscriptionDate);
            log.DebugFormat("Pending subscription created [ ID:{0} ]", subscription.ID);
            transaction.SubscriptionID = subscription != null ? (int?)subscription.ID : null;
            DataAccess.Update(transaction);
            log.DebugFormat("Subscriber transaction updated [{0}]", transaction.TransactionID);
            DataAccess.SubscribeToNewsletter(portal.ID, msisdn);
            log.Debug("SubscribeToNewsletter");
            return new Tuple<SubscribeResult, Subscription, DateTime?>(SubscribeResult.SubscriptionCreatedRedirectingToMps, subscription, null);
        }

        /// <summary>
        /// Creates the paid subscription, marks the transaction paid and linked, sets its remark
        /// from the new status, and subscribes the number to the newsletter.
        /// </summary>
        private static Tuple<SubscribeResult, Subscription, DateTime?> ProcessSubscribeSuccess(IWorkflowSetting portal, string msisdn, ISmsMessageManager smsMessageManager, SubscriptionType subscriptionType, XElement extraValuesXElem, SubscriptionMethod subscriptionMethod, Price subscriptionPrice, SubscriberTransaction transaction, ref Subscription subscription, DateTime timeStamp, ISms sms, ChargingResponse chargingResponse, DateTime subscriptionDate)
        {
            log.DebugFormat("Subscribe charge ID_SUCCESS[{0}]", transaction.Msisdn);
            //remove user from user notify list if they are reading CGI in the portal where userToNotify is aplicable
            //delete records that started before calling 2P hit
            if (portal.ID == 19)
            {
                DataAccess.RemoveUserFromUserToNotify(portal.ID, msisdn);
            }

            // Passed by ref, so Subscribe sees this subscription for the reward step.
            subscription = CreatePaidSubscription(portal.ID, subscriptionPrice, msisdn, timeStamp,  sms, subscriptionType, subscriptionMethod, subscriptionDate);
            transaction.IsPaid = 1;
            transaction.SubscriptionID = subscription.ID;
            // The remark follows the status CreatePaidSubscription chose, so a zero-price free
            // week is recorded as "First week free".
            var remark = subscription.Status == (byte)SubscriptionStatus.FirstWeekFree ? "First week free" : "Charging Success";
            transaction.Remarks = remark;
            DataAccess.Update(transaction);

            DataAccess.SubscribeToNewsletter(portal.ID, msisdn);

            log.InfoFormat("Workflow: User is now Subscribed [{0}]", msisdn);
            return new Tuple<SubscribeResult, Subscription, DateTime?>(SubscribeResult.SubscriptionCreated, subscription, null);
        }

        /// <summary>
        /// Builds and saves an active or first-week-free subscription with its starting credits,
        /// updates the subscription index, and marks the charging SMS as delivered.
        /// </summary>
        private static Subscription CreatePaidSubscription(int portalId, Price subscriptionPrice, string msisdn, DateTime timeStamp, ISms sms, SubscriptionType subscriptionType, SubscriptionMethod subscriptionMethod, DateTime subscriptionDate)
        {
            // Read before InsertOrUpdateSubscriptionIndex below, so it reflects the number's
            // history before this subscription.
            bool hasSub = TalvoLio.Data.DataAccess.GetSubscriptionIndexHasBeenSubscribed(portalId, msisdn);
            log.DebugFormat("Create Paid Subscription [{0}]", msisdn);

            var isFirstWeekFree = Common.Settings.FirstWeekFree && (subscriptionPrice.Amount == 0);
            //special case for first week free threshold
            if (portalId == 19)
                isFirstWeekFree = Common.Settings.FirstWeekFree && (subscriptionPrice.Amount < 9000);

            var status = isFirstWeekFree ? SubscriptionStatus.FirstWeekFree : SubscriptionStatus.Active;
            // Starting credits depend on the portal, the number, the free-week flag and the
            // subscription type.
            var creditToAdd = TalvoLio.Data.DataAccess.GetNumberOfCreditForNewSub(portalId, msisdn, isFirstWeekFree, (byte)subscriptionType);

            log.DebugFormat("Jdoe-Msisdn [{0}] FWF [{1}] HasBeenSub[{2}]", msisdn, isFirstWeekFree, hasSub);

            // The first flag is set to true only for a free first week and is passed as null
            // otherwise; the second flag is always true.
            DataAccess.InsertOrUpdateSubscriptionIndex(portalId, msisdn, isFirstWeekFree ? (bool?)true : null, (bool?)true);

            // Any exception while marking the SMS delivered is only logged, so the subscription is
            // still created.
            try
            {
                if (sms != null)
                {
                    sms.IsDelivered = true;
                    sms.Update();
                }
            }
            catch(Exception e)
            {
                log.DebugFormat("Exception:{0}",e.ToString());
            }

            log.DebugFormat("Msisdn  FWF Passed", msisdn,isFirstWeekFree);
            // Created with the chosen status and credits; portal 388 may still adjust the expiry
            // before the row is saved.
            var newSub = DataAccess.CreateSubscription(portalId, msisdn, creditToAdd, subscriptionType, subscriptionMethod, status, subscriptionDate);
            if (portalId == 388)
            {
                if (!hasSub && isFirstWeekFree)
                {
                    //FTE: set +1 day if user never has subscription
                    log.DebugFormat("change FWF expirydate with Midero Portal: {0},{1}", msisdn, isFirstWeekFree);

                    // Only for numbers with no earlier subscription in the index and only during a
                    // free week.
                    newSub.ExpiryDate = subscriptionDate.AddDays(1);
                }
            }

            // Saved after the expiry adjustment, so the stored row includes it.
            DataAccess.Add(newSub);
            return newSub;
        }

        /// <summary>
        /// Portals 375, 387 and 399 skip the check. For the others, a missing stop command is
        /// reported before a missing short code.
        /// </summary>
        private static void CheckNullCommandAndShortCode(IWorkflowSetting portal)
        {
            if(portal.ID == 375 || portal.ID == 387 || portal.ID == 399)
                return;

            if (string.IsNullOrEmpty(portal.StopCommand))
            {
                throw new ApplicationException($"StopCommand not found for portal {portal.Title}[{portal.ID}].");
            }
            if (string.IsNullOrEmpty(portal.ShortCode))
            {
                throw new ApplicationException($"vendorShortCode not found for portal {portal.Title}[{portal.ID}].");
            }
        }

        /// <summary>
        /// Builds the transaction remark from the charging ID and logs it; the pending suffix from
        /// GetPendingComment is added for every case except "0".
        /// </summary>
        private static string GetResponseRemarkAndLogResponse(ChargingResponse chargingResponse, ISms sms, SubscriberTransaction transaction)
        {
            var pendingComment = GetPendingComment(transaction.PortalID);
            switch (chargingResponse.ID)
            {
                case "100000":
                    log.DebugFormat("Subscribe charging status: BALANCE_NOT_ENOUGH [{0}]", transaction.Msisdn);
                    return string.Format("Payment Failed - [{0}] {1}", chargingResponse.Description, pendingComment);
                case "100012":
                    log.DebugFormat("Subscribe charging status: Pending UNDEFINED_WAITING_FOR_DN [{0}]", transaction.Msisdn);
                    return string.Format("Payment Undefined - Waiting for DN {0}", pendingComment);
                case "0":
                    log.DebugFormat("Subscribe charging status: ID_SUCCESS [{0}]", transaction.Msisdn);
                    return string.Format("Subscription Charge Success - [{0}]", chargingResponse.Description);
                case "100020":
                    log.DebugFormat("Redirecting to MPS - {0}", pendingComment);
                    return string.Format("Redirecting to MPS - [{0}]", pendingComment);
                default:
                    // Unknown codes are logged as errors with the transaction ID and the SMS ID,
                    // using 0 when there is no SMS.
                    log.Error($"Charging Error: {chargingResponse.Description}\n\nItem: New Weekly Subscription\nTransaction ID: {transaction.ID}\nMessage ID: {sms?.ID ?? 0}\nMsisdn: {transaction.Msisdn}");
                    return string.Format("Payment Error - [{0}] {1}", chargingResponse.Description, pendingComment);
            }

        }

        /// <summary>
        /// Portal 19 reports a suspended subscription, portal 335 adds nothing, and every other
        /// portal reports a pending subscription.
        /// </summary>
        private static string GetPendingComment(int portalId)
        {
            switch (portalId)
            {
                case 19:    //Pending subscription created but keep engagement for portal
                    return "- Suspended subscription created";
                case 335:   //Nothing set
                    return "";
                default:
                    return "- Pending subscription created";
            }
        }

        /// <summary>
        /// A single static logger shared by both the static and the instance methods.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(SubscribePortal));
    }
}
