/*
 * Instantiates the type named by the job's SmsNotificationCodeManager parameter through its
 * parameterless constructor; the as cast yields null if it lacks the interface.
 */
using System;
using Quartz;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public static class SmsNotificationCodeManagerFactory
    {
        public static ISmsNotificationCodeManager Create(IJobExecutionContext context)
        {
            var type = Helper.GetType(context, "SmsNotificationCodeManager");
            return Activator.CreateInstance(type) as ISmsNotificationCodeManager;
        }
    }
}
