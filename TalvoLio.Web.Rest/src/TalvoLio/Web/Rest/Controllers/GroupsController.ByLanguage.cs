using System.Net;
using System.Net.Http;
using TalvoLio.Data;
using TalvoLio.Web.Rest.Helpers;

namespace TalvoLio.Web.Rest.Controllers
{
    public partial class GroupsController
    {
        /// <summary>
        /// The content groups of the portal, named in the given language.
        /// </summary>
        public HttpResponseMessage Get(string languageCode)
        {
            using (var context = new Data.Ping.PingEntities())
            {
                var groups = ControllerHelper.GetPortalContentGroups(context, DAPortal.GetDefaultPortalId(PortalId), languageCode);
                return Request.CreateResponse(HttpStatusCode.OK, groups);
            }
        }
    }
}
