/*
 * Reads the subscriber number from the msisdn query-string value of the current request, logs it,
 * and returns an empty string when it is absent or blank.
 */
using System.Web;
using log4net;

// ReSharper disable once CheckNamespace
namespace TalvoLio.Workflow.Rennobex
{
    using TalvoLio.Core;
    using TalvoLio.Data.Models;
    using log4net;
    using System;
    using System.Web;

    public class MsisdnManager : IMsisdnManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(MsisdnManager));

        public string GetMsisdn(HttpContext context)
        {
            return GetMsisdnFromNotEncryptedParameter();
        }

        public static string GetMsisdnFromNotEncryptedParameter()
        {
            var msisdn = HttpContext.Current.Request.QueryString["msisdn"];

            log.Debug("NotEncryptedMsisdn: " + msisdn);

            // Null, empty and whitespace-only values all become String.Empty, so callers test for
            // one absent value.
            if (String.IsNullOrWhiteSpace(msisdn))
            {
                return String.Empty;
            }
            return msisdn;
        }
    }
}
