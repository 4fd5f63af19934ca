/*
 * Builds this portal's workflow by filling the default workflow's setting, purchase and
 * subscription fields, with the GalviTo SubscribePortal and its redirect flow.
 */
using log4net;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;

namespace TalvoLio.Workflow.GalviTo
{
    internal class Workflow : TalvoLio.Workflow.Default.Workflow
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Workflow));
        public Workflow(IWorkflowSetting setting)
        {
            _workflowSetting = setting;
            _purchaseMachine = new PurchaseGame(setting);
            _subscribePortal = new SubscribePortal(setting);
        }
    }
}
