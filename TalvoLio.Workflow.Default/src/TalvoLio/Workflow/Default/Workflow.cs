/*
 * Holds a workflow setting together with a purchase machine and a subscription machine built from
 * it. Both machines are exposed through settable properties, so callers can swap in other
 * implementations.
 */
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Service;
using TalvoLio.Helpers;
using TalvoLio.Data.Enums;
using log4net;
using TalvoLio.Service.Charging;
using TalvoLio.Data.Ping;

namespace TalvoLio.Workflow.Default
{
	public class Workflow : IWorkflow
	{
		protected IWorkflowSetting _workflowSetting;
		protected IPurchaseGame _purchaseMachine;
		protected ISubscribePortal _subscribePortal;
		private static readonly ILog log = LogManager.GetLogger(typeof(Workflow));

		/// <summary>
		/// Leaves the setting and both machines null, so a derived class must assign them before
		/// use.
		/// </summary>
		protected Workflow(){}

		public Workflow(IWorkflowSetting workflowSetting)
		{
			_workflowSetting = workflowSetting;
			// Both machines receive the same setting instance that the workflow keeps.
			_purchaseMachine = new PurchaseGame( workflowSetting );
			_subscribePortal = new SubscribePortal( workflowSetting);
		}

		public IPurchaseGame PurchaseGameMachine
		{
			get
			{
				return _purchaseMachine;
			}
			set
			{
				_purchaseMachine = value;
			}
		}

		public ISubscribePortal SubscribePortalMachine
		{
			get
			{
				return _subscribePortal;
			}
			set
			{
				_subscribePortal = value;
			}
		}
	}
}
