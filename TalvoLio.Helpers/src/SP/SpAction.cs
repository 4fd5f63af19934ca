/*
 * Base class for point-reward actions. It stores the portal, MSISDN, action type and date, and
 * reads the portal's points flag once at construction so subclasses can test SpEnabled without
 * another lookup.
 */
using TalvoLio.Data;
using TalvoLio.Data.Models;

namespace TalvoLio.Helpers.SP
{
    public class SpAction
    {
        protected int PortalId;
        protected string Msisdn;
        protected SPActionType SpActionType;

        protected bool SpEnabled;

        protected System.DateTime ActionDate;

        /// <summary>
        /// Without an explicit date, the action is stamped with the current local time.
        /// </summary>
        public SpAction(SPActionType spActionType, int portalId, string msisdn) : this(spActionType, portalId, msisdn, System.DateTime.Now) { }

        public SpAction(SPActionType spActionType, int portalId, string msisdn, System.DateTime actionDate)
        {
            this.PortalId = portalId;
            this.Msisdn = msisdn;
            this.SpActionType = spActionType;
            this.ActionDate = actionDate;

            PortalExtended portal = DataAccess.GetPortal(portalId);

            SpEnabled = portal.PointEnabled;
        }
    }
}
