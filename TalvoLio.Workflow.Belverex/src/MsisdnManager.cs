/*
 * Reads the visitor's phone number from the x-msisdn request header, logs whether it was there
 * along with the client IP address, and normalizes it. A missing or empty header gives null. A
 * number longer than ten characters that starts with 95 loses that prefix.
 */
using System.Web;
using TalvoLio.Core;
using log4net;

namespace TalvoLio.Workflow.Belverex
{
    public class MsisdnManager : IMsisdnManager
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof (MsisdnManager));

        public string GetMsisdn(HttpContext context)
        {
            var ipAddress = context.Request.UserHostAddress;
            var msisdn = context.Request.Headers["x-msisdn"];
            if (msisdn == null)
            {
                Log.DebugFormat("Msisdn not found in header [IP address: {0}]", ipAddress);
            }
            else
            {
                Log.DebugFormat("Msisdn found in header: {0}", msisdn);
            }

            return CheckMsisdn(msisdn);
        }

        private string CheckMsisdn(string msisdn)
        {
            if (string.IsNullOrEmpty(msisdn))
            {
                return null;
            }

            // Example: 959123456789 (12 characters) becomes 9123456789, while the ten-character
            // 9512345678 is kept whole.
            if (msisdn.Length > 10 && msisdn.Substring(0, 2) == "95")
            {
                return msisdn.Substring(2);
            }

            return msisdn;
        }
    }
}
