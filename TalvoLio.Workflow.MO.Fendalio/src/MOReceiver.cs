// Written from IMOReceiver, the receivers beside it and 015's services: an MO in MoListener's form
// (source, dest, content) is stored by FendalioMoManager; a request in Subscribe's subRequest form
// (serviceid, msisdn, chargetime, params, mode, amount, command) goes to the portal's workflow through
// FendalioMoSubscriptionManager. Both answer the operator with their HandleMo text.
namespace TalvoLio.Workflow.MO.Fendalio
{
    using System;
    using System.Text.RegularExpressions;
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
            var q = request.QueryString;
            var response = q["content"] != null
                ? new FendalioMoManager(q["username"], q["password"], q["source"], q["dest"], q["content"], request.UserHostAddress).HandleMo()
                : new FendalioMoSubscriptionManager(q["username"], q["password"], q["serviceid"], q["msisdn"], q["chargetime"], q["params"], q["mode"], q["amount"], q["command"], request.UserHostAddress).HandleMo();
            Log.DebugFormat("HandleMo status: {0}", response);

            return new ContentResult { Content = response, ContentType = "text/plain" };
        }

        public void Debug(HttpRequestBase request)
        {
            Log.DebugFormat("MO request received. [{0}]", Masked(request));
        }

        public void Error(HttpRequestBase request, Exception e)
        {
            Log.ErrorFormat("An exception was thrown when processing MO message. [{0}]\r\n            Exception string: {1}", Masked(request), e);
        }

        private static string Masked(HttpRequestBase request)
        {
            return Regex.Replace(request.QueryString.ToString(), "(?i)(password=)[^&]*", "$1***");
        }
    }
}
