/*
 * Returns the caller's MSISDN, taken as is from the incoming request headers.
 */
using System.Web;
using log4net;

namespace TalvoLio.Workflow.GalviTo
{
    public class MsisdnManager : IMsisdnManager
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MsisdnManager));
        public string GetMsisdn(HttpContext context)
        {
            // Yields null when the request has no "msisdn" header.
            var msisdn = context.Request.Headers["msisdn"];
            return msisdn;
        }
    }
}
