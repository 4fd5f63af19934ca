/*
 * Resolves a Type from the name stored under a key in the Quartz job's parameters, for the
 * factories to instantiate. It throws ApplicationException when the parameter is blank or names no
 * loadable type.
 */
using System;
using Quartz;

namespace TalvoLio.Service.SubscriptionRenewal.Factories
{
    public static class Helper
    {
        public static Type GetType(IJobExecutionContext context, string key)
        {
            var name = context.GetParameter(key);
            if (string.IsNullOrWhiteSpace(name))
                throw new ApplicationException(string.Format("Unable to retrieve configuration [{0}].", key));

            // Type.GetType returns null instead of throwing, and an unqualified name resolves only
            // within the calling assembly or core library.
            var type = Type.GetType(name);
            if (type == null)
                throw new ApplicationException(string.Format("Unable to get type object from name [{0}].", name));

            return type;
        } 
    }
}
