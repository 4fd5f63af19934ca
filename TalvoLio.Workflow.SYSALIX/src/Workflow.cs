/*
 * Sets up this portal's workflow, replacing the inherited purchase and subscription components
 * with this namespace's versions built from the same setting.
 */
using TalvoLio.Data;

namespace TalvoLio.Workflow.SYSALIX
{
    public class Workflow : Default.Workflow
    {                        
        public Workflow(TalvoLio.Data.Models.IWorkflowSetting setting)
        {
            _workflowSetting = setting;
            _purchaseMachine = new PurchaseGame(setting);
            _subscribePortal = new SubscribePortal(setting);
        }

    }
}
