using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public interface ISubscriberTransactionTypeManager
    {
        /// <summary>
        /// Chooses which transaction type a renewal records.
        /// </summary>
        SubscriberTransactionType GetSubscriberTransactionType(Subscription subscription);
    }
}
