/*
 * Overrides subscription activation charging so that no charge is made: every call returns a
 * response with ID "0", an empty description and no SMS.
 */
using System;
using System.Xml.Linq;
using TalvoLio.Data.Models;
using TalvoLio.Data.Enums;
using log4net;

namespace TalvoLio.Workflow.SYSALIX
{
    public class SubscribePortal : Default.SubscribePortal
    {
        public SubscribePortal(IWorkflowSetting setting) : base(setting) { }

        protected override Tuple<ChargingResponse, ISms> ChargeUserToActivateSubscriptionIfChargeNeeded(string msisdn, string message,
          decimal amount, int subscriberTransactionID, ISmsMessageManager smsMessageManager, string smsType, XElement extraValuesXElem, SubscriptionMethod subscriptionMethod, SubscriptionType subType, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            // The amount, message and all other arguments are ignored. The second item of the
            // returned tuple is always null.
            ChargingResponse response = new ChargingResponse();
            response.ID = "0";
            response.Description = "";
            return new Tuple<ChargingResponse, ISms>(response, null);
        }
    }
}
