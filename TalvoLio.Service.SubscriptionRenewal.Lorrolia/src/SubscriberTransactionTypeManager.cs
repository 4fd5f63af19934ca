/*
 * Picks the transaction type that a renewal charge is recorded under. It reads the subscription's
 * stored status through DataAccess rather than from the status field on the object.
 */
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using TalvoLio.Service.SubscriptionRenewal.Factories;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;

namespace TalvoLio.Service.SubscriptionRenewal.Lorrolia
{
    public class SubscriberTransactionTypeManager : ISubscriberTransactionTypeManager
    {
        public SubscriberTransactionType GetSubscriberTransactionType(Subscription subscription)
        {
            // Only a subscription in Pending status is renewed as RenewFWF; every other status
            // renews normally.
            if (DataAccess.GetSubscriptionStatus(subscription) != SubscriptionStatus.Pending)
            { 
                return SubscriberTransactionType.RenewSubscription;
            }
            else
            {
                // In the charging response code, a FirstWeekFree subscription whose charge fails
                // for lack of funds is set to Pending, or to Suspended on portal 19. Its later
                // renewals therefore come here.
                return SubscriberTransactionType.RenewFWF;
            }
        }
    }
}
