/*
 * Instantiates the retriever from the type resolved under "SubscriptionRetriever" using its
 * parameterless constructor; the as cast yields null on mismatch.
 */
namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    using System;
    using Quartz;

    public static class SubscriptionRetrieverFactory
    {
        public static ISubscriptionRetriever Create(IJobExecutionContext context)
        {
            var type = Helper.GetType(context, "SubscriptionRetriever");
            return Activator.CreateInstance(type) as ISubscriptionRetriever;
        }
    }
}
