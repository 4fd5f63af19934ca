/*
 * Supplies the fixed remark recorded on subscriber transactions for these renewals, marking
 * payment as pending.
 */
using TalvoLio.Service.SubscriptionRenewal.Factories;

namespace TalvoLio.Service.SubscriptionRenewal.Lorrolia
{
    public class SubscriberTransactionRemarkManager : ISubscriberTransactionRemarkManager
    {
        public string Get()
        {
            return "Renewal: Payment request pending";
        }
    }
}
