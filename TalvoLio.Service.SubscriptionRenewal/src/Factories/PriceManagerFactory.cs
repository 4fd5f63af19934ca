/*
 * Creates the price manager from the type resolved under "PriceManager"; a type not implementing
 * IPriceManager yields null.
 */
namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    using System;
    using Quartz;

    public static class PriceManagerFactory
    {
        public static IPriceManager Create(IJobExecutionContext context)
        {
            var type = Helper.GetType(context, "PriceManager");
            return Activator.CreateInstance(type) as IPriceManager;
        }
    }
}
