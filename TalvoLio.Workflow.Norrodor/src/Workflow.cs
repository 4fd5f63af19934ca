/*
 * Builds a workflow on the default one, using the default game purchase and a SubscribePortal,
 * both from the same setting object.
 */
namespace TalvoLio.Workflow.Norrodor
{
    using log4net;

    using TalvoLio.Data.Models;

    using Default = TalvoLio.Workflow.Default;
    using TalvoLio.Service.Sms.Viettel;

    public class Workflow : Default.Workflow
    {
        #region Constructors (1) 

        public Workflow(IWorkflowSetting workflowSetting )
        {
            this._workflowSetting = workflowSetting;
            // Purchases use the default game purchase logic.
            this._purchaseMachine = new Default.PurchaseGame(workflowSetting);
            this._subscribePortal = new SubscribePortal( workflowSetting );
        }

        #endregion Constructors 

        #region Fields (1) 

        /// <summary>
        /// Logger named after this type and shared by every instance.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger( typeof( Workflow ) );

        #endregion Fields 

    }
}
