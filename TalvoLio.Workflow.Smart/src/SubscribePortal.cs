/*
 * Adapts the default subscription workflow for one operator, choosing per msisdn between an older
 * charging path through Charger and a newer one through SmartSms by
 * DataAccess.UseSmartNewCharging. Short-code SMS subscriptions are registered with SmartSms before
 * the base flow runs. The subscribe and unsubscribe hooks turn the operator-side subscription on
 * or off only on the older path. When the first charge fails for lack of balance, daily
 * micro-charge subscriptions are recorded as deleted. Other types get a pending subscription, a
 * smaller micro charge attempt on the older path and, unless that micro charge succeeds, a
 * newsletter signup.
 */
namespace TalvoLio.Workflow.Smart
{
    using TalvoLio.Data;
    using TalvoLio.Data.Lib;
    using TalvoLio.Data.Enums;
    using TalvoLio.Data.Models;
    using TalvoLio.Data.Ping;
    using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
    using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
    using MessageType = TalvoLio.Data.Enums.SubscriberTransactionType;
    using System;
    using System.Xml.Linq;
    using TalvoLio.Service.Charging.Smart;
    using TalvoLio.Service.Sms.Smart;

    public class SubscribePortal : TalvoLio.Workflow.Default.SubscribePortal
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(SubscribePortal));

        public SubscribePortal(IWorkflowSetting setting)
            : base(setting)
        {
        }

        public override Tuple<SubscribeResult, Subscription, DateTime?> Subscribe(string msisdn, ISmsMessageManager smsMessageManager, bool DesactivateForbidUnsubscribeResubscribeWithinAWeek,
            SubscriptionType subscriptionType, SubscriptionMethod subscriptionMethod, XElement extraValuesXElem, DateTime subscriptionDate,
            HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None, string presetResponseMessage = "")
        {
            // Only short-code SMS subscriptions are registered with SmartSms first; a refused
            // registration ends the call as a charging error before the base flow creates
            // anything, so no subscription is returned.
            if (subscriptionMethod == SubscriptionMethod.ShortCodeSms)
            {
                var sent = SmartSms.Subscribe(msisdn);
                if (!sent)
                {
                    return new Tuple<SubscribeResult, Subscription, DateTime?>(SubscribeResult.ChargingError, null, DateTime.Now);
                }
            }

            return base.Subscribe(msisdn, smsMessageManager, DesactivateForbidUnsubscribeResubscribeWithinAWeek,subscriptionType,
                 subscriptionMethod,extraValuesXElem, subscriptionDate,
                 hardCodedChargingCode, presetResponseMessage);
        }

        public override Tuple<SubscribeResult, Subscription, DateTime?> ExecuteSubscribeSpecificPart(IWorkflowSetting portal, string msisdn, Subscription subscription, SubscriptionMethod method)
        {
            // Nothing is done operator-side when WAP charging calls are switched off or the msisdn
            // is on the new charging path; null is returned then and on success alike, so only a
            // failed turn-on yields a result tuple.
            if (portal.IsWapChargingCallDesactivated || DataAccess.UseSmartNewCharging(msisdn))
                return null;

            log.InfoFormat("TurnOnSubscription for msisdn [{0}]", msisdn);

            bool isSubscriptionTurnedOn = Charger.TurnOnSubscription(msisdn);
            if (isSubscriptionTurnedOn)
            {
                log.InfoFormat("TurnOnSubscription for msisdn [{0}] success", msisdn);
                return null;
            }
            
            log.Error("ExecuteSubscribeSpecificPart not successful");
            // The failure keeps the subscription in the tuple, unlike the short-code refusal in
            // Subscribe, which returns none.
            return new Tuple<SubscribeResult, Subscription, DateTime?>(SubscribeResult.ChargingError, subscription, null);
        }

        public override void ExecuteUnSubscribeSpecificPart(IWorkflowSetting portal, string msisdn, Subscription subscription, SubscriptionDeletedMethod subscriptionDeletedMethod, ref XElement extraValuesXElem)
        {
            // Balance-driven deletions skip the operator call on both paths: no SmartSms
            // unsubscribe on the new path, no Charger turn-off on the old one.
            if (DataAccess.UseSmartNewCharging(msisdn))
            {
                if (subscriptionDeletedMethod == SubscriptionDeletedMethod.BalanceNotEnough)
                    return;

                SmartSms.Unsubscribe(msisdn);
            }
            else
            {
                if (subscriptionDeletedMethod != SubscriptionDeletedMethod.BalanceNotEnough)
                {
                    // The subscription type is passed to Charger as a byte; a null id from the
                    // turn-off means no reference is recorded.
                    string SFID = Charger.TurnOffSubscription(msisdn, (byte)DataAccess.GetSubscriptionType(subscription));
                    if (SFID == null||subscriptionDeletedMethod== SubscriptionDeletedMethod.BalanceNotEnough)
                        return;
                        
                    // extraValuesXElem is a ref parameter, so an element created here reaches the
                    // caller carrying the rrn.
                    if (extraValuesXElem == null)
                        extraValuesXElem = new XElement("extra_values");

                    extraValuesXElem.Add(new XElement("rrn", SFID));
                }
            }
        }

        public override Tuple<SubscribeResult, Subscription, DateTime?> ProcessSubscribePending(IWorkflowSetting portal, string msisdn, ISmsMessageManager smsMessageManager,
            SubscriptionType subscriptionType, XElement extraValuesXElem, SubscriptionMethod subscriptionMethod, Price subscriptionPrice, SubscriberTransaction transaction, ref Subscription subscription,
            DateTime timeStamp, ChargingResponse chargingResponse, ISms sms, DateTime subscriptionDate)
        {
            log.DebugFormat("Subscribe charging status: BALANCE_NOT_ENOUGH [{0}]", transaction.Msisdn);

            //daily was never charged
            if(subscriptionType==SubscriptionType.DailyMicroCharge){
                SaveInSubscriptionDeleted(transaction,subscriptionDate,subscriptionMethod);

                return new Tuple<SubscribeResult, Subscription, DateTime?>(SubscribeResult.BalanceNotEnoughPendingNotAllowed, null, null);
            }

            //Create pending sub
            subscription = CreatePendingSubscription(portal.ID, msisdn, timeStamp, subscriptionType, subscriptionMethod, subscriptionDate);

            // The failed transaction is linked to the new pending subscription and saved before
            // any micro charge, so that link is stored whatever follows.
            transaction.SubscriptionID = subscription.ID;
            transaction.Remarks = string.Format("Payment Failed - [{0}] - Pending subscription created", chargingResponse.Description);

            DataAccess.Update(transaction);
            
            // The micro charge and the insufficient-balance SMS belong to the old charging path
            // only; with new charging the flow goes directly to the newsletter signup.
            if(!DataAccess.UseSmartNewCharging(msisdn))
            {
                Price microChargePrice;
                SubscriberTransaction microTransaction;
                var microChargeResponse = TrySubscribeMicroCharge(subscription, subscriptionPrice, smsMessageManager, portal, transaction, extraValuesXElem, (byte)subscriptionType, subscriptionDate, out microChargePrice, out microTransaction);
                // A response ID of "0" counts as success, as in UpdateMicroChargingTransaction; a
                // successful micro charge returns SubscriptionCreated and skips the newsletter
                // signup.
                bool subscriptionStateSucceed = microChargeResponse.ID == "0";
                if (subscriptionStateSucceed)
                {
                    return new Tuple<SubscribeResult, Subscription, DateTime?>(SubscribeResult.SubscriptionCreated, subscription, null);
                }

                string urlSMSAlreadySent = "";
                bool redirectSucces = false;
                // On a failed micro charge the subscriber gets a free SMS built from the
                // insufficient-balance message for this price.
                SaveAndRedirectTransactionToPortal(transaction, portal, smsMessageManager.GetUnableToSubscribeWithInsufficientBalanceMessage(portal, subscriptionPrice, msisdn), out urlSMSAlreadySent, out redirectSucces);
            }
            DataAccess.SubscribeToNewsletter(portal.ID, msisdn);

            //Send New subscription with charging failed
            return new Tuple<SubscribeResult, Subscription, DateTime?>(SubscribeResult.SubscriptionCreatedButBalanceNotEnough, subscription, null);
        }

        void SaveInSubscriptionDeleted(SubscriberTransaction transaction, DateTime subscriptionDate, SubscriptionMethod subscriptionMethod)
        {
            // The record mirrors a pending subscription that never ran: zero credits, with create,
            // expiry and last-update dates all equal to subscriptionDate. SubscriptionTypeID must
            // have a value, since reading Value on an empty nullable throws.
            Subscription sub = new Subscription()
            {
                PortalID = transaction.PortalID, Msisdn = transaction.Msisdn, Credits = 0, CreateDate = subscriptionDate,
                ExpiryDate = subscriptionDate,LastUpdate= subscriptionDate ,MethodType=(byte)subscriptionMethod,Status=(byte)SubscriptionStatus.Pending,
                 SubspType=(byte)transaction.SubscriptionTypeID.Value
            };
            DataAccess.AddSubscriptionDeleted(sub, SubscriptionDeletedMethod.BalanceNotEnough, subscriptionDate);
        }

        public override ChargingResponse TrySubscribeMicroCharge(Subscription subscription, Price subscriptionPrice, ISmsMessageManager smsMessageManager,
            IWorkflowSetting portal, SubscriberTransaction subscriberTransaction, XElement extraValuesXElem,
            byte subscriptionType, DateTime subscriptionDate, out Price microChargePrice, out SubscriberTransaction microSubscriberTransaction)
        {
            log.DebugFormat("portalid [{0}] msisdn [{1}] TrySubscribeMicroCharge", subscription.PortalID, subscription.Msisdn);
            microChargePrice = subscriptionPrice;
            // The micro amount overrides the price amount. Weekly subscriptions are tried for 10
            // and every other type for 5; for example, a daily subscription is tried for 5.
            microChargePrice.Amount = subscriptionType == (byte)SubscriptionType.Weekly ? 10 : 5;
            
            // The transaction is created from subscriptionPrice, while the message and the charge
            // below use microChargePrice.
            microSubscriberTransaction = DataAccess.CreateSubscriberTransaction(subscription, subscriptionPrice, (byte)MessageType.MicroCharge, "Try Micro Charge", portal.ID, subscriptionDate);

            var microChargeBeginMessage = smsMessageManager.GetSubscribeMessage(microChargePrice, portal, microSubscriberTransaction.Msisdn, subscriptionDate, subscriptionType);
            // The MT is sent with a Charge action for the micro amount and tied to the new micro
            // transaction's id.
            var microSmsAndChargingResponse = SaveSmsInDbAndSendMT(portal, ChargingAction.Charge, microChargeBeginMessage, microSubscriberTransaction.Msisdn, microChargePrice.Amount, extraValuesXElem, microSubscriberTransaction.TransactionID, "MT",  "30");
            log.DebugFormat("TrySubscribeMicroCharge [{0}]", microSmsAndChargingResponse.Item1.ID.ToString());

            // The transaction's remarks and paid flag are saved from the response before that
            // response is handed back to the caller.
            UpdateMicroChargingTransaction(microSubscriberTransaction, microSmsAndChargingResponse.Item1);
            return microSmsAndChargingResponse.Item1;
        }

        public override ISms SendUnsubscribeNotification(PortalExtended portal, string msisdn,SubscriptionDeletedMethod method, XElement extraValuesXElem, 
            SubscriberTransaction transaction, HardCodedChargingCode hardCodedChargingCode)
        {
            
            // No unsubscribe SMS is sent for this operator; callers get null instead of an ISms.
            return null;
        }

        void UpdateMicroChargingTransaction(SubscriberTransaction microSubscriberTransaction, ChargingResponse chargingResponse)
        {
            log.DebugFormat("UpdateMicroChargingTransaction [{0}]", microSubscriberTransaction.Msisdn);
            // Only ID "0" marks the transaction paid. Any other ID records the failure description
            // and leaves IsPaid unchanged; either way the transaction is saved.
            if (chargingResponse.ID == "0")
            {
                microSubscriberTransaction.Remarks = string.Format("Micro Charge Success - [{0}]", chargingResponse.Description);
                microSubscriberTransaction.IsPaid = 1;
            }
            else
            {
                microSubscriberTransaction.Remarks = string.Format("Micro Charge Failed - [{0}]", chargingResponse.Description);
            }
            
            DataAccess.Update(microSubscriberTransaction);
        }

        /// <summary>
        /// Sends the subscriber of the transaction the given message, pointing to the portal: saved in
        /// the database, then sent free of charge as the default no-credit SMS is. Tells the portal
        /// address and whether the message went through.
        /// </summary>
        void SaveAndRedirectTransactionToPortal(SubscriberTransaction transaction, IWorkflowSetting portal, string message, out string urlSMSAlreadySent, out bool redirectSucces)
        {
            log.DebugFormat("SaveAndRedirectTransactionToPortal [{0}]", transaction.Msisdn);
            var result = SaveSmsInDbAndSendMT(portal, ChargingAction.SendFreeMessage, message, transaction.Msisdn, 0, null, transaction.TransactionID, "FTEU", portal.NotificationServiceKeyword);
            urlSMSAlreadySent = portal.Url;
            // The portal URL is returned whatever the outcome; only a response ID of "0" sets
            // redirectSucces.
            redirectSucces = result.Item1.ID == "0";
        }
    }
}
