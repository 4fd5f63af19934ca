/*
 * Common base for the fake chargers, which logs an error-level warning each time any subclass
 * instance is constructed.
 */
using TalvoLio.Data.Models;
using log4net;

namespace TalvoLio.Service.Charging.Debug
{
    public abstract class DebugSendMTAPI : SendMTAPIBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DebugSendMTAPI));

        public DebugSendMTAPI(IWorkflowSetting portal) : base(portal)
        {
            log.Error(@"Warning: Charging is Deactivated. This should not be used in Production");
        }
    }
}
