/*
 * Answers a Web API GET with JSON success 1 when DataAccess.IsUserTempExist finds the given user
 * and success 0 otherwise; both answers use HTTP 200.
 */
using System.Net;
using System.Net.Http;
using System.Web.Http;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Workflow;

namespace TalvoLio.Web.Rest.Controllers.Api
{
    public class PortalUserController : ApiController
    {
        public HttpResponseMessage Get(string user)
        {
            if (DataAccess.IsUserTempExist(user))
            {
                return Request.CreateResponse(HttpStatusCode.OK, new {success = 1});
            }
            return Request.CreateResponse(HttpStatusCode.OK, new {success = 0});
        }
    }
}
