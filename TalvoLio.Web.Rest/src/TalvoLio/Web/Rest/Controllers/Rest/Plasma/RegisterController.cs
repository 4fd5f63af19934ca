/*
 * POST handler that passes the posted RegisterResult and the current portal to the Plasma
 * Helper.Register workflow and returns its result as JSON.
 */
using System.Web.Http;
using TalvoLio.Data;
using TalvoLio.Workflow.Plasma;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace TalvoLio.Web.Rest.Controllers.Rest.Plasma
{
    public class RegisterController : RestControllerBase
    {
        public HttpResponseMessage Post(RegisterResult data)
        {
            var resultEntity = Helper.Register(PortalId, data);
            // The status stays at the default 200 OK, and the outcome appears only in the body.
            HttpResponseMessage r = new HttpResponseMessage()
            {
                Content = new ObjectContent<RegisterResult>(resultEntity, new JsonMediaTypeFormatter(), @"application/json"),
            };
            return r;
        }
    }
}
