/*
 * Puts the Plasma versions into the default workflow: the constructor stores the setting and
 * builds this namespace's PurchaseGame and SubscribePortal from it.
 */
using TalvoLio.Data.Models;
namespace TalvoLio.Workflow.QUARETRA.Plasma
{
    public class Workflow : Default.Workflow
    {        
        public Workflow(IWorkflowSetting workflowSetting)
        {
            this._workflowSetting = workflowSetting;            
            this._purchaseMachine = new PurchaseGame(workflowSetting);
            this._subscribePortal = new SubscribePortal(workflowSetting);
        }
    }
}
