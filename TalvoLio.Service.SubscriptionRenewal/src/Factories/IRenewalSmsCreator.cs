/*
 * Contract building the renewal SMS for a subscription, given the portal, price, the transaction
 * ID it belongs to and the credit increment.
 */
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Workflow;
using Sm = TalvoLio.Data.Ping.Sm;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public interface IRenewalSmsCreator
    {
        Sm Create(
            ISmsMessageManager smsMessageManager,
            Subscription subscription,
            PortalExtended portal,
            Price price,
            int transactionId,
            int creditIncrement);
    }
}
