/*
 * Instantiates the type named by the job's NotifyResponseProcessor parameter through its
 * parameterless constructor; the as cast yields null if it lacks the interface.
 */
using System;
using Quartz;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public static class NotifyResponseProcessorFactory
    {
        public static INotifyResponseProcessor Create(IJobExecutionContext context)
        {
            var type = Helper.GetType(context, "NotifyResponseProcessor");
            return Activator.CreateInstance(type) as INotifyResponseProcessor;
        }
    }
}
