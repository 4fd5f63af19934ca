/*
 * Serves a Web API GET that returns a game's price for a content id, uid and handset, priced
 * against the default portal of the current portal.
 */
using TalvoLio.Data.Models;
using TalvoLio.Workflow;
using log4net;
using System.Net.Http;

namespace TalvoLio.Web.Rest.Controllers
{
    public class GamePriceController : RestControllerBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(GamePriceController));

        public GamePrice Get(int contentId, string uid, int handsetId)
        {
            return PriceHelper.GetGamePrice(contentId, Data.DAPortal.GetDefaultPortalId(this.PortalId), uid, handsetId);
        }
    }
}
