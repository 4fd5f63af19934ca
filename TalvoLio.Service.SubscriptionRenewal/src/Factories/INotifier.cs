/*
 * Contract for sending an SMS through a portal and returning the notify response.
 */
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Models;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public interface INotifier
    {
        NotifyResponse Notify(Sm sms, PortalExtended portal);
    }
}
