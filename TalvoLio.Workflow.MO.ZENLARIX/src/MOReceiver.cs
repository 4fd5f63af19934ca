/*
 * Each entry point builds an MOParams from the request's query string. MO hands the values to
 * VNMMOMessageManager.HandelMO, while Debug and Error only log them. MO returns an empty result
 * whatever HandelMO reports, unless an exception escapes.
 */
namespace TalvoLio.Workflow.MO.ZENLARIX
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using log4net;

    using TalvoLio.Workflow.MO.ZENLARIX;
    using TalvoLio.Data.Models;

    /// <summary>
    /// Receiver for MO.
    /// </summary>
    public class MOReceiver : IMOReceiver
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MOReceiver));

        public MOReceiver(IWorkflowSetting setting)
        {
        }

        /// <summary>
        /// Process mo by user name and password.
        /// </summary>
        public ActionResult MO(HttpRequestBase request)
        {
            var moparams = new MOParams(request);
            var result = VNMMOMessageManager.HandelMO(moparams.src, moparams.dest, moparams.msgbody, moparams.user, moparams.password);

            // The response status appears only in this debug log, so a rejected login or an
            // unmatched command still ends in the empty result below.
            Log.DebugFormat("HandelMO status: {0} - {1}", result.ID, result.Description);

            return new EmptyResult(); 
        }

        /// <summary>
        /// Log mo request.
        /// </summary>
        public void Debug(HttpRequestBase request)
        {
            var moparams = new MOParams(request);
            Log.DebugFormat("MO request received.{0}",moparams.ToString());
        }
        /// <summary>
        /// Logging error.
        /// </summary>
        public void Error(HttpRequestBase request, Exception e)
        {
            var moparams = new MOParams(request);
            Log.ErrorFormat("An exception was thrown when processing MO message.{0}",moparams.ToString());
        }
    }
}
