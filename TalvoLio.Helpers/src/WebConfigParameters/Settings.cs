/*
 * Exposes web config appSettings values as typed static properties. Every getter reads the setting
 * on each access, with no caching. A missing key makes the indexer return null and ToString throw
 * NullReferenceException. The integer properties throw FormatException on non-numeric text and
 * OverflowException on values outside the int range.
 */
using System;
using System.Web.Configuration;
using TalvoLio.Data;
using TalvoLio.Data.Ping;

namespace TalvoLio.Helpers.WebConfigParameters
{    
    public static class Settings 
    {
        public static int PortalID
        {
            get
            {
                // Convert.ToInt32 on a string parses like int.Parse with the current culture, and
                // surrounding whitespace and a leading sign are accepted.
                return Convert.ToInt32(WebConfigurationManager.AppSettings["PortalID"].ToString());
            }
        }

        public static int PaymentGatewayID
        {
            get
            {                
                // Parsed with int.Parse, so the rules match PortalID.
                return int.Parse(WebConfigurationManager.AppSettings["PaymentGatewayID"].ToString());
            }
        }

        public static string ShortCode
        {
            get
            {
                // Returned as raw text; no numeric check is made.
                return WebConfigurationManager.AppSettings["ShortCode"].ToString();
            }
        }

        public static int DefaultHandsetID
        {
            get
            {                
                // The value is parsed on every read, so a bad entry throws at each access rather
                // than at startup.
                return int.Parse(WebConfigurationManager.AppSettings["DefaultHandsetID"].ToString());
            }
        }

        public static string DefaultMsisdn
        {
            get
            {
                // The key is spelled "DefaultMSISDN", differing in case from the property name.
                return WebConfigurationManager.AppSettings["DefaultMSISDN"].ToString();
            }
        }

        public static string ErrorLogFile
        {
            get
            {
                // Returned as text; no check is made that the path exists.
                return WebConfigurationManager.AppSettings["ErrorLogFile"].ToString();
            }
        }

        public static string ErrorLogMutexName
        {
            get
            {
                // Returned as configured; no validation of the name is done.
                return WebConfigurationManager.AppSettings["ErrorLogMutexName"].ToString();
            }
        }

        public static string WindowsEventLogSourceName
        {
            get
            {
                return WebConfigurationManager.AppSettings["WindowsEventLogSourceName"].ToString();
            }
        }

        public static string LocalAreaNetworkIP
        {
            get
            {                
                // The key is "LANIP", not the property name.
                return WebConfigurationManager.AppSettings["LANIP"].ToString();
            }
        }

        public static string WideAreaNetworkIP
        {
            get
            {                
                // The key is "WANIP", not the property name.
                return WebConfigurationManager.AppSettings["WANIP"].ToString();
            }
        }

        public static string ContentSourceRelativePath
        {
            get
            {
                // The relative path is returned as text and is not combined with any root.
                return WebConfigurationManager.AppSettings["ContentSourceRelativePath"].ToString();
            }
        }

        public static string ContentImagesCachePhysicalPath
        {
            get
            {
                // Returned as configured, with no trailing separator added or removed.
                return WebConfigurationManager.AppSettings["ContentImagesCachePhysicalPath"].ToString();
            }
        }

        public static string RootUrl
        {
            get
            {
                // Returned as configured; callers combining it with other parts must handle
                // separators themselves.
                return WebConfigurationManager.AppSettings["RootUrl"].ToString();
            }
        }

        public static int DownloadsPerPurchase
        {
            get
            {
                // int.Parse accepts a leading minus sign, so zero and negative counts pass through
                // unchecked.
                return int.Parse(WebConfigurationManager.AppSettings["DownloadsPerPurchase"].ToString());
            }
        }

        public static string JadFilesRelativePath
        {
            get
            {
                // Unlike JadFilesPhysicalPath, this holds a relative path string.
                return WebConfigurationManager.AppSettings["JadFilesRelativePath"].ToString();
            }
        }

        public static string JadFilesPhysicalPath
        {
            get
            {
                // Returned as configured; existence of the folder is not checked.
                return WebConfigurationManager.AppSettings["JadFilesPhysicalPath"].ToString();
            }
        }

        public static string PortalCurrency
        {
            get
            {
                 // Returned as raw text, with no mapping to a currency type.
                 return WebConfigurationManager.AppSettings["PortalCurrency"].ToString();
            }
        }

        public static string RSSPath
        {
            get
            {
                // Returned as configured, with no path checks.
                return WebConfigurationManager.AppSettings["RSSPath"].ToString();
            }
        }

        public static string TelderiaCMP
        {
            get
            {
                // Returned as the raw text of the TelderiaCMP entry.
                return WebConfigurationManager.AppSettings["TelderiaCMP"].ToString();
            }
        }
    }
}
