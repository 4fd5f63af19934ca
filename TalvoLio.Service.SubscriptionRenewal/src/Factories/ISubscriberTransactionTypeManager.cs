/*
 * Contract deciding which subscriber transaction type applies to a subscription; the alias pins
 * the name to the TalvoLio.Data.Enums type.
 */
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public interface ISubscriberTransactionTypeManager
    {
        SubscriberTransactionType GetSubscriberTransactionType(Subscription subscription);
    }
}
