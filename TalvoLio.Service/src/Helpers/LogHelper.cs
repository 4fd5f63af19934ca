/*
 * Logs how long a named action took for a portal, gated by that portal's renewal configuration.
 * The portal-id overload loads the configuration through DataAccess and delegates, so callers that
 * already hold the configuration can skip the lookup.
 */
using TalvoLio.Data;
using log4net;
using System;

namespace TalvoLio.Service.Helpers
{
    public static class LogHelper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LogHelper));

        public static void LogTimeAction(int portalId, string msisdn, string mesuredAction, DateTime startTime)
        {
            var renewalConfiguration = DataAccess.GetRenewalConfiguration(portalId);
            LogTimeAction(renewalConfiguration, portalId, msisdn, mesuredAction, startTime);
        }

        public static void LogTimeAction(Data.Ping.RenewalConfiguration renewalConfiguration, int portalId, string msisdn, string mesuredAction, DateTime startTime)
        {
            if (renewalConfiguration.LogDuration == false)
            {
                return;
            }

            // Elapsed time is measured against DateTime.Now and truncated to whole milliseconds,
            // so startTime should come from DateTime.Now. A start 1.5 s earlier logs Duration:
            // 1500.
            log.InfoFormat("Duration of {0}: PortalId {1} Msisdn {2} Duration: {3}", mesuredAction, portalId, msisdn, 
                                                                                    (int)((DateTime.Now - startTime).TotalMilliseconds));
        }
    }
}
