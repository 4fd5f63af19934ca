/*
 * Simulates a charging backend that refuses any nonzero amount as insufficient balance and accepts
 * a zero amount. SendMT, the notification path and the ICharger Charge method all pass into one
 * static helper, so each entry point gives the same answer for the same amount. Only the amount
 * and the bill service ID reach the result, and the overrides shown never call the base class.
 */
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using ChargingResponse = TalvoLio.Data.Models.ChargingResponse;
using IWorkflowSetting = TalvoLio.Data.Models.IWorkflowSetting;
using ISms = TalvoLio.Data.Models.ISms;
using PortalExtended = TalvoLio.Data.Models.PortalExtended;

namespace TalvoLio.Service.Charging.Debug
{
    public class BalanceNotEnoughSendMTAPI : DebugSendMTAPI, ICharger
    {
        /// <summary>
        /// Passes a null portal to the base, whose constructor still logs the warning.
        /// </summary>
        public BalanceNotEnoughSendMTAPI()
            : base(null)
        {
        }

        public BalanceNotEnoughSendMTAPI(IWorkflowSetting portal)
            : base(portal)
        {
        }

        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, TalvoLio.Data.Enums.ChargingAction chargingAction, string billServiceID)
        {
            return HardCodedBalanceNotEnoughForNotNullAmount(amount, billServiceID);
        }

        /// <summary>
        /// A notification SMS is free and has no bill service ID, so it answers as SendMT does for
        /// amount 0: success.
        /// </summary>
        public override ChargingResponse SendNotificationSms(ISms sms, IWorkflowSetting portal)
        {
            return HardCodedBalanceNotEnoughForNotNullAmount(0, "");
        }

        public ChargingResponse Charge(Subscription subscription, SubscriberTransaction transaction, Sm sms, PortalExtended portal)
        {
            // The transaction must be non-null, because its Amount is read directly; there is no
            // bill service ID here, so the description shows it empty.
            return HardCodedBalanceNotEnoughForNotNullAmount(transaction.Amount, "");
        }

        /// <summary>
        /// Builds a fresh response on each call and keeps no state. Only an amount that is exactly
        /// zero counts as free.
        /// </summary>
        private static ChargingResponse HardCodedBalanceNotEnoughForNotNullAmount(decimal amount, string billServiceID)
        {
            const string balanceNotEnough = "100000";
            const string success = "0";

            // For example, amount 0 gives ID "0", while 0.01 or -5 gives "100000", because only
            // exact equality with zero takes this branch.
            if (amount == 0)
            {                
                var description = $@"HardCoded BALANCE_NOT_ENOUGH But Price = 0, so ID_SUCCESS. billServiceID [{billServiceID}]";
                return new ChargingResponse
                {
                    ID = success,
                    Description = description
                };
            }
            var description1 =
                $@"SendMT HardCoded BALANCE_NOT_ENOUGH billservice ID [{billServiceID}] Charging amount {amount}";
            return new ChargingResponse
            {
                ID = balanceNotEnough,
                Description = description1
            };
        }
    }
}
