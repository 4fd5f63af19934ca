/*
 * Sends a renewal notification SMS for a portal through a ChargeService built with the undefined
 * hard-coded charging code. It returns a success response with ID "0" whenever SendNotificationSms
 * returns without throwing.
 */
using Common.Logging;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Charging;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using TalvoLio.Service.SubscriptionRenewal.Models;

namespace TalvoLio.Service.SubscriptionRenewal.Lorrolia
{
    public class Notifier : INotifier
    {
        private static readonly ILog log = LogManager.GetLogger<Notifier>();

        public NotifyResponse Notify(Sm sms, PortalExtended portal)
        {
            var service = new ChargeService(portal, Data.Enums.HardCodedChargingCode.Undefined);
            service.SendNotificationSms(sms, portal);
            return new NotifyResponse
                       {
                           ID = "0",
                           Description = "Success"
                       };
        }
    }
}
