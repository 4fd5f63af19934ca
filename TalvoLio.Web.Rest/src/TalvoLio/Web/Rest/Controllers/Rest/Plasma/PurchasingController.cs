/*
 * POST handler that runs the Plasma purchase workflow for the current portal on the posted
 * PurchaseResult and returns the resulting PurchaseResult as JSON.
 */
using System.Web.Http;
using TalvoLio.Data;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Plasma;
using System.Net.Http;
using System.Net.Http.Formatting;
using Helper = TalvoLio.Workflow.Plasma.Helper;

namespace TalvoLio.Web.Rest.Controllers.Rest.Plasma
{
    public class PurchasingController : RestControllerBase
    {

        public HttpResponseMessage Post(PurchaseResult data)
        {
            var result = Helper.Purchase(PortalId, data);
            // No status is set, so every reply is 200 OK.
            HttpResponseMessage r = new HttpResponseMessage()
            {
                Content = new ObjectContent<PurchaseResult>(result, new JsonMediaTypeFormatter(), @"application/json"),
            };
            return r;
        }
    }
}
