/*
 * Subscription flow for this portal with no charge at activation and no unsubscribe SMS. Before an
 * unsubscribe, the subscriber is removed at the Rennobex side through RennobexUnsubscribe, unless
 * the operator itself deleted the subscription. The result of that call is what this step returns
 * to the base flow.
 */
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Charging.Specific.WapCharging.Rennobex;
using TalvoLio.Workflow.Default;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using log4net;
using System;
using System.Xml.Linq;

namespace TalvoLio.Workflow.Rennobex
{
    public class SubscribePortal : Default.SubscribePortal
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(SubscribePortal));

        public SubscribePortal(IWorkflowSetting setting):base(setting)
        {
        }

        public override bool ExecuteBeforeUnSubscribeSpecificPart(IWorkflowSetting portal, string msisdn, Subscription subscription, SubscriptionDeletedMethod method)
        {
            // Deletion by the operator skips the outgoing call and reports true.
            if (method == SubscriptionDeletedMethod.DeletedByTelco)
            {
                return true;
            }
            // Whatever RennobexUnsubscribe.Unsubscribe returns for the msisdn is passed back
            // unchanged.
            var result = RennobexUnsubscribe.Unsubscribe(msisdn);
            return result;
        }

        /// <summary>
        /// No first charge.
        /// </summary>
        protected override Tuple<ChargingResponse, ISms> ChargeUserToActivateSubscriptionIfChargeNeeded(string msisdn, string message, decimal amount, int subscriberTransactionID, ISmsMessageManager smsMessageManager, string smsType, XElement extraValuesXElem, SubscriptionMethod subscriptionMethod, SubscriptionType subType, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            // The response id is "0" only when the hard-coded code is Success, and "100000" for
            // any other value, including the default None. No SMS is returned.
            var chargingResponse = new ChargingResponse() { ID = hardCodedChargingCode == HardCodedChargingCode.Success ? "0" : "100000" };
            Sm messageToBeSent = null;
            return new Tuple<ChargingResponse, ISms>(chargingResponse, messageToBeSent);
        }

        // ReSharper disable once InconsistentNaming
        public override ISms SendUnsubscribeNotification(PortalExtended portal, string msisdn, SubscriptionDeletedMethod method, XElement extraValuesXElem, SubscriberTransaction transaction, HardCodedChargingCode hardCodedChargingCode)
        {
            // Returns null, so no unsubscribe SMS is produced.
            return null;
        }
    }
}
