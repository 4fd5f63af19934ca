/*
 * Sets up the Eltera workflow: the constructor stores the setting and assigns Eltera's
 * PurchaseGame and SubscribePortal, both built from that same setting, to the inherited fields.
 */
using TalvoLio.Data.Models;
using TalvoLio.Workflow.Default;
using log4net;

namespace TalvoLio.Workflow.Eltera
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
