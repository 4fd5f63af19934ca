/*
 * Sets up this portal's workflow by storing its setting and creating the local purchase machine
 * and a subscription handler.
 */
using log4net;

namespace TalvoLio.Workflow.FenraVia
{
    public class Workflow : Default.Workflow
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Workflow));

        public Workflow(Data.Models.IWorkflowSetting workflowSetting)
        {
            _workflowSetting = workflowSetting;
            _purchaseMachine = new PurchaseGame(workflowSetting);
            _subscribePortal = new SubscribePortal(workflowSetting);
        }
    }
}
