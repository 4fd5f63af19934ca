/*
 * Sets up the Telderia workflow on top of the default workflow by storing the portal setting and
 * creating the purchase and subscribe handlers from it.
 */
using log4net;
using TalvoLio.Data.Models;
using TalvoLio.Workflow.Default;

namespace TalvoLio.Workflow.Telderia
{
    public class Workflow : TalvoLio.Workflow.Default.Workflow
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Workflow));

        public Workflow(IWorkflowSetting workflowSetting)
        {
            _workflowSetting = workflowSetting;
            _purchaseMachine = new PurchaseGame(workflowSetting);
            _subscribePortal = new SubscribePortal(workflowSetting);
        }
    }
}
