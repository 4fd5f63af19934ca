/*
 * Snapshots portal display settings (ID, theme, title, one-click subscribe switch) from the
 * workflow setting when the session is created.
 */
namespace TalvoLio.Web.Helpers
{
    using System;
    using TalvoLio.Data.Models;
    
    [Serializable]
    public class PortalSession
    {
        public PortalSession(IWorkflowSetting portal)
        {
            PortalId = portal.ID;

            // The extra fields are copied only for the exact PortalExtended type. Otherwise they
            // stay null or false.
            if (portal.GetType() == typeof(PortalExtended))
            {
                var portalEx = portal as PortalExtended;
                ThemeName = portalEx.Theme;
                Title = portalEx.Title;
                // An unset database value defaults to deactivated (true).
                DeactivateOneClickSubscribe = portalEx.DeactivateOneClickSubscribe ?? true;
            }
        }

        public int PortalId { get; private set; }

        public string ThemeName { get; private set; }

        public string Title { get; private set; }

        public bool DeactivateOneClickSubscribe { get; private set; }
    }
}
