/*
 * Video subscription portal that only forwards its setting to the default base.
 */
using TalvoLio.Data.Models;
using TalvoLio.Workflow.Default;

namespace TalvoLio.Workflow.Video
{
    class SubscribePortal : Default.SubscribePortal
    {
        public SubscribePortal(IWorkflowSetting setting) : base(setting) { }
    }
}
