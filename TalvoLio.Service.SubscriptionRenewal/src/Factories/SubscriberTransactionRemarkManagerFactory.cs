/*
 * Creates the transaction remark manager from the type Helper.GetType resolves under
 * "SubscriberTransactionRemarkManager"; a type not implementing the interface yields null.
 */
namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    using System;
    using Quartz;

    public static class SubscriberTransactionRemarkManagerFactory
    {
        public static ISubscriberTransactionRemarkManager Create(IJobExecutionContext context)
        {
            var type = Helper.GetType(context, "SubscriberTransactionRemarkManager");
            return Activator.CreateInstance(type) as ISubscriberTransactionRemarkManager;
        }
    }
}
