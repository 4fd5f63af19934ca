/*
 * Picks and builds the IAuthorizationManager for the current request. The client host is compared
 * with a semicolon-separated list: a match selects the Dummy manager, and otherwise the type named
 * by the portal setting is used. The chosen type is constructed with the portal and the redirect
 * flag.
 */
using System;
using System.Linq;
using System.Web;
using TalvoLio.Data.Models;
using log4net;

namespace TalvoLio.Workflow
{
    public static class AuthorizationManagerFactory
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(AuthorizationManagerBase));

        public static IAuthorizationManager Create(IWorkflowSetting portal, bool IsRedirectToErrorPage)
        {
            string forceUseDefaultMsisdn = "";
            
            string allowIps = forceUseDefaultMsisdn;
            // Splitting an empty string gives one empty entry, so the Dummy branch is taken only
            // when UserHostName is empty.
            string[] ips = allowIps.Split(';');

            string ip = HttpContext.Current.Request.UserHostName;

            Type t;
            if (ips.Contains(ip))
            {
                t = Helper.GetType("TalvoLio.Workflow.Dummy.AuthorizationManager, TalvoLio.Workflow.Dummy");
            }
            else
            {
                t = Helper.GetType(portal.AuthorizationManager);
            }

            Log.DebugFormat("AuthorizationManager: {0}", t.AssemblyQualifiedName);

            // The type needs a public (IWorkflowSetting, bool) constructor.
            return Activator.CreateInstance(t, portal, IsRedirectToErrorPage) as IAuthorizationManager;
        }
    }
}
