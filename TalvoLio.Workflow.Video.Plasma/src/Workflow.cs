/*
 * Sets up this portal's workflow by storing its settings and plugging a PurchaseGame purchase
 * machine and the Subscribe step into the base workflow.
 */
using TalvoLio.Data.Models;
using TalvoLio.Workflow.Default;

namespace TalvoLio.Workflow.Video.Plasma
{
	internal class Workflow : Default.Workflow
	{
		public Workflow(IWorkflowSetting workflowSetting)
		{
			_workflowSetting = workflowSetting;

			_purchaseMachine = new PurchaseGame(workflowSetting);
			_subscribePortal = new Subscribe(workflowSetting);
		}
	}
}
