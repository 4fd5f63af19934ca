/*
 * Creates the response processor from the type Helper.GetType resolves under
 * "ChargingResponseProcessor"; a type not implementing the interface yields null.
 */
namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    using System;
    using Quartz;

    public static class ChargingResponseProcessorFactory
    {
        public static IChargingResponseProcessor Create(IJobExecutionContext context)
        {
            var type = Helper.GetType(context, "ChargingResponseProcessor");
            return Activator.CreateInstance(type) as IChargingResponseProcessor;
        }
    }
}
