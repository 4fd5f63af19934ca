/*
 * Resolves the subscriber's MSISDN from the MSISDN header of the current HTTP request, logging
 * request fields first; GetMsisdn simply delegates to this lookup.
 */
using System.Web;
using log4net;
using TalvoLio.Data;

namespace TalvoLio.Workflow.Telderia
{
    public class MsisdnManager : IMsisdnManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(MsisdnManager));
        public string GetMsisdn(HttpContext context)
        {
            return GetMsisdnFromParameter(context);
        }

        public string GetMsisdnFromParameter(HttpContext context)
        {
            Helper.LogAllFieldsForGetMsisdnDebuging(context);

            string msisdn = HttpContext.Current.Request.Headers["MSISDN"];

            // A whitespace-only header counts as missing, so callers get null rather than an empty
            // string.
            if (string.IsNullOrWhiteSpace(msisdn))
                return null;
            return msisdn.Trim();
        }
    }
}
