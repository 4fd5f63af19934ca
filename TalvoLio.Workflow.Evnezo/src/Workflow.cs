/*
 * Configures the workflow by storing this setting and building the purchase and subscribe-portal
 * handlers from that same setting.
 */
using TalvoLio.Data.Models;

namespace TalvoLio.Workflow.Evnezo
{
    public class Workflow : Default.Workflow
    {
        public Workflow(IWorkflowSetting workflowSetting)
        {
            _workflowSetting = workflowSetting;
            _purchaseMachine = new PurchaseGame(workflowSetting);
            _subscribePortal = new SubscribePortal(workflowSetting);
        }
    }
}
