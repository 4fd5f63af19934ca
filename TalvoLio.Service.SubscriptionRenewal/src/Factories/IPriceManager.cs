/*
 * Contract choosing a renewal price from a subscription type's price list, the transaction type
 * and the execution date. The ref flag lets an implementation tell the caller to withhold credits.
 */
using System;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public interface IPriceManager
    {
        Price GetPrice(
            System.Collections.Generic.IEnumerable<SubscriptionTypePrice> prices, 
            Subscription subscription,
            SubscriberTransactionType subscriberTransactionType,
            DateTime renewalExecutionDate,
            ref bool doNotGiveCredits);
    }
}
