/*
 * Gets or creates the TouchPortalSession held in ASP.NET session state under a single key. The
 * overload with a setting creates and stores a new object on first use. The parameterless overload
 * only reads and assumes session state exists.
 */
using System;
using System.Web;
using log4net;
using TalvoLio.Data.Models;

namespace TalvoLio.Web.Helpers
{
    public static class TouchPortalSessionHelper
    {
        private const string SESSION = "SessionObject";
        private static readonly ILog Log = LogManager.GetLogger(typeof(TouchPortalSessionHelper));

        public static TouchPortalSession GetSession(IWorkflowSetting portalSetting) 
        {
            TouchPortalSession sessionObject;
            // When session state is unavailable, the null-conditional makes this branch run. A
            // fresh object is then built on every call and never stored.
            if (HttpContext.Current.Session?[SESSION] == null) 
            {
                // Both memory readings are taken without forcing a collection, so the logged
                // change is approximate and used only for the debug log.
                long memoryBeforeCreation = GC.GetTotalMemory(false);
                sessionObject = new TouchPortalSession(portalSetting);
                long memoryAfterCreation = GC.GetTotalMemory(false);
                long memoryChange = memoryAfterCreation - memoryBeforeCreation;

                Log.DebugFormat("Session object is null. Creating new session object [session-id:{0}, msisdn:{1}, memory before:{2} after:{3} change:{4}", sessionObject.ID, sessionObject.Msisdn, memoryBeforeCreation, memoryAfterCreation, memoryChange);
                if (HttpContext.Current.Session != null) 
                {
                    HttpContext.Current.Session[SESSION] = sessionObject;
                }
            } 
            else
            {
                sessionObject = (TouchPortalSession)HttpContext.Current.Session[SESSION];
            }
            return sessionObject;
        }

        public static TouchPortalSession GetSession() 
        {
            // Returns null when nothing is stored yet. A null Session throws a
            // NullReferenceException here.
            var sessionObject = (TouchPortalSession)HttpContext.Current.Session[SESSION];
            return sessionObject;
        }
    }
}
