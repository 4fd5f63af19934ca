// TalvoLio.Service.Sms.MO is not in the first commit: written from its callers (the MO message
// managers of 010 and 012). It runs the SMS commands a subscriber sends (subscribe, stop, confirm,
// help) through the portal's workflow, as the web subscription pages do.
using System;
using System.Xml.Linq;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Workflow;
using TalvoLio.Workflow.MO;
using log4net;

namespace TalvoLio.Service.Sms
{
    public static class MO
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MO));

        /// <summary>
        /// Whether the operator has already charged the subscriber for the MO; sent to the workflow
        /// in the extra values as "IsSuccessfullyCharged".
        /// </summary>
        public enum ChargedStatus
        {
            NotChecked,
            Waiting
        }

        /// <summary>
        /// Subscribes the sender.
        /// </summary>
        public static ChargingResponse On(int portalId, string msisdn, int moSeq, DateTime moDate, ChargedStatus chargedStatus, SubscriptionType subscriptionType)
        {
            var portal = DataAccess.GetPortal(portalId);
            var extraValues = CreateExtraValues(moSeq.ToString());
            extraValues.Add(new XElement("IsSuccessfullyCharged", chargedStatus));
            return Subscribe(portal, msisdn, moDate, subscriptionType, extraValues);
        }

        /// <summary>
        /// Answers the stop command with the pre-stop message, which asks to send the force-stop
        /// command to really unsubscribe.
        /// </summary>
        public static ChargingResponse PreStop(int portalId, string msisdn, string moSeq, DateTime moDate)
        {
            var portal = DataAccess.GetPortal(portalId);
            var smsMessageManager = SmsMessageManagerFactory.Create(portal);
            var subscription = DataAccess.GetSubscription(portalId, msisdn);
            var message = subscription == null
                ? smsMessageManager.GetAlreadyNotSubscribedMessage(portal)
                : smsMessageManager.GetPreStopMessage(portal, subscription);
            return SendMessage(portal, msisdn, message, moSeq);
        }

        public static ChargingResponse PreStop(int portalId, string msisdn, int moSeq, DateTime moDate)
        {
            return PreStop(portalId, msisdn, moSeq.ToString(), moDate);
        }

        /// <summary>
        /// Unsubscribes the sender (the workflow sends the unsubscribe message).
        /// </summary>
        public static ChargingResponse Stop(int portalId, string msisdn, string moSeq, DateTime moDate)
        {
            var portal = DataAccess.GetPortal(portalId);
            var workflow = WorkflowFactory.Create(portal);
            var result = workflow.SubscribePortalMachine.Unsubscribe(portal, msisdn, CreateExtraValues(moSeq), SubscriptionDeletedMethod.MOMessage, moDate);
            Log.DebugFormat("MO Stop [portal: {0}, msisdn: {1}] result: {2}", portalId, msisdn, result);
            return (result == UnsubscribeResult.UnsubscribedSuccessfully || result == UnsubscribeResult.UnsubscribedSuccessfullyButSmsNotReceived
                ? ResponseCode.Ok : ResponseCode.NoContent).ConvertToChargingResponse();
        }

        public static ChargingResponse Stop(int portalId, string msisdn, int moSeq, DateTime moDate)
        {
            return Stop(portalId, msisdn, moSeq.ToString(), moDate);
        }

        /// <summary>
        /// The subscribe command: confirms the subscription by SMS.
        /// </summary>
        public static ChargingResponse SmsConfirm(int portalId, string msisdn, string moSeq)
        {
            var portal = DataAccess.GetPortal(portalId);
            var subscriptionType = DAPortal.GetNewSubscriberSubscriptionType(portalId, msisdn);
            return Subscribe(portal, msisdn, DateTime.Now, subscriptionType, CreateExtraValues(moSeq));
        }

        /// <summary>
        /// Answers the help command with the service notice (price, stop command and short code).
        /// </summary>
        public static ChargingResponse Help(int portalId, string msisdn, string moSeq)
        {
            var portal = DataAccess.GetPortal(portalId);
            var smsMessageManager = SmsMessageManagerFactory.Create(portal);
            var subscriptionType = DAPortal.GetNewSubscriberSubscriptionType(portalId, msisdn);
            var price = DataAccess.GetSubscriptionPrice(portalId, (int)subscriptionType, msisdn);
            return SendMessage(portal, msisdn, smsMessageManager.GetSubscriptionNotificationMessage(portal, price), moSeq);
        }

        private static ChargingResponse Subscribe(PortalExtended portal, string msisdn, DateTime moDate, SubscriptionType subscriptionType, XElement extraValues)
        {
            var workflow = WorkflowFactory.Create(portal);
            var result = workflow.SubscribePortalMachine.Subscribe(msisdn, SmsMessageManagerFactory.Create(portal), false, subscriptionType, SubscriptionMethod.ShortCodeSms, extraValues, moDate);
            Log.DebugFormat("MO Subscribe [portal: {0}, msisdn: {1}] result: {2}", portal.ID, msisdn, result.Item1);
            return (result.Item1 == SubscribeResult.SubscriptionCreated ? ResponseCode.Ok : ResponseCode.NoContent).ConvertToChargingResponse();
        }

        private static ChargingResponse SendMessage(PortalExtended portal, string msisdn, string message, string moSeq)
        {
            var workflow = WorkflowFactory.Create(portal);
            var result = workflow.SubscribePortalMachine.SaveSmsInDbAndSendMT(portal, ChargingAction.SendFreeMessage, message, msisdn, 0, CreateExtraValues(moSeq), null, "FTEU", portal.NotificationServiceKeyword, true);
            return (result.Item1.ID == "0" ? ResponseCode.Ok : ResponseCode.NoContent).ConvertToChargingResponse();
        }

        private static XElement CreateExtraValues(string moSeq)
        {
            return new XElement("extra_values", new XElement("moseq", moSeq));
        }
    }
}
