/*
 * Creates the charger from the type Helper.GetType resolves under "Charger"; a type not
 * implementing ICharger yields null.
 */
namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    using System;
    using Quartz;

    public static class ChargerFactory
    {
        public static ICharger Create(IJobExecutionContext context)
        {
            var type = Helper.GetType(context, "Charger");
            return Activator.CreateInstance(type) as ICharger;
        }
    }
}
