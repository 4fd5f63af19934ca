/*
 * Contract yielding the SMS notification code for a portal.
 */
using TalvoLio.Data.Models;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public interface ISmsNotificationCodeManager
    {
        string Get(PortalExtended portal);
    }
}
