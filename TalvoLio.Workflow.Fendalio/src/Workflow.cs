/*
 * Fendalio variant of the default workflow: the constructor stores the setting and plugs in this
 * module's purchase and subscription handlers.
 */
using TalvoLio.Data.Models;
using log4net;

namespace TalvoLio.Workflow.Fendalio
{
    public class Workflow : Default.Workflow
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
