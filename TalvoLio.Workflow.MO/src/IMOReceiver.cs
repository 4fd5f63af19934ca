/*
 * Contract for MO receivers: turn a request into an ActionResult, and log debug or error details.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace TalvoLio.Workflow.MO
{
    public interface IMOReceiver
    {
        ActionResult MO(HttpRequestBase request);
        void Debug(HttpRequestBase request);
        void Error(HttpRequestBase request, Exception e);
    }
}
