/*
 * Serves two USSD calls. GetContent maps a price code to a price type and message prefix, picks a
 * random content item for the subscriber, and returns its id, name and message as JSON.
 * CheckPointUssd looks up the subscriber's point balance and returns it inside a fixed XML menu.
 */
using System;
using System.Text;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using TalvoLio.Data;
using log4net;
using Newtonsoft.Json.Linq;

namespace TalvoLio.Web.Rest.Controllers.External
{
    public class PlasmaUssdController : Controller
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(PlasmaUssdController));

        public ActionResult GetContent(int price, string msisdn)
        {
            // The portal id is read from configuration on every call; Convert.ToInt32 yields 0
            // when the setting is missing and throws when it is not numeric.
            var portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
            var priceType = "P";
            var message = new StringBuilder();

            // For example, 5000 gives type "P" and, with content 123, the message "galaksi5 ussd
            // 123". Any unlisted price keeps type "P" with no prefix, so the message is just the
            // content id.
            switch (price)
            {
                case 1:
                case 5000:
                    priceType = "P";
                    message.Append("galaksi5 ussd ");
                    break;
                case 2:
                case 15000:
                    priceType = "B";
                    message.Append("galaksi15 ussd ");
                    break;
            }

            var contentId = DataAccess.GetRandomContent(portalId, msisdn, "M", priceType, 38230);
            var gameName = DataAccess.GetGameName(contentId, "id");
            message.Append(contentId);

            var result = new JObject(
                new JProperty("id", contentId),
                new JProperty("name", gameName),
                new JProperty("message", message.ToString()));

            return Content(result.ToString(), "application/json");
        }

        public ActionResult CheckPointUssd()
        {
            var msisdn = Request.QueryString["msisdn"];
            Log.DebugFormat("USSD request from MSISDN: {0}", msisdn);
            var portalId = Convert.ToInt32(WebConfigurationManager.AppSettings["PortalId"]);
            var point = SPDataAccess.GetPoint(portalId, msisdn);

            var template = "<?xml version=\"1.0\" encoding=\"utf-8\"?><!DOCTYPE umb SYSTEM \"umb.dtd\"><umb>  <menu tarifftype=\"NONE\" tariffrate=\"0\">    <menuheader1>Poin kamu {0}</menuheader1>    <menuheader2>=============</menuheader2>    <item number=\"9\" tarifftype=\"NONE\" tariffrate=\"0\" action=\"NEXT\"       url=\"http://203.0.113.10/umb/menu/back.php\" delivery_mode=\"0\">Back    </item>  </menu></umb>";
            // The template is a string.Format pattern, so any literal brace added to it must be
            // doubled or formatting throws.
            var xml = string.Format(template, point);

            Response.ContentType = "text/xml";
            Response.Charset = "";
            // Content is called without a content type, so the text/xml set on Response just
            // before is the one sent.
            return Content(xml);
        }
    }
}
