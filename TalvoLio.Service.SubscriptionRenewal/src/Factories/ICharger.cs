/*
 * Contract for charging a subscriber transaction, given its subscription, SMS and portal.
 */
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public interface ICharger
    {
        ChargingResponse Charge(Subscription subscription, SubscriberTransaction transaction, Sm sms, PortalExtended portal);
    }
}
