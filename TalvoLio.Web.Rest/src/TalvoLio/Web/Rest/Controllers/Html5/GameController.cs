/*
 * Serves the HTML5 game pages: Index, List, Container and Account each return their default view
 * with no model or view data.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Models;

namespace TalvoLio.Web.Rest.Controllers.Html5
{
    public class GameController : ControllerBase
    {
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult List()
        {
            return View();
        }
        /// <summary>
        /// contentId is a non-nullable int, so the request must supply a value that binds to it.
        /// </summary>
        public ActionResult Container(int contentId)
        {
            return View();
        }

        public ActionResult Account()
        {
            return View();
        }
    }
}
