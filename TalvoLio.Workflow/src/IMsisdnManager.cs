/*
 * Contract for extracting the subscriber's MSISDN from an HTTP request.
 */
using System.Web;

namespace TalvoLio.Workflow
{
    public interface IMsisdnManager
    {
        string GetMsisdn(HttpContext context);
    }
}
