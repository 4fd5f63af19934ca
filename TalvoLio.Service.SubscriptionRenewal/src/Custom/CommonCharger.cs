/*
 * Charges a renewal by building a ChargeService for the portal and sending an MT message that
 * reserves the transaction amount under the portal's renewal keyword.
 */
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using TalvoLio.Service.Charging;

namespace TalvoLio.Service.SubscriptionRenewal.Custom
{
    public class CommonCharger : ICharger
    {
        public ChargingResponse Charge(Subscription subscription, SubscriberTransaction transaction, Sm sms, PortalExtended portal)
        {
            // Passes the default value of HardCodedChargingCode rather than any specific code.
            var service = new ChargeService(portal, default(HardCodedChargingCode));
            var response = service.SendMT(portal, sms, transaction.Amount, ChargingAction.Reserve, portal.RenewalServiceKeyword);
            return response;
        }
    }
}
