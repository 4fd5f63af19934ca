/*
 * Simulates a charging backend that accepts every request. SendMT, the free notification SMS and
 * the ICharger Charge method all return response ID "0" whatever the amount, even a zero or
 * negative one. Each response description records the bill service ID and the amount.
 */
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using ChargingResponse = TalvoLio.Data.Models.ChargingResponse;
using IWorkflowSetting = TalvoLio.Data.Models.IWorkflowSetting;
using ISms = TalvoLio.Data.Models.ISms;
using PortalExtended = TalvoLio.Data.Models.PortalExtended;

namespace TalvoLio.Service.Charging.Debug
{
    public class SuccessSendMTAPI : DebugSendMTAPI, ICharger
    {
        /// <summary>
        /// Passes a null portal to the base, which still logs its warning.
        /// </summary>
        public SuccessSendMTAPI()
            : base(null)
        {
        }

        public SuccessSendMTAPI(IWorkflowSetting portal)
            : base(portal)
        {           
        }

        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, TalvoLio.Data.Enums.ChargingAction chargingAction, string billServiceID)
        {
            return HardCodedSuccess(amount, billServiceID);
        }

        /// <summary>
        /// A notification SMS is free and has no bill service ID, so it answers as SendMT does for
        /// amount 0.
        /// </summary>
        public override ChargingResponse SendNotificationSms(ISms sms, IWorkflowSetting portal)
        {
            return HardCodedSuccess(0, "");
        }

        public ChargingResponse Charge(Subscription subscription, SubscriberTransaction transaction, Sm sms, PortalExtended portal)
        {
            // Reads the amount from the transaction, so the transaction must be non-null, and
            // passes an empty bill service ID.
            return HardCodedSuccess(transaction.Amount, "");
        }

        /// <summary>
        /// Static and stateless; the amount and bill service ID only go into the description text.
        /// </summary>
        private static ChargingResponse HardCodedSuccess(decimal amount, string billServiceID)
        {
            var description =
                $@"SendMT HardCoded SUCCESS billservice ID [{billServiceID}] Charging amount {amount}";
            return new ChargingResponse
            {
                ID = "0",
                Description = description
            };
        }
    }
}
