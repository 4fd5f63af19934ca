/*
 * Sets up the Belverex workflow by keeping the given setting and building the purchase and
 * portal-subscription handlers from that same setting.
 */
using log4net;
using TalvoLio.Core;
using TalvoLio.Data.Models;
using TalvoLio.Workflow.Default;

namespace TalvoLio.Workflow.Belverex
{
    public class Workflow : TalvoLio.Workflow.Default.Workflow
    {
        public Workflow(IWorkflowSetting workflowSetting)
        {
            _workflowSetting = workflowSetting;
            _purchaseMachine = new PurchaseGame(workflowSetting);
            _subscribePortal = new SubscribePortal(workflowSetting);
        }
    }
}
