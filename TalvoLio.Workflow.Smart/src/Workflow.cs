/*
 * Extends the default workflow, changing only what its constructor sets: the workflow setting and
 * the purchase and subscription objects built from it.
 */
namespace TalvoLio.Workflow.Smart
{
    using TalvoLio.Data;
    using TalvoLio.Data.Models;
    using TalvoLio.Data.Ping;
    using TalvoLio.Data.Enums;
    using TalvoLio.Data.Lib;
    using TalvoLio.Service.Sms.Smart;
    using TalvoLio.Workflow.Smart;

    public class Workflow : TalvoLio.Workflow.Default.Workflow
    {
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Workflow));

        public Workflow(IWorkflowSetting workflowSetting)
        {
            _workflowSetting = workflowSetting;
            // Both helpers are built from the same setting passed in.
            _purchaseMachine = new PurchaseGame(workflowSetting);
            _subscribePortal = new SubscribePortal(workflowSetting);
        }
    }
}
