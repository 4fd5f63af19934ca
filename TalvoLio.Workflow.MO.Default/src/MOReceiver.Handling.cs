// The request handling part of the default receiver (the first commit holds only its constructor
// part): written from IMOReceiver and the other receivers. A portal without an operator-specific
// receiver gets its incoming SMS recorded and acknowledged; no command is run.
using System;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Ping;
using log4net;

namespace TalvoLio.Workflow.MO.Default
{
    public partial class MOReceiver
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MOReceiver));

        public ActionResult MO(HttpRequestBase request)
        {
            string msisdn = request.QueryString["msisdn"];
            string message = request.QueryString["sms"];

            new Sm
            {
                Msisdn = msisdn,
                TransactionID = null,
                PortalID = _portal.ID,
                ShortCode = _portal.ShortCode,
                DateTime = DateTime.Now,
                MessageText = message,
                MessageType = "MO",
                IsDelivered = true,
                ExtraValues = null
            }.Log();

            ContentResult result = new ContentResult();
            result.Content = "OK";
            result.ContentType = "text/plain";
            return result;
        }

        public void Debug(HttpRequestBase request)
        {
            Log.DebugFormat("MO request received. [{0}]", request.QueryString);
        }

        public void Error(HttpRequestBase request, Exception e)
        {
            Log.ErrorFormat("An exception was thrown when processing MO message. [{0}]\r\n            Exception string: {1}", request.QueryString, e);
        }
    }
}
