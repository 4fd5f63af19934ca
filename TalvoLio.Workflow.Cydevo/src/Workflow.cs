/*
 * Sets up this portal's workflow from its settings: purchases use the generic
 * Default.PurchaseGame, while subscriptions use this namespace's SubscribePortal.
 */
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using TalvoLio.Service.Sms.MO;
using log4net;

using TalvoLio.Data.Models;

namespace TalvoLio.Workflow.Cydevo
{
    public class Workflow : Default.Workflow
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Workflow));

        #region Constructors

        public Workflow(IWorkflowSetting workflowSetting)
        {
            _workflowSetting = workflowSetting;
            _purchaseMachine = new Default.PurchaseGame(workflowSetting);
            _subscribePortal = new SubscribePortal(workflowSetting);
        }

        #endregion
    }
}
