/*
 * Returns, as JSON, the game categories assigned to the configured portal, together with their
 * Vietnamese names. The portal id is read from configuration when the controller is built.
 * Categories joins the portal's category links to category texts inside one database context.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Configuration;

using TalvoLio.Data.Ping;
using TalvoLio.Data.Rest.Models;
using GameCategory = TalvoLio.Data.Rest.Models.GameCategory;


namespace TalvoLio.Web.Rest.Controllers.vi
{
    public class GameListController : Controller
    {

        private int _portalId = Convert.ToInt32(386);
        private string _urlSchema = "";
        private string _urlHost = "";
        private int _urlPort = 80;


        public GameListController()
        {
            // This replaces the 386 initializer. int.Parse throws if the PortalId setting is
            // missing or not an integer, so the controller cannot be constructed.
            _portalId = int.Parse(ConfigurationManager.AppSettings["PortalId"]);
        }


        private string RootUrl()
        {
            var uri = new Uri(Request.Url.AbsoluteUri);
            _urlSchema = uri.Scheme;
            _urlHost = uri.Host;
            _urlPort = uri.Port;

            var rootUrl = String.Format("{0}://{1}", _urlSchema, _urlHost);
            if (_urlPort != 80)
            {
                rootUrl = String.Format("{0}:{1}", rootUrl, _urlPort);
            }

            return rootUrl;
        }

        ///
        ///Game Categories.
        /// [GET] /Rest/{PRODUCTID}/Lists/Categories/, Param format: json, Result: format: json
        /// Kết quả khi get tất cả game categories, result:
        /// - returnCode: 00 if api success, 99 if api error
        /// - returnMessage: error messange when returnCode = 99
        /// - categories: game categories list
        ///     + catId: game category id
        ///     + catName: language game category name

        public JsonResult Categories()
        {
            using (var db = new PingEntities())
            {
                var rows = from c in db.PortalCategories
                           join t in db.GameCategoryTexts
                           on c.GmeCatgID equals t.GameCategoryId
                           where t.LanguageCode.Equals("vi") && c.PortalID == _portalId
                           select t;

                // Distinct collapses duplicate entries, which the join yields when several
                // portal-category rows for this portal point at the same category. ToList runs the
                // query before the context is disposed.
                var cats = rows
                    .Select(t => new GameCategory
                                     {
                                         GameCategoryId = t.GameCategoryId,
                                         LanguageCode = t.LanguageCode,
                                         Name = t.Text

                                     })
                    .Distinct()
                    .ToList();

                return Json(cats.ToList(), JsonRequestBehavior.AllowGet);
            }

        }
    }
}
