using System.Net;
using System.Net.Http;
using TalvoLio.Web.Rest.Helpers;

namespace TalvoLio.Web.Rest.Controllers
{
    public partial class GameController
    {
        /// <summary>
        /// The game detail in the given language (English when the game has no texts in it);
        /// 404 when the game has no texts.
        /// </summary>
        public HttpResponseMessage Get(int contentId, string languageCode)
        {
            using (var context = new Data.Ping.PingEntities())
            {
                var game = ControllerHelper.GetGame(context, contentId, languageCode);
                if (game.ContentId != contentId)
                {
                    return Request.CreateResponse(HttpStatusCode.NotFound);
                }
                return Request.CreateResponse(HttpStatusCode.OK, game);
            }
        }
    }
}
