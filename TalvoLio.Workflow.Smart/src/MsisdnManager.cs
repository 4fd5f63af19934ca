/*
 * Reads the MSISDN from the current request's HTTP_X_NOKIA_MSISDN header and returns it trimmed,
 * or null when it is missing or blank.
 */
using System;
using System.Web;
using TalvoLio.Data;

namespace TalvoLio.Workflow.Smart
{
    public class MsisdnManager:IMsisdnManager
    {
        static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(MsisdnManager));

        public string GetMsisdn(HttpContext context)
        {
            // The passed context is ignored; the static helper reads HttpContext.Current instead.
            return GetMsisdnFromParameter();
        }

        public static string GetMsisdnFromParameter()
        {
            Log.Debug("TalvoLio.Workflow.Smart.MsisdnManager");
            string id = HttpContext.Current.Request.ServerVariables["HTTP_X_NOKIA_MSISDN"];
            Log.DebugFormat("Msisdn found in Request:{0}", id);

            // Blank values become null, never an empty string.
            if (string.IsNullOrWhiteSpace(id))
            {
                return null;
            }
            else
            {
                return id.Trim();
            }
        }
    }
}
