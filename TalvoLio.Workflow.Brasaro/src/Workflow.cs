/*
 * Specialises the default workflow by plugging in its own purchase and subscribe-portal
 * components, both built from the same workflow setting.
 */
using System.Web.Configuration;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using TalvoLio.Workflow.Default;
using log4net;
using TalvoLio.Data.Models;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;

namespace TalvoLio.Workflow.Brasaro
{
    public class Workflow : TalvoLio.Workflow.Default.Workflow
    {
        public Workflow(IWorkflowSetting workflowSetting)
        {
            // The parameterless base constructor runs before this body, so these assignments come
            // after anything it sets.
            _workflowSetting = workflowSetting;
            _purchaseMachine = new PurchaseGame(workflowSetting);

            _subscribePortal = new SubscribePortal(workflowSetting);
        }
    }
}
