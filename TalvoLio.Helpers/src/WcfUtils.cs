/*
 * Reads the caller's IP address from a WCF message's incoming properties. It returns an empty
 * string for a null context or any failure.
 */
using log4net;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace TalvoLio.Helpers
{
    public class WcfUtils
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(WcfUtils));

        public static string GetIpAddress(OperationContext context)
        {            
            if (context == null)
                return "";

            try
            {
                MessageProperties prop = context.IncomingMessageProperties;
                // The as cast gives null when the property is missing, so the next line throws.
                // The catch logs that and returns "".
                RemoteEndpointMessageProperty endpointLoadBalancer = prop[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
                return endpointLoadBalancer.Address;
            }
            catch(Exception ex)
            {
                Log.ErrorFormat("Failed to retrieve IP address: {0}", ex);
                return "";
            }
        }

    }
}
