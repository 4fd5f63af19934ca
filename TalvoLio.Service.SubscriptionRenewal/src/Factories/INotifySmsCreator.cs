/*
 * Contract that builds the notification SMS for a subscription from its portal, price,
 * notification code and notification type, with a message manager supplied by the caller.
 */
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Workflow;
using Sm = TalvoLio.Data.Ping.Sm;
using TalvoLio.Data.Enums;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public interface INotifySmsCreator
    {
        Sm Create(
            ISmsMessageManager smsMessageManager,
            Subscription subscription,
            PortalExtended portal,
            Price price,
            string smsNotificationCode,
            NotificationType notificationType);
    }
}
