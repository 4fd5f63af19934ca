/*
 * Wires the Rennobex purchase and subscribe flows into the default workflow, both built from the
 * one workflow setting the workflow keeps.
 */
using TalvoLio.Data.Models;
using log4net;

// ReSharper disable once CheckNamespace
namespace TalvoLio.Workflow.Rennobex
{
    using TalvoLio.Data.Models;
    using log4net;
    
    public class Workflow : Default.Workflow
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Workflow));
        public Workflow(IWorkflowSetting workflowSetting)
        {
            this._workflowSetting = workflowSetting;

            this._purchaseMachine = new PurchaseGame(workflowSetting);
            this._subscribePortal = new SubscribePortal(workflowSetting);
        }
    }
}
