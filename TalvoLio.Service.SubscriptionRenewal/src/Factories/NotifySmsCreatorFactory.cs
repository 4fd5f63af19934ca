/*
 * Instantiates the reminder SMS creator from the type Helper.GetType resolves under
 * "NotifySmsCreator"; the as cast yields null on mismatch.
 */
namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    using System;
    using Quartz;

    public static class NotifySmsCreatorFactory
    {
        public static INotifySmsCreator Create(IJobExecutionContext context)
        {
            var type = Helper.GetType(context, "NotifySmsCreator");
            return Activator.CreateInstance(type) as INotifySmsCreator;
        }
    }
}
