/*
 * Velrania workflow: reuses the default workflow but plugs in this portal's SubscribePortal, so MO
 * subscriptions skip charging, and a PurchaseGame built from the same setting.
 */
namespace TalvoLio.Workflow.Velrania
{
    using System.Net.Mail;
    using System.Net.Mime;
    using System.Web;
    using Data.Enums;
    using Data.Interfaces;
    using Data.Models;
    using Default;
    using TalvoLio.Helpers;
    using log4net;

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
