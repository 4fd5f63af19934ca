using System.Linq;
using System.Net;
using System.Net.Http;
using TalvoLio.Data;
using TalvoLio.Web.Rest.Helpers;

namespace TalvoLio.Web.Rest.Controllers
{
    public partial class CategoriesController
    {
        /// <summary>
        /// The game categories of the portal, named in the given language.
        /// </summary>
        public HttpResponseMessage Get(string languageCode)
        {
            using (var context = new Data.Ping.PingEntities())
            {
                var categories = ControllerHelper.GetGameCategories(context, DAPortal.GetDefaultPortalId(PortalId), languageCode);
                return Request.CreateResponse(HttpStatusCode.OK, categories);
            }
        }

        /// <summary>
        /// One game category of the portal (contentId = categoryId), named in the given language;
        /// 404 when the portal has no such category.
        /// </summary>
        public HttpResponseMessage Get(int contentId, string languageCode)
        {
            using (var context = new Data.Ping.PingEntities())
            {
                var category = ControllerHelper.GetGameCategories(context, DAPortal.GetDefaultPortalId(PortalId), languageCode)
                    .FirstOrDefault(c => c.GameCategoryId == contentId);
                if (category == null)
                {
                    return Request.CreateResponse(HttpStatusCode.NotFound);
                }
                return Request.CreateResponse(HttpStatusCode.OK, category);
            }
        }
    }
}
