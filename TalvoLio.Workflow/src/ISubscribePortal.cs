/*
 * Declares the per-portal subscription contract: subscribe, unsubscribe and resubscribe a number,
 * record and send charged SMS messages, micro-charge, restore or create pending subscriptions, and
 * build or parse redirect addresses. Subscribe and Resubscribe each return a result code together
 * with the subscription and an optional date. Their outcome codes are the enums declared beside
 * IWorkflow. The alias usings bind SubscriptionType and SubscriptionMethod to the Data.Enums
 * types, and an alias takes precedence over names brought in by the other imported namespaces.
 */
using System;
using System.Collections.Specialized;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using TalvoLio.Workflow.Enum;
using System.Xml.Linq;

namespace TalvoLio.Workflow
{
    public interface ISubscribePortal
    {
        /// <summary>
        /// The DateTime? in the result carries a date that goes with the outcome, such as one that
        /// limits resubscribing.
        /// </summary>
        Tuple<SubscribeResult, Subscription, DateTime?> Subscribe(string msisdn, ISmsMessageManager smsMessageManager, bool DesactivateForbidUnsubscribeResubscribeWithinAWeek, SubscriptionType subscriptionType, SubscriptionMethod subscriptionMethod, XElement extraValuesXElem, DateTime subscriptionDate, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded, string presetResponseMessage = "");
        UnsubscribeResult Unsubscribe(PortalExtended portal, string msisdn, XElement extraValuesXElem, SubscriptionDeletedMethod method, DateTime cancellationDate, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded);
        
        /// <summary>
        /// Unlike Subscribe, Resubscribe takes no charging-code override or preset response
        /// message, and its outcome is a ResubscribeResult, which has three values.
        /// </summary>
        Tuple<ResubscribeResult, Subscription, DateTime?> Resubscribe(string msisdn, ISmsMessageManager smsMessageManager, bool desactivateForbidUnsubscribeResubscribeWithinAWeek, SubscriptionType subscriptionType, SubscriptionMethod subscriptionMethod, XElement extraValuesXElem, DateTime subscriptionDate);
        /// <summary>
        /// By default the message is delivered to the user; pass false to only record and charge.
        /// </summary>
        Tuple<ChargingResponse, ISms> SaveSmsInDbAndSendMT(IWorkflowSetting portal, ChargingAction chargingAction, string message, string msisdn, decimal amount, XElement extraValuesXElem, int? transactionId, string smsType, string chargingServiceID, bool deliverMessageToUser = true, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded);
        /// <summary>
        /// The micro-charge price and transaction are returned through out parameters alongside the
        /// charging response.
        /// </summary>
        ChargingResponse TrySubscribeMicroCharge(Subscription subscription, Price subscriptionPrice, ISmsMessageManager smsMessageManager, IWorkflowSetting portal, SubscriberTransaction subscriberTransaction, XElement extraValuesXElem, byte subscriptionType, DateTime subscriptionDate, out Price microChargePrice, out SubscriberTransaction microSubscriberTransaction);
        
        /// <summary>
        /// RestoreSubscription and CreatePendingSubscription take the portal as a numeric id rather
        /// than as settings. They also take the time to record as an explicit argument.
        /// </summary>
        RestoreSubscriptionResult RestoreSubscription(string msisdn, int portalId, DateTime restoreTime);
        SubscribeResult CreatePendingSubscription(string msisdn, int portalId, DateTime createTime, SubscriptionMethod subscriptionMethod);
        /// <summary>
        /// The subscribe redirect is built from a subscriber transaction, whereas the unsubscribe
        /// redirect needs only the number.
        /// </summary>
        string GetRedirectSubscribeUrl(IWorkflowSetting portal, SubscriberTransaction transaction);
        string GetRedirectUnsubscribeUrl(IWorkflowSetting portal, string msisdn);
        /// <summary>
        /// This overload takes the charging action along with the portal and number.
        /// </summary>
        string GetRedirectUrl(ChargingAction action, IWorkflowSetting portal, string msisdn);
        /// <summary>
        /// Takes the query string of an incoming redirect as name/value pairs and turns it into a
        /// RedirectResult.
        /// </summary>
        RedirectResult ProcessRedirectQuery(NameValueCollection query);
    }
}
