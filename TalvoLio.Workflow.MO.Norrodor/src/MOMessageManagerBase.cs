/*
 * Handles shared steps of MO SMS processing: recording a successful renewal, handling a pending
 * charge, and logging an incoming message. The renewal path writes a subscriber transaction, logs
 * and sends a renewal MT tied to it, then has ChargingResponseProcessor update the subscription.
 * The pending path records a failed transaction through the same processor when the body is empty,
 * and passes a non-empty body to MO.On.
 */
using System.Xml.Linq;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Sms;
using TalvoLio.Service.Sms.Viettel;
using TalvoLio.Service.SubscriptionRenewal.Lorrolia;
using TalvoLio.Workflow;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;

namespace TalvoLio.Workflow.MO.Norrodor
{
    using System;

    public class MOMessageManagerBase
    {

        /// <summary>
        /// Returns Ok only when the processor reports Success_Renew_Subscriber, otherwise
        /// NoContent, converted to a ChargingResponse.
        /// </summary>
        protected static ChargingResponse RenewalSuccessedExecuteAction(PortalExtended portal, Subscription subscription, Price subscriptionPrice, int creditIncrement, bool handleSms, DateTime moDateTime)
        {
            ChargingResponse response = new ChargingResponse { ID = "0", Description = "Renewal Successed"};
            var description = string.Format("Renewal: Success. Subscription Id [{0}] Description [OK (successfully received by {1})]", subscription.ID, portal.ID);
            // Created first because its TransactionID ties the outgoing MT message to this charge.
            SubscriberTransaction transactionLog = DataAccess.CreateSubscriberTransaction(subscription, subscriptionPrice, 2, description, portal.ID, moDateTime);
            var sms = SmsMessageManagerFactory.Create(portal);

            var SMSgd = sms.GetSubscriptionRenewalMessage(portal, subscription, subscriptionPrice, creditIncrement);

            // The MT uses the current clock, not moDateTime; ExtraValues is the portal code,
            // "_RENEW_" and today's date as month, day and four-digit year.
            Sm sm = new Sm
            {
                Msisdn = subscription.Msisdn,
                TransactionID = transactionLog.TransactionID,
                PortalID = portal.ID,
                ShortCode = portal.ShortCode,
                DateTime = DateTime.Now,
                MessageText = SMSgd,
                MessageType = "MT",
                IsDelivered = false,
                ExtraValues = string.Format("{0}_RENEW_{1:MMddyyyy}", portal.Code, DateTime.Now.Date)
            };
            // Logged before sending, so the MT is stored as undelivered even when the send fails.
            sm.Log();
            // Send errors are dropped so the subscription update below still runs.
            try
            {
                ViettelSMS.SendMT(portal, sm, false, 201, 10003); 
            }
            catch (Exception)
            {
            }
            
            var renewalConfig = DataAccess.GetRenewalConfiguration(portal.ID);
            ChargingResponseProcessor processor = new ChargingResponseProcessor();
            RenewSubscriberOutcome renewalStatus = processor.ProcessSuccessResponse(response, transactionLog, subscription, sm, creditIncrement, handleSms, moDateTime, renewalConfig, DateTime.Now);

            return (renewalStatus == RenewSubscriberOutcome.Success_Renew_Subscriber ? ResponseCode.Ok : ResponseCode.NoContent).ConvertToChargingResponse();
        }

        /// <summary>
        /// Executes the pended action.
        /// </summary>
        /// <param name="portal">The portal.</param>
        /// <param name="msisdn">The MSISDN.</param>
        /// <param name="subscription">The subscription.</param>
        /// <param name="subscriptionPrice">The subscription price.</param>
        /// <returns></returns>
        protected static ChargingResponse PendingExecuteAction(PortalExtended portal, string msisdn, Subscription subscription, Price subscriptionPrice, string msgBody, DateTime moDateTime)
        {
            // An empty body is handled as a pending charge for lack of balance: a failed
            // transaction is written and the subscription updated through the processor; if no
            // transaction is created the method returns null. The description uses 0 as the ID
            // when subscription is null.
            if (string.IsNullOrEmpty(msgBody))
            {
                ChargingResponse response = new ChargingResponse { ID = "100000", Description = "Balance not enough, pending"};
                var description = string.Format("Subscriber Fail: Subscription Id [{0}] Description [OK (successfully received by {1})]", subscription == null ? 0 : subscription.ID, portal.Code);
                SubscriberTransaction transactionLog = DataAccess.CreateSubscriberTransaction(subscription, subscriptionPrice, 1, description, portal.ID, moDateTime);
                if (transactionLog == null)
                    return null;

                var renewalConfig = DataAccess.GetRenewalConfiguration(portal.ID);
                ChargingResponseProcessor processor = new ChargingResponseProcessor();
                processor.UpdateSubscriptionAndFailedTransactionAndLogTracking(portal, false, subscription, transactionLog, response, moDateTime, renewalConfig);
                return ResponseCode.Ok.ConvertToChargingResponse();
            }
            if (!string.IsNullOrEmpty(msgBody))
            {
                // A non-empty body goes to MO.On as a Brand subscription with charge status
                // NotChecked.
                return TalvoLio.Service.Sms.MO.On(portal.ID, msisdn, 0, moDateTime, TalvoLio.Service.Sms.MO.ChargedStatus.NotChecked, SubscriptionType.Brand);
            }

            return null;

        }

        /// <summary>
        /// Stores an incoming message as delivered and without a transaction, with MoSeq and
        /// CmdCode kept in an extra_values XML element.
        /// </summary>
        protected static void LogReceivedSMS(PortalExtended portal, string msisdn, MOParameters parameters)
        {
            XElement xml = new XElement("extra_values");
            xml.Add(new XElement("moseq", parameters.MoSeq));
            xml.Add(new XElement("cmdcode", parameters.CmdCode));
            Sm sm = new Sm
            {
                Msisdn = msisdn,
                TransactionID = null,
                PortalID = portal.ID,
                ShortCode = parameters.ShortCode,
                DateTime = DateTime.Now,
                MessageText = parameters.MsgBody,
                MessageType = "MO",
                IsDelivered = true,
                ExtraValues = xml.ToString()
            };
            sm.Log();
        }
    }
}
