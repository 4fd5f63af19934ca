/*
 * Simulates a charging backend that answers every request with the fixed ID "100011". SendMT, the
 * notification SMS and the ICharger Charge method share one helper. Unlike the balance variant, a
 * zero amount still gets this ID and never success.
 */
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using ChargingResponse = TalvoLio.Data.Models.ChargingResponse;
using IWorkflowSetting = TalvoLio.Data.Models.IWorkflowSetting;
using ISms = TalvoLio.Data.Models.ISms;
using PortalExtended = TalvoLio.Data.Models.PortalExtended;

namespace TalvoLio.Service.Charging.Debug
{
    public class UndefinedSendMTAPI : DebugSendMTAPI, ICharger
    {
        /// <summary>
        /// Passes a null portal to the base constructor, which logs the warning anyway.
        /// </summary>
        public UndefinedSendMTAPI()
            : base(null)
        {
        }

        public UndefinedSendMTAPI(IWorkflowSetting portal)
            : base(portal)
        {
        }

        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, TalvoLio.Data.Enums.ChargingAction chargingAction, string billServiceID)
        {
            return HardCodedUndefinedCharging(amount, billServiceID);
        }

        /// <summary>
        /// A notification SMS is free and has no bill service ID, so it answers as SendMT does for
        /// amount 0: the undefined error.
        /// </summary>
        public override ChargingResponse SendNotificationSms(ISms sms, IWorkflowSetting portal)
        {
            return HardCodedUndefinedCharging(0, "");
        }

        public ChargingResponse Charge(Subscription subscription, SubscriberTransaction transaction, Sm sms, PortalExtended portal)
        {
            // Dereferences the transaction to read its Amount, so a null transaction throws before
            // any response is built.
            return HardCodedUndefinedCharging(transaction.Amount, "");
        }

        /// <summary>
        /// The amount and bill service ID change only the description text, never the ID.
        /// </summary>
        private static ChargingResponse HardCodedUndefinedCharging(decimal amount, string billServiceID)
        {
            var description =
                $@"SendMT HardCoded Undefined billservice ID [{billServiceID}] Charging amount {amount}";
            return new ChargingResponse
            {
                ID = "100011",
                Description = description
            };
        }
    }
}
