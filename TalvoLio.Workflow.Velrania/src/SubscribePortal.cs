/*
 * Changes how the default subscribe flow charges a user when they activate a subscription. With
 * the default subscription method, the base charging runs unchanged. With any other method, no
 * charge is made here: the message is saved and sent with no charging action and a zero amount.
 * The outcome is then read from an IsSuccessfullyCharged element in the extra values.
 */
using System;
using System.Xml.Linq;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using TalvoLio.Service.Sms.MO;
using TalvoLio.Workflow.Default;
using log4net;
using ChargingAction = TalvoLio.Data.Enums.ChargingAction;

namespace TalvoLio.Workflow.Velrania
{
    public class SubscribePortal : Default.SubscribePortal
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SubscribePortal));
        public SubscribePortal(IWorkflowSetting setting)
            : base(setting)
        {
            
        }

        protected override Tuple<ChargingResponse, ISms> ChargeUserToActivateSubscriptionIfChargeNeeded(string msisdn,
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
            // Falls back to normal charging for the enum's zero value.
            if (subscriptionMethod == default(SubscriptionMethod))
            {
                return base.ChargeUserToActivateSubscriptionIfChargeNeeded(msisdn, message, amount, subscriberTransactionID,
                    smsMessageManager, smsType, extraValuesXElem, subscriptionMethod, subType, hardCodedChargingCode);
            }

            // Passes amount 0 and ChargingAction.None, so sending the message bills nothing; only
            // the SMS from the returned tuple is used.
            var tuple = SaveSmsInDbAndSendMT(_portal,
                ChargingAction.None,
                message,
                msisdn,
                0,
                extraValuesXElem,
                subscriberTransactionID,
                smsType,
                _portal.RenewalServiceKeyword,
                deliverMessageToUser: true,
                hardCodedChargingCode: HardCodedChargingCode.None);

            var sms = tuple.Item2;
            // The explicit string cast yields null when the element is missing, so a missing
            // element and a null extraValuesXElem both end as NotCharged.
            var isSuccessfullyCharged = extraValuesXElem != null
                ? (string)extraValuesXElem.Element("IsSuccessfullyCharged")
                : null;

            var result = isSuccessfullyCharged == null
                ? ChargedStatus.NotCharged
                : MelveLioHelper.ParseEnum<ChargedStatus>(isSuccessfullyCharged);
            // For example, an element holding "Charged" gives ID "0"; a missing element gives
            // NotCharged and ID "100000".
            var chargingResult = new ChargingResponse
            {
                ID = (result == ChargedStatus.Charged) ? "0" : "100000",
                Description = "MO Subscription - no charging required, already charged in Cydevo system"
            };

            return new Tuple<ChargingResponse, ISms>(chargingResult, sms);
        }
    }
}
