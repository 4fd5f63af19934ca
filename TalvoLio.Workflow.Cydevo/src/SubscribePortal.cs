/*
 * Changes how a new subscription is charged for this portal. WAP sign-ups keep the base charging.
 * Any other method only records and sends an MT message with a zero amount. It then reports the
 * carrier's own charging outcome, read from the extra values, as the charging response.
 */
using System;
using System.Xml.Linq;
using log4net;

using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using TalvoLio.Service.Sms.MO;

namespace TalvoLio.Workflow.Cydevo
{
    public class SubscribePortal : Default.SubscribePortal
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(SubscribePortal));

        #region Constructors

        public SubscribePortal(IWorkflowSetting setting)
            : base(setting)
        {
        }

        #endregion Constructors

        #region "Override"

        protected override Tuple<ChargingResponse, ISms> ChargeUserToActivateSubscriptionIfChargeNeeded(string msisdn, string message, decimal amount,
            int subscriberTransactionID, ISmsMessageManager smsMessageManager, string smsType, XElement extraValuesXElem, SubscriptionMethod subscriptionMethod,
            SubscriptionType subType, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {

            if (subscriptionMethod == SubscriptionMethod.Wap)
            {
                return base.ChargeUserToActivateSubscriptionIfChargeNeeded(msisdn, message,
                amount, subscriberTransactionID, smsMessageManager, smsType, extraValuesXElem, subscriptionMethod,
                subType, hardCodedChargingCode);
            }
            else
            {
                // The amount is 0 because, as the Description below states, the charge already
                // happened on the carrier side. The true flag and the renewal keyword are passed
                // straight to the MT.
                SaveSmsInDbAndSendMT(_portal, ChargingAction.Charge, message, msisdn, 0, extraValuesXElem, subscriberTransactionID, smsType,
                      _portal.RenewalServiceKeyword,true,HardCodedChargingCode.None);

                // This value is read after the MT step. A missing element becomes Unknown, and
                // only Yes maps to ID "0"; every other status maps to "100000".
                string isSuccessfullyCharged = (string)extraValuesXElem.Element("IsSuccessfullyCharged");

                var chargedStatus = isSuccessfullyCharged == null ? ChargedStatus.Unknown : MelveLioHelper.ParseEnum<ChargedStatus>(isSuccessfullyCharged);

                ChargingResponse chargingResponse = new ChargingResponse
                {
                    ID = chargedStatus == ChargedStatus.Yes ? "0" : "100000",
                    Description =
                        "MO Subscription - no charging required, already charged in Cydevo system"
                };

                // No SMS object is returned with this response.
                return new Tuple<ChargingResponse, ISms>(chargingResponse, null);
            }
        }
        #endregion
    }
}
