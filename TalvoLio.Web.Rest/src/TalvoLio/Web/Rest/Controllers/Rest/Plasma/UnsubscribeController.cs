/*
 * Handles a Web API POST that unsubscribes through the Plasma workflow Helper for this
 * controller's portal, and writes the returned ResponseResult as application/json with the JSON
 * formatter; the status stays at the HttpResponseMessage default of 200.
 */
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Web;
using TalvoLio.Core;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Plasma;
using Helper = TalvoLio.Workflow.Plasma.Helper;
using UnsubscribeResult = TalvoLio.Workflow.Plasma.UnsubscribeResult;

namespace TalvoLio.Web.Rest.Controllers.Rest.Plasma
{
    public class UnsubscribeController : RestControllerBase
    {
        public HttpResponseMessage Post(UnsubscribeResult data)
        {
            
            ResponseResult result = Helper.Unsubscribe(this.PortalId, data);
            
            var response = new HttpResponseMessage() { Content = new ObjectContent<ResponseResult>(result, new JsonMediaTypeFormatter(), "application/json") };
            return response;
        }
    }
}
