/*
 * Shared helpers for the MO receivers. One resolves a type from its name for reflection, and the
 * other writes the request headers and server variables used to find a caller's MSISDN to the
 * debug log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using log4net;

namespace TalvoLio.Workflow.MO
{
    public static class Helper
    {
        #region Member

        private static readonly ILog log = LogManager.GetLogger(typeof(Helper));

        #endregion Member

        public static Type GetType(string className)
        {
            if (string.IsNullOrWhiteSpace(className))
            {
                throw new ArgumentNullException("className");
            }

            // Type.GetType returns null when the name cannot be resolved, and that null is turned
            // into an ApplicationException naming the class, so callers get either a type or an
            // exception.
            Type type = Type.GetType(className);
            if (type == null)
            {
                throw new ApplicationException(string.Format("Unable to get type object from name [{0}].", className));
            }

            return type;
        }

        public static void LogAllFieldsForGetMsisdnDebuging(HttpContext context)
        {
            //Cai dat
            List<string> lstSpecifyTeleHeader = new List<string>() { "X-FH-MSISDN", "X-FH-APN", "X-FH-IP", "X-FH-EVENT-ID", "X-FH-PORT", "X-FH-VIRTUAL-GATEWAY", "X-Wap-Profile", "HTTP_X_UP_CALLING_LINE_ID", "HTTP_X_NOKIA_MSISDN" };
            StringBuilder strHeader = new StringBuilder();
            StringBuilder strSeverVariables = new StringBuilder();

            foreach (string key in lstSpecifyTeleHeader)
            {
                // Keys absent from the headers or server variables are logged as empty brackets,
                // so every listed key appears in both outputs.
                string valueHeader = context.Request.Headers[key] != null ? context.Request.Headers[key].ToString() : "";
                string valueServerVariables = context.Request.ServerVariables[key] != null ? context.Request.ServerVariables[key].ToString() : "";

                strHeader.Append(string.Format("{0}: [{1}] ", key, valueHeader));
                strSeverVariables.Append(string.Format("{0}: [{1}] ", key, valueServerVariables));
            }

            // Both strings go into one debug line, so header and server variable values can be
            // compared side by side.
            log.DebugFormat("Msisdn detection - from header {0} - from ServerVariables {1}", strHeader.ToString(), strSeverVariables.ToString());
        }
    }
}
