/*
 * Serves small MVC views for subscription pages: a confirmation view, the RSS channel from Reader
 * as a partial, and two identical partials that list games with image and detail links. Both game
 * partials open a PingEntities context, ask DataAccess.GetGames for the portal and session
 * handset, and build absolute URLs from FullyQualifiedApplicationPath.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Web.Rest.Helpers.Rss;

namespace TalvoLio.Web.Rest.Controllers
{
    public class CommonController : ControllerBase
    {
        public ActionResult ConfirmSubscribe()
        {
            return View();
        }

        public ActionResult GetChannel()
        {
            var channel = Reader.GetChannel();
            return PartialView(channel);
        }

        public ActionResult GetTopFeatures()
        {
            ViewModel.ViewModelSubscribeTopFeatures viewModelSubscribeTopFeatures;
            List<int> games;
            using (var context = new Data.Ping.PingEntities())
            {
                // The ids are copied into a list inside the using block, so the URL building below
                // needs no open context.
                games = DataAccess.GetGames(context, this.PortalId, 0, 3, this.PSession.Phone.HandsetId).ToList();

                var hostBase = this.FullyQualifiedApplicationPath;
                // The two lists are parallel and share the order of games: with host base H, game
                // 42 gives H + rest/gameimage/42?key=Square0 and H + detail/42.
                viewModelSubscribeTopFeatures = new ViewModel.ViewModelSubscribeTopFeatures
                {
                    GameImageUrls = games.Select(e => String.Format("{1}rest/gameimage/{0}?key=Square0", e, hostBase)).ToList(),
                    GameDetailUrls = games.Select(e => String.Format("{1}detail/{0}", e, hostBase)).ToList(),
                };
            }

            return this.PartialView(viewModelSubscribeTopFeatures);
        }

        public ActionResult GetTopFeaturesWhenUnsubscribe()
        {
            ViewModel.ViewModelSubscribeTopFeatures viewModelSubscribeTopFeatures;
            List<int> games;
            using (var context = new Data.Ping.PingEntities())
            {
                games = DataAccess.GetGames(context, this.PortalId, 0, 3, this.PSession.Phone.HandsetId).ToList();

                var hostBase = this.FullyQualifiedApplicationPath;
                viewModelSubscribeTopFeatures = new ViewModel.ViewModelSubscribeTopFeatures
                {
                    GameImageUrls = games.Select(e => String.Format("{1}rest/gameimage/{0}?key=Square0", e, hostBase)).ToList(),
                    GameDetailUrls = games.Select(e => String.Format("{1}detail/{0}", e, hostBase)).ToList(),
                };
            }

            return this.PartialView(viewModelSubscribeTopFeatures);
        }

        public string FullyQualifiedApplicationPath
        {
            get
            {
                string str = string.Empty;
                HttpRequestBase request = base.ControllerContext.RequestContext.HttpContext.Request;
                if (request != null)
                {
                    str = string.Format("{0}://{1}{2}{3}", new object[] { request.Url.Scheme, request.Url.Host, (request.Url.Port == 80) ? string.Empty : (":" + request.Url.Port), request.ApplicationPath });
                }
                // A virtual directory such as /app needs a slash appended so callers can
                // concatenate relative paths; the site root already ends in one, and a missing
                // request leaves just a single slash.
                if (!str.EndsWith("/"))
                {
                    str = str + "/";
                }
                return str;
            }
        }
    }
}
