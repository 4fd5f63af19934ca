/*
 * Reflection and diagnostic helpers. GetType resolves the assembly-qualified type names used by
 * every factory here, and it logs and returns null rather than throwing. The two logging methods
 * dump MSISDN-related request fields and all server variables at debug level.
 */
using System;
using System.Collections.Generic;
using System.Text;
using log4net;
using System.Web;

namespace TalvoLio.Workflow
{
    public static class Helper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Helper));

        /// <summary>
        /// A blank name and an unresolved name both end in the catch block, so callers get null. A
        /// misspelled assembly name, for example, makes System.Type.GetType return null, which is
        /// then raised as an ApplicationException and logged.
        /// </summary>
        public static Type GetType(string className)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(className))
                    throw new ArgumentNullException("className");

                Type type = System.Type.GetType(className);

                if (type == null)
                    throw new ApplicationException(string.Format("Unable to get type object from name [{0}].", className));

                return type;
            }
            catch (Exception ex)
            {
                log.DebugFormat(ex.ToString());
            }

            return null;
        }

        public static void LogAllFieldsForGetMsisdnDebuging(HttpContext context)
        {
            // Each name is looked up both as an HTTP header and as a server variable, so the log
            // shows which source carries it. An absent entry is logged as empty brackets.
            List<string> listHeaderField = new List<string>()
            {
                "MSISDN",
                "X-FH-APN",
                "X-FH-IP",
                "X-FH-EVENT-ID",
                "X-FH-PORT",
                "X-FH-VIRTUAL-GATEWAY",
                "X-Wap-Profile",
                "HTTP_X_UP_CALLING_LINE_ID",
                "HTTP_X_NOKIA_MSISDN"
            };

            StringBuilder values = new StringBuilder();
            StringBuilder serverVar = new StringBuilder();

            foreach (var item in listHeaderField)
            {
                string value = context.Request.Headers[item] != null ? context.Request.Headers[item].ToString() : "";
                string serVar = context.Request.ServerVariables[item] != null ? context.Request.ServerVariables[item].ToString() : "";

                values.Append(string.Format("{0}: [{1}] ", item, value));
                serverVar.Append(string.Format("{0}: [{1}] ", item, serVar));
            }

            log.DebugFormat("Msisdn detection - from header {0} - from ServerVariables {1}", values.ToString(), serverVar.ToString());
       }

        public static void LogAllServerVariables()
        {
            StringBuilder serverVarName = new StringBuilder();

            // This reads HttpContext.Current, so it needs an active request. Every variable is
            // joined as name:value; into one debug message.
            foreach (var k in HttpContext.Current.Request.ServerVariables.AllKeys)
            {
                serverVarName.Append(k).Append(":").Append(HttpContext.Current.Request.ServerVariables[k]).Append("; ");
            }

            log.DebugFormat("Msisdn Detection: {0}", serverVarName);
        }
    }
}
