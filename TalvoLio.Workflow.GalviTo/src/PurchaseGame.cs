/*
 * Reuses the default purchase-game workflow unchanged, passing the workflow setting straight to
 * its base constructor.
 */
using TalvoLio.Data.Models;
using TalvoLio.Workflow.Default;

namespace TalvoLio.Workflow.GalviTo
{
    internal class PurchaseGame : TalvoLio.Workflow.Default.PurchaseGame
    {
        public PurchaseGame(IWorkflowSetting setting)
            : base(setting)
        {
        }
    }
}
