/*
 * This portal's subscription uses the default flow unchanged and only passes the setting on.
 */
using TalvoLio.Data.Models;

namespace TalvoLio.Workflow.SYSALIX.GardeLor
{
    internal class SubscribePortal : Default.SubscribePortal
    {
        public SubscribePortal(IWorkflowSetting setting)
            : base(setting)
        {
        }
    }
}
