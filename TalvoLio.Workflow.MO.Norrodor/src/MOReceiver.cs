/*
 * Receives MO HTTP callbacks, URL-decodes the reqtype, value and signature query parameters, hands
 * them to NorrodorMOMessageManager.HandelMO and answers with the response ID as plain text. Debug
 * and Error log the raw query values for tracing and for failures.
 */
namespace TalvoLio.Workflow.MO.Norrodor
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using TalvoLio.Data.Models;

    using log4net;

    public class MOReceiver : IMOReceiver
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MOReceiver));

        public MOReceiver(IWorkflowSetting setting)
        {
        }

        public ActionResult MO(HttpRequestBase request)
        {
            var param = new MOParams(request);

            var reqStr = HttpUtility.UrlDecode(param.reqtype);
            var value = HttpUtility.UrlDecode(param.value);
            var signature = HttpUtility.UrlDecode(param.signature);
            ChargingResponse response = NorrodorMOMessageManager.HandelMO(reqStr, value, signature);
            Log.DebugFormat("HandelMO status: {0} - {1}", response.ID, response.Description);

            // Only the response ID reaches the caller, for example "0" on success or "400" for a
            // rejected request; the description goes only to the log.
            return new ContentResult { Content = response.ID, ContentType = "text/plain" };
        }

        public void Debug(HttpRequestBase request)
        {
            var param = new MOParams(request);
            Log.DebugFormat("MO request received. reqtype: {0}", param.ToString());
        }

        public void Error(HttpRequestBase request, Exception e)
        {
            var param = new MOParams(request);
            Log.ErrorFormat("An exception was thrown when processing MO message.{0}\r\n            Exception string: {1}", param.ToString(), e);
        }
    }

    /// <summary>
    /// Holds the three query values exactly as read from the request, null when a key is absent;
    /// decoding happens in MO, not here.
    /// </summary>
    public class MOParams
    {
        public string reqtype;
        public string value;
        public string signature;

        public MOParams(HttpRequestBase request)
        {
            this.reqtype = request.QueryString["reqtype"];
            this.value = request.QueryString["value"];
            this.signature = request.QueryString["signature"];
        }

        public override string ToString()
        {
            return string.Format("[reqtype:{0}, value:{1}, signature: {2}]", reqtype, value, signature);
        }
    }
}
