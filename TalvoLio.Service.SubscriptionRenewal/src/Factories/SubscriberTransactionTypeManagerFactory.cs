/*
 * Instantiates the type named by the job's SubscriberTransactionTypeManager parameter through its
 * parameterless constructor; the as cast yields null if it lacks the interface.
 */
using System;
using Quartz;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public static class SubscriberTransactionTypeManagerFactory
    {
        public static ISubscriberTransactionTypeManager Create(IJobExecutionContext context)
        {
            var type = Helper.GetType(context, "SubscriberTransactionTypeManager");
            return Activator.CreateInstance(type) as ISubscriberTransactionTypeManager;
        }
    }
}
