/*
 * Picks the IMsisdnManager for the current request. The Dummy manager is used when
 * ForceUseDefaultMsisdn is exactly "True" or the client host is in the semicolon-separated
 * DefaultOfficeIPAddress list. Otherwise the portal's configured type is used, created through its
 * parameterless constructor.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using TalvoLio.Data.Models;
using log4net;

namespace TalvoLio.Workflow
{
    public static class MsisdnManagerFactory
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof (MsisdnManagerFactory));
        public static IMsisdnManager Create(IWorkflowSetting portal)
        {
            string allowIps = ConfigurationManager.AppSettings["DefaultOfficeIPAddress"];
            // If the DefaultOfficeIPAddress setting is missing, allowIps is null and Split throws.
            string[] ips = allowIps.Split(';');

            string ip = HttpContext.Current.Request.UserHostName;
            Log.DebugFormat("User ip address is {0}", ip);


            // The comparison is case-sensitive, so "true" or "TRUE" does not force the Dummy
            // manager.
            bool forceUseDefaultMsisdn = ConfigurationManager.AppSettings["ForceUseDefaultMsisdn"] == "True";
            string msisdnManager = (forceUseDefaultMsisdn || ips.Contains(ip))
                ? "TalvoLio.Workflow.Dummy.MsisdnManager, TalvoLio.Workflow.Dummy"
                : portal.MsisdnManager;

            Log.DebugFormat("Msisdn manager: {0}", msisdnManager);
            Type t = Helper.GetType(msisdnManager);

            return Activator.CreateInstance(t) as IMsisdnManager;
        }
    }

}
