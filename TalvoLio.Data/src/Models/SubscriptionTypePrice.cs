/*
 * Holds a subscription type together with its price as plain data.
 */
namespace TalvoLio.Data.Models
{
    public class SubscriptionTypePrice
    {
        public Enums.SubscriptionType SubscriptionType { get; set; }
        public Price Price { get; set; }
    }

}
