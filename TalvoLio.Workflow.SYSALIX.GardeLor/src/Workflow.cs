/*
 * Connects this portal's purchase and subscribe objects to the default workflow using one workflow
 * setting.
 */
namespace TalvoLio.Workflow.SYSALIX.GardeLor
{
    class Workflow : Default.Workflow
    {
        public Workflow(Data.Models.IWorkflowSetting workflowSetting)
        {
            _workflowSetting = workflowSetting;
            _purchaseMachine = new PurchaseGame(workflowSetting);
            _subscribePortal = new SubscribePortal(workflowSetting);
        }
    }
}
