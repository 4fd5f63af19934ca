/*
 * Instantiates the renewal SMS creator from the type Helper.GetType resolves under
 * "RenewalSmsCreator"; the as cast yields null on mismatch.
 */
namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    using System;
    using Quartz;

    public static class RenewalSmsCreatorFactory
    {
        public static IRenewalSmsCreator Create(IJobExecutionContext context)
        {
            var type = Helper.GetType(context, "RenewalSmsCreator");
            return Activator.CreateInstance(type) as IRenewalSmsCreator;
        }
    }
}
