/*
 * Video workflow whose constructor fills the inherited setting, purchase machine and subscription
 * portal, each built from the same workflow setting.
 */
using TalvoLio.Data.Models;
using TalvoLio.Workflow.Default;

namespace TalvoLio.Workflow.Video
{
    class Workflow : Default.Workflow
    {
        public Workflow(IWorkflowSetting workflowSetting)
        {
            _workflowSetting = workflowSetting;
            _purchaseMachine = new PurchaseGame(workflowSetting);
            _subscribePortal = new SubscribePortal(workflowSetting); 
        }
    }
}
