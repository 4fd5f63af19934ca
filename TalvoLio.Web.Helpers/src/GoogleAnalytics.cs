/*
 * Builds a Google Analytics tracking-pixel URL for the current request and fetches it from the
 * server, so a page view is recorded without client script. SendTrackingData validates its inputs
 * and derives the host, referrer, path and an MSISDN-based visitor ID. It then assembles the URL
 * and makes a blocking GET request whose failure is only logged. No request is sent when the
 * MSISDN is empty or the path is excluded.
 */
namespace TalvoLio.Web.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data.Entity;
    using System.Linq;
    using System.Net;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Web;
    using log4net;
    
    using TalvoLio.Data;
    using TalvoLio.Data.Ping;
    
    public class GoogleAnalytics
    {
        /// <summary>
        /// Captures the first three dot-separated parts of an address together with the trailing
        /// dot. GetIP uses it to zero the last part.
        /// </summary>
        private static readonly Regex IpAddressMatcher = new Regex("^([^.]+\\.[^.]+\\.[^.]+\\.).*");

        private static readonly ILog log = LogManager.GetLogger(typeof(GoogleAnalytics));

        public static void SendTrackingData(string googleAnalyticsAccount, string googleAnalyticsVersion, string msisdn, string rootUrl)
        {
            // Convenience overload that uses the ambient HttpContext.Current.
            SendTrackingData(googleAnalyticsAccount, googleAnalyticsVersion, msisdn, rootUrl, HttpContext.Current);
        }

        public static void SendTrackingData(string googleAnalyticsAccount, string googleAnalyticsVersion, string msisdn, string rootUrl, HttpContext context)
        {
            string domainName;
            string documentReferer;
            string documentPath;
            string visitorId;

            // A false result is a normal outcome, not an error: no MSISDN or an excluded path just
            // skips tracking.
            if (!SetAndCheckParameters(googleAnalyticsAccount, googleAnalyticsVersion, msisdn, rootUrl, context,
                out domainName, out documentReferer, out documentPath, out visitorId))
            {
                return;
            }

            string utmUrl = GenerateUrl(context, googleAnalyticsVersion, googleAnalyticsAccount, domainName, visitorId,
                documentReferer, documentPath); 

            SendRequestToGoogleAnalytics(context, utmUrl);
        }

        private static bool SetAndCheckParameters(string googleAnalyticsAccount, string googleAnalyticsVersion, string msisdn, string rootUrl, HttpContext context, out string domainName, out string documentReferer, out string documentPath, out string visitorId)
        {
            // A missing account or a null root URL throws rather than returning false, so a
            // configuration gap is surfaced to the caller.
            if (string.IsNullOrWhiteSpace(googleAnalyticsAccount))
            {
                throw new ApplicationException("Unable to retrieve Google Analytics account information from config.");
            }

            if (rootUrl == null)
            {
                throw new ApplicationException("Unable to retrieve root URL from configuration.");
            }

            domainName = context.Request.ServerVariables["SERVER_NAME"];
            // IsEmpty also treats "-" as empty, so a "-" server name is normalised to "".
            if (IsEmpty (domainName))
            {
                domainName = "";
            }
            
            // "-" is kept when the request has no referrer or an empty one.
            documentReferer = "-";
            if (context.Request.UrlReferrer != null && context.Request.UrlReferrer.ToString() != "")
            {
                // The referrer is prefixed with rootUrl (full = true), but the document path below
                // is not.
                documentReferer = GetCleanAnalyticsUrl(context.Request.UrlReferrer, rootUrl, true);
            }
            
            documentPath = "";
            if (context.Request.Url != null)
            {
                documentPath = GetCleanAnalyticsUrl(context.Request.Url, rootUrl, false);
            }

            visitorId = GetVisitorId(googleAnalyticsAccount, msisdn);

            // The path check runs only after the visitor ID is computed, and either condition is
            // enough to suppress the request.
            if (IsEmpty(visitorId) || !IsPathToReport(documentPath))
            {
                return false;
            }

            return true;
        }

        private static string GenerateUrl(HttpContext context, string googleAnalyticsVersion, string googleAnalyticsAccount, string domainName, string visitorId, string documentReferer, string documentPath)
        {
            string utmGifLocation = "http://www.google-analytics.com/__utm.gif";
            // Domain, referrer and path are URL-encoded. The version, account and visitor ID are
            // concatenated unencoded.
            return utmGifLocation +
                   "?utmwv=" + googleAnalyticsVersion +
                   "&utmn=" + GetRandomNumber() +
                   "&utmhn=" + HttpUtility.UrlEncode(domainName) +
                   "&utmr=" + HttpUtility.UrlEncode(documentReferer) +
                   "&utmp=" + HttpUtility.UrlEncode(documentPath) +
                   "&utmac=" + googleAnalyticsAccount +
                   "&utmcc=__utma%3D999.999.999.999.999.1%3B" +
                   "&utmvid=" + visitorId +
                   "&utmip=" + GetIP(context.Request.ServerVariables["REMOTE_ADDR"]);
        }

        /// <summary>
        /// Runs synchronously on the request thread. Any exception, including a timeout, is logged
        /// and swallowed, so analytics never fails the page.
        /// </summary>
        private static void SendRequestToGoogleAnalytics(HttpContext context, string utmUrl)
        {
            log.DebugFormat("SendRequestToGoogleAnalytics [{0}]", utmUrl);
            
            try
            {
                var request = WebRequest.Create(utmUrl);
                ((HttpWebRequest) request).UserAgent = context.Request.UserAgent;
                // Copies a header value from the incoming request onto the outgoing one under the
                // same name.
                request.Headers.Add("Accepts-Language", context.Request.Headers.Get("Accepts-Language"));
                // The response body is not read. Disposing it releases the connection straight
                // away.
                using (request.GetResponse ())
                {
                }
            }
            catch (Exception e)
            {
                log.Error ("Error contacting Google Analytics", e);
            }
        }

        /// <summary>
        /// Rebuilds the URL from LocalPath and only the whitelisted query parameters. Names are
        /// compared in lowercase but appended with their original casing. Example:
        /// "/gamedetails.aspx?id=7&amp;page=2" keeps only id, giving "/gamedetails.aspx?id=7".
        /// </summary>
        private static string GetCleanAnalyticsUrl(Uri uri, string rootUrl, bool full)
        {
            string url = (full ? rootUrl : "") + uri.LocalPath;
            string[] allowedParams = { "id", "group", "errcode", "isfirst", "page", "minsubviol", "usecredit", "canceldate", "aspxerrorpath", "prtype"};
            if (url.ToLower ().EndsWith ("/default.aspx")) 
            {
                url = url.ToLower ().Replace ("/default.aspx", "/");
            }
            if (url.ToLower ().EndsWith ("/gamedetails.aspx")) 
            {
                allowedParams = new[]{"id"};
            }
            NameValueCollection queryValues = HttpUtility.ParseQueryString (uri.Query);
            foreach (string paramName in queryValues) 
            {
                if (paramName != null && allowedParams.Contains (paramName.ToLower ())) 
                {
                    // The first kept parameter is joined with "?" only when the URL still ends in
                    // ".aspx", and every later one with "&".
                    url += (url.EndsWith (".aspx")?"?":"&") + paramName + "=" + queryValues[paramName];
                }
            }
            return url;
        }
        
        private static bool IsEmpty(string input)
        {
            // "-" is treated as empty as well as null and "".
            return input == null || "-" == input || "" == input;
        }
        
        private static string GetIP(string remoteAddress)
        {   
            if (IsEmpty(remoteAddress))
            {
                return "";
            }
            
            var match = IpAddressMatcher.Match (remoteAddress);
                
            if (match.Success) 
            {
                return match.Groups [1] + "0";
            }

            return "";
        }
        
        /// <summary>
        /// Hashes the account concatenated with the MSISDN using MD5 and keeps the first 16 hex
        /// characters with a "0x" prefix. The same MSISDN and account always give the same ID.
        /// </summary>
        private static string GetVisitorId(string googleAnalyticsAccount, string msisdn)
        {
            if (IsEmpty(msisdn))
            {
                return "";
            }

            string md5String = (googleAnalyticsAccount + msisdn);
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] bytes = Encoding.UTF8.GetBytes(md5String);
            byte[] computedHashBytes = md5.ComputeHash(bytes);
            // BitConverter output looks like "A1-B2-...". Removing the dashes leaves 32 hex
            // characters for the 16-byte hash.
            string hashBytesList = BitConverter.ToString(computedHashBytes);
            hashBytesList = hashBytesList.Replace("-", "");

            hashBytesList = hashBytesList.PadLeft(32, '0');
            return "0x" + hashBytesList.Substring(0, 16);
        }
        
        private static string GetRandomNumber()
        {
            Random rand = new Random();
            // The value lies in 0..Int32.MaxValue-1 and fills the utmn parameter.
            return rand.Next(Int32.MaxValue).ToString();
        }

        private static IEnumerable<string> GetPathsNotToReport() 
        {
            yield return "/game/image/";
            yield return "/download/installnotify/";
        }
        
        private static bool IsPathToReport(string path)
        {
            log.DebugFormat("Google Analytics: Path to report: [{0}]", path);
            var nonPaths = GetPathsNotToReport();
            foreach (string nonPath in nonPaths) 
            {
                // The prefixes are lowercase and the path is lowercased, so the match ignores
                // case. Any path under one of them is not reported.
                if (path.ToLower ().StartsWith (nonPath)) 
                {
                    return false;
                }
            }
            return true;
        }
    }
}
