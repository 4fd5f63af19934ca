/*
 * Drives a subscription confirmation flow. Index sends subscribed users to Home and non-smartphone
 * clients to Subscribe; otherwise it puts the confirmation page URL and frame size in the ViewBag
 * for its view. Error and Success build HTML fragments and return them directly as UTF-8 content
 * rather than through a view.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;

//Import External Namespaces
using log4net;

//Import Internal Namespaces 
using TalvoLio.Core;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Charging;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Default;
using TalvoLio.Helpers;
using TalvoLio.Web.Rest.Controllers.Logging;
using TalvoLio.Web.Rest.Controllers.ActionFilters;
using TalvoLio.Web.Rest.Helpers;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;

namespace TalvoLio.Web.Rest.Controllers
{
    public class ConfirmationController : ControllerBase
    {
        // Get log
        static readonly ILog Log = LogManager.GetLogger(typeof(ConfirmationController));

        [EnsureCookies]
        [LoggingAction(ActionTrackingStatus = ActionTrackingType.ButtonAction)]
        public ActionResult Index()
        {
            // The subscription check runs first, so a subscribed user on any device goes Home
            // before the smartphone check is reached.
            if (PSession.User.IsSubscribed)
            {
                return RedirectToAction("Index", "Home");
            }

            if (!IsSmartPhone)
            {
                return RedirectToAction("Index", "Subscribe");
            }

            this.ViewBag.TelcoConfirmPage = this.TelcoConfirmationPage(this.PortalId);
            this.ViewBag.Width = "100%";
            // Portal 390 gets a height of 600 and every other portal gets 400; the width is 100%
            // in both cases.
            switch (this.PortalId)
            {
                case 390:
                    this.ViewBag.Height = 600;
                    break;
                default:
                    this.ViewBag.Height = 400;
                    break;
            }

            return View();
        }

        /// <summary>
        /// Every portal gets the same relative subscribe path.
        /// </summary>
        private string TelcoConfirmationPage(int PortalId)
        {
            string Url = "/subscribe/subscribe";
            return Url;
        }

        public ContentResult Error(int code = -1)
        {
            string error = TalvoLio.Web.Rest.Controllers.ErrorController.GetVelraniaMessage(code);
            // For example, code 5 gives two divs: the message from ErrorController, then "Error
            // Code :5". When no code is passed, -1 is used.
            string tmp = string.Format("<div class=\"error-message\">{0}</div>" + "<div class=\"error-message\">Error Code :{1}</div>", error, code);
            return new ContentResult
            {
                Content = tmp,
                ContentEncoding = Encoding.UTF8,
                ContentType = "html"
            };
        }

        public ContentResult Success(int ContentId = -1)
        {
            // Three portal text lookups fill the placeholders in order: {0} in the top div, {1} in
            // the padded container and {2} after the container, all inside the subscribe-content
            // wrapper.
            string script = string.Format("<div class=\"subscribe-content\"><div id=\"top\">" + "{0}" + "</div>" +
                "<div id=\"container\" class=\"gradient-pale\">" + "<div style=\"padding:5px\">" + "{1}" + "</div></div>" + "{2}" + "</div>",
                PortalMvcHelper.PortalText("SucessSubscribedWelcomeText"),
                PortalMvcHelper.PortalText("SucessSubscribedText"),
                PortalMvcHelper.PortalText("InmobiSucessSubscribed"));
            return new ContentResult
            {
                Content = script,
                ContentEncoding = Encoding.UTF8,
                ContentType = "html"
            };
        }
    }
}
