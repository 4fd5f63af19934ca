using System.Globalization;
using System.Web.Configuration;

namespace TalvoLio.Helpers.WebConfigParameters
{
    /// <summary>
    /// Telderia charging-link settings, read as Settings reads the others (written from
    /// ContentDownloadFileTelderia, their only caller).
    /// </summary>
    public static class Telderia
    {
        /// <summary>
        /// Service keyword for a price, from the appSetting TelderiaServiceKeyword{price}, e.g.
        /// TelderiaServiceKeyword3 for RM3; null when the price has none.
        /// </summary>
        public static string ServiceKeyword(decimal amount)
        {
            return WebConfigurationManager.AppSettings["TelderiaServiceKeyword" + amount.ToString("0.##", CultureInfo.InvariantCulture)];
        }

        public static string ActionKeyword
        {
            get
            {
                return WebConfigurationManager.AppSettings["TelderiaActionKeyword"].ToString();
            }
        }

        public static string ServiceTypePerDownload
        {
            get
            {
                return WebConfigurationManager.AppSettings["TelderiaServiceTypePerDownload"].ToString();
            }
        }

        public static string ServiceID
        {
            get
            {
                return WebConfigurationManager.AppSettings["TelderiaServiceID"].ToString();
            }
        }
    }
}
