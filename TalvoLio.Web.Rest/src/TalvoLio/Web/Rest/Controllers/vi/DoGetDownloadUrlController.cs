/*
 * Answers a partner's request for a game download link. It checks the parameters, the credentials
 * and the caller's IP against the portal's settings. It then logs the accepted request and
 * returns, as plain text, an absolute link to the Download controller's Mobi action that carries
 * the logged request id. When any check fails, the body is the literal "-1" instead of a link.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Helpers;
using TalvoLio.Web.Rest.Helpers;
using log4net;

namespace TalvoLio.Web.Rest.Controllers.vi
{
    public class DoGetDownloadUrlController : ControllerBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(DoGetDownloadUrlController));

        private const string GameDoesntExisOn8ESystem = "-1";

        public ActionResult Index(string gameId, string msisdn, string reqTime, string shortcode, string reqId, string username, string password)
        {
            var portal = DataAccess.GetPortal(PortalId);
            var url = GameDoesntExisOn8ESystem;
            int contentId;
            // The caller address comes from the current HttpContext's UserHostAddress and is
            // matched against the configured ranges.
            var isValid = IsCheckParamsAndRequest(gameId, msisdn, reqTime, shortcode, reqId, username, password, portal, System.Web.HttpContext.Current.Request.UserHostAddress, out contentId);
            if (isValid)
            {
                var downloadurlHelper = new DownloadUrlRequestHelper();
                // The request is logged first because its returned id is the only route value of
                // the generated link.
                var requestId = downloadurlHelper.LogDownloadUrlRequest(gameId, msisdn, reqTime, shortcode, reqId);
                var urlHelper = new UrlHelper(ControllerContext.RequestContext);
                // Passing the incoming scheme as protocol makes Action build an absolute URL with
                // that same scheme.
                var scheme = urlHelper.RequestContext.HttpContext.Request.Url.Scheme;
                url = urlHelper.Action(actionName: "Mobi", controllerName: "Download", routeValues: new { requestId }, protocol: scheme);
            }
            return Content(url, "text/plain");
        }

        private bool IsCheckParamsAndRequest(string gameId,
            string msisdn,
            string reqTime,
            string shortcode,
            string reqId,
            string username,
            string password,
            Data.Models.PortalExtended portal,
            string requestIp,
            out int contentId)
        {
            // Every failed check throws and lands in the catch below. The result is a logged error
            // and false rather than an exception, so Index never learns which check refused the
            // request.
            try
            {
                if (gameId == null)
                    throw new ArgumentNullException("gameId");

                if (msisdn == null)
                    throw new ArgumentNullException("msisdn");

                if (reqTime == null)
                    throw new ArgumentNullException("reqTime");

                if (shortcode == null)
                    throw new ArgumentNullException("shortcode");

                if (reqId == null)
                    throw new ArgumentNullException("reqId");

                if (username == null)
                    throw new ArgumentNullException("username");

                if (password == null)
                    throw new ArgumentNullException("password");

                // Only the trimmed length is compared with the 14-character pattern. Any
                // 14-character value passes, digits or not.
                if (reqTime.Trim().Length != "yyyyMMddhhmmss".Length)
                    throw new ArgumentNullException("reqTime");

                // The password is URL-decoded and then compared exactly, while the username is
                // compared ignoring case.
                password = HttpUtility.UrlDecode(password);
                
                if (!username.Equals(portal.ChargingApiConfiguration.Username, StringComparison.OrdinalIgnoreCase))
                    throw new ArgumentNullException("username");

                if (!password.Equals(portal.ChargingApiConfiguration.Password, StringComparison.Ordinal))
                    throw new ArgumentNullException("password");

                if (!gameId.IsNumeric(out contentId))
                    throw new ArgumentNullException("gameId");

                // The setting is a comma-separated list, split without trimming, so spaces after
                // commas stay in each entry. A missing setting makes Split throw, which the catch
                // turns into false.
                var velraniaIPs = ConfigurationManager.AppSettings["Velrania_IPs"];
                var ranges = velraniaIPs.Split(',');
                return requestIp.IsInRange(ranges);
            }
            catch (Exception ex)
            {
                Log.Error("Request params wrong", ex);
                // The out parameter must be assigned on every path, so failures before or after
                // parsing report 0.
                contentId = 0;
                return false;
            }
        }
    }
}
