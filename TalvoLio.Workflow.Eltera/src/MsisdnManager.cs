/*
 * Implements MSISDN lookup as a no-op: GetMsisdn returns null for every request and reads nothing
 * from the HTTP context.
 */
using System.Web;
using log4net;
using TalvoLio.Workflow;

namespace TalvoLio.Workflow.Eltera
{
    public class MsisdnManager : IMsisdnManager
    {
        static readonly ILog log = LogManager.GetLogger(typeof(MsisdnManager));
        public MsisdnManager()
        {
        }
        public string GetMsisdn(HttpContext context)
        {
            return null;
        }
    }
}
