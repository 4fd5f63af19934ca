/*
 * Defines an application exception that carries a subscription ID, so a handler can tell which
 * subscription a renewal error concerns. Constructors come in pairs, one taking a Subscription and
 * reading its ID and one taking the ID directly. Each pair offers the bare ID, a message, a
 * message with an inner exception, or an inner exception alone.
 */
using System;
using TalvoLio.Data.Ping;

namespace TalvoLio.Service.SubscriptionRenewal.Exceptions
{
    public class SubscriptionRenewalException : ApplicationException
    {
        /// <summary>
        /// Reads subscription.ID at once, so passing a null subscription throws
        /// NullReferenceException instead of building this exception.
        /// </summary>
        public SubscriptionRenewalException(Subscription subscription)
        {
            SubscriptionId = subscription.ID;
        }

        public SubscriptionRenewalException(int subscriptionId)
        {
            SubscriptionId = subscriptionId;
        }

        public SubscriptionRenewalException(Subscription subscription, string message)
            : base(message)
        {
            SubscriptionId = subscription.ID;
        }

        public SubscriptionRenewalException(int subscriptionId, string message)
            : base(message)
        {
            SubscriptionId = subscriptionId;
        }

        public SubscriptionRenewalException(Subscription subscription, string message, Exception innerException)
            : base(message, innerException)
        {
            SubscriptionId = subscription.ID;
        }

        public SubscriptionRenewalException(int subscriptionId, string message, Exception innerException)
            : base(message, innerException)
        {
            SubscriptionId = subscriptionId;
        }

        /// <summary>
        /// Gives the base an empty message, so Message is empty and the cause is only visible
        /// through InnerException.
        /// </summary>
        public SubscriptionRenewalException(Subscription subscription, Exception innerException)
            : base(string.Empty, innerException)
        {
            SubscriptionId = subscription.ID;
        }

        public SubscriptionRenewalException(int subscriptionId, Exception innerException)
            : base(string.Empty, innerException)
        {
            SubscriptionId = subscriptionId;
        }

        /// <summary>
        /// The public setter lets the reported ID be changed after construction.
        /// </summary>
        public int SubscriptionId { get; set; }
    }
}
