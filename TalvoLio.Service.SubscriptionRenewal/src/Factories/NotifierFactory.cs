/*
 * Creates the notifier from the type resolved under "Notifier"; a type not implementing INotifier
 * yields null.
 */
namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    using System;
    using Quartz;

    public static class NotifierFactory
    {
        public static INotifier Create(IJobExecutionContext context)
        {
            var type = Helper.GetType(context, "Notifier");
            return Activator.CreateInstance(type) as INotifier;
        }
    }
}
