/*
 * Instantiates the type Helper.GetType resolves under "CreditIncrement"; the as cast yields null
 * for a non-ICreditIncrement type.
 */
using System;
using Quartz;
namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public static class CreditIncrementFactory
    {
        public static ICreditIncrement Create(IJobExecutionContext context)
        {
            var type = Helper.GetType(context, "CreditIncrement");
            return Activator.CreateInstance(type) as ICreditIncrement;
        }
    }
}
