/*
 * Reads application settings from web.config on every access. Numbers and booleans are parsed with
 * TryParse, so badly formatted text yields 0 or false. A missing key returns null, and the
 * ToString call on it throws NullReferenceException. CloudPrivateKey reads its value from a file
 * whose path is a setting. GetContentDownloadUrl returns the same configured URL on both of its
 * paths.
 */
using System.IO;
using System.Web.Configuration;
using TalvoLio.Data;

namespace TalvoLio.Workflow.Common
{
    public static class Settings
    {
        public static string RootUrl { get { return WebConfigurationManager.AppSettings["RootUrl"].ToString(); } }
        public static int DownloadWindowInMinutes
        {
            get
            {
                int value;

                // TryParse leaves value at 0 on failure, so "abc" or "12.5" gives 0 rather than an
                // exception.
                int.TryParse(WebConfigurationManager.AppSettings["DownloadWindowInMinutes"].ToString(), out value);
                return value;
            }
        }
        public static decimal DefaultPriceAmount
        {
            get
            {
                decimal value;

                decimal.TryParse(WebConfigurationManager.AppSettings["DefaultPriceAmount"].ToString(), out value);
                return value;
            }
        }
        public static int PortalId
        {
            get
            {
                int value;

                int.TryParse(WebConfigurationManager.AppSettings["PortalId"].ToString(), out value);
                return value;
            }
        }
        public static short PaymentGatewayID
        {
            get
            {
                short value;

                short.TryParse(WebConfigurationManager.AppSettings["PaymentGatewayID"].ToString(), out value);
                return value;
            }
        }

        public static bool IsGameFilesFromCloud
        {
            get
            {
                bool isContentFileServedFromCloud;

                // bool.TryParse accepts "True" or "false" in any letter case. Text such as "1" or
                // "yes" gives false.
                bool.TryParse(WebConfigurationManager.AppSettings["CloudGameFiles"].ToString(), out isContentFileServedFromCloud);

                return isContentFileServedFromCloud;
            }
        }

        public static string CloudPrivateKeyId { get { return WebConfigurationManager.AppSettings["CloudPrivateKeyId"].ToString(); } }

        public static string CloudPrivateKey
        {
            get
            {
                try
                {
                    // The setting holds a file path, and the key is that file's text.
                    var pk = WebConfigurationManager.AppSettings["CloudPrivateKeyPath"].ToString();
                    TextReader tr = new StreamReader(pk);
                    // Only the first line of the file is returned. ReadLine gives null for an
                    // empty file.
                    var key = tr.ReadLine();
                    tr.Close();

                    return key;
                }
                catch (System.Exception ex)
                {
                    // On any failure, such as a missing file, the exception message is returned in
                    // the key's place, so callers always get a string.
                    return ex.Message;
                }
            }
        }

        public static string ContentDownloadPhysicalPath { get { return WebConfigurationManager.AppSettings["ContentDownloadPhysicalPath"].ToString(); } }
        public static string MediaContentSourceUrl { get { return WebConfigurationManager.AppSettings["MediaContentSourceUrl"].ToString(); } }

        public static string GetContentDownloadUrl(int portalId, decimal price, string msisdn)
        {
            // Any portal other than 335, or any positive price, returns the URL at once. Portal
            // 335 with price 0 first calls GetSubscription with the msisdn and then returns the
            // same URL.
            if (portalId != 335 || price > 0)
                return WebConfigurationManager.AppSettings["ContentDownloadUrl"].ToString();

            DataAccess.GetSubscription(portalId, msisdn);
            return WebConfigurationManager.AppSettings["ContentDownloadUrl"].ToString();
        }

        public static bool FirstWeekFree
        {
            get
            {
                bool value;

                bool.TryParse(WebConfigurationManager.AppSettings["FirstWeekFree"].ToString(), out value);
                return value;
            }
        }

        public static string TelderiaCMP
        {
            get
            {
                return WebConfigurationManager.AppSettings["TelderiaCMP"].ToString();
            }
        }
    }
}
