/*
 * HTTP helpers plus a snapshot of the current request. SendRequestGetResponse fetches a URL's body
 * as text, and IsUrlExist probes a URL with a HEAD request. Both catch and log WebException,
 * returning an empty string or false. UserRequestInfo captures the current ASP.NET request's URL,
 * user agent, IP address and referrer for use in log lines.
 */
using System;
using System.IO;
using System.Net;
using log4net;
using System.Web;

namespace TalvoLio.Helpers
{
    public static class WebRequestHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(WebRequestHelper));
        /// <summary>
        /// Redirects are not followed, so a 3xx reply returns its own body rather than the target's
        /// body. Only WebException is caught; a malformed URL throws from WebRequest.Create, which
        /// runs before the try block.
        /// </summary>
        public static string SendRequestGetResponse(string urlRequest)
        {
            HttpWebResponse response = null;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(urlRequest);
            try
            {
                request.AllowAutoRedirect = false;
                using (var response1 = response = request.GetResponse() as HttpWebResponse)
                {
                    using (Stream resStream = response.GetResponseStream())
                    {
                        using (StreamReader sr = new StreamReader(resStream))
                        {
                            return sr.ReadToEnd();
                        }
                    }
                }
            }
            catch (WebException e)
            {
                Log.Error(string.Format("SendRequestGetResponse: File Not Found Status: [{0}] url: [{1}] ", response, urlRequest), e);
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns true only for a 200 reply. Other success codes such as 204 give false. Error
        /// statuses arrive as a WebException, which is logged and also gives false. The finally
        /// block closes the response on every path where one was obtained.
        /// </summary>
        public static bool IsUrlExist(string url)
        {
            HttpWebResponse response = null;
            string httpStatus = string.Empty;
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "HEAD";
            try
            {
                response = (HttpWebResponse)request.GetResponse();
                httpStatus = response.StatusCode.ToString();
                if (response.StatusCode == HttpStatusCode.OK)
                    return true;
            }
            catch (WebException e)
            {
                Log.Error(string.Format("IsUrlExist: File Not Found Status: [{0}] url: [{1}] ", httpStatus, url), e);
            }
            finally
            {
                if (response != null)
                    response.Close();
            }
            return false;
        }
    }

   /// <summary>
   /// Takes a snapshot of the current HTTP request at construction. Every field starts as an empty
   /// string, so outside a request, or when reading the request fails, ToString prints empty
   /// values.
   /// </summary>
   public class UserRequestInfo
    {
        private string requestUrl;
        private string userAgent;
        private string ipAddress;
        private string backLink;

        private static readonly ILog log = LogManager.GetLogger(typeof(UserRequestInfo));
        public UserRequestInfo(string currentTask)
        {
            requestUrl = string.Empty;
            userAgent = string.Empty;
            ipAddress = string.Empty;
            backLink = string.Empty;
            try
            {
                if (HttpContext.Current == null || HttpContext.Current.Request == null)
                    return;
                var httpRequest = HttpContext.Current.Request;
                requestUrl = httpRequest.Url.ToString();
                // A request without a User-Agent header leaves UserAgent null, so this line
                // throws. The catch logs the error with currentTask, and the fields already set
                // keep their values.
                userAgent = httpRequest.UserAgent.ToString();
                ipAddress = httpRequest.UserHostAddress.ToString();
                backLink = httpRequest.UrlReferrer != null ? httpRequest.UrlReferrer.OriginalString : string.Empty;
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Error during get User Request Info for[{0}]", currentTask), ex);
            }
        }

        public override string ToString()
        {
            return string.Format("Url[{0}] UserIP[{1}] UserAgent[{2}] BackLink[{3}]", requestUrl, ipAddress, userAgent,
                                 backLink);
        }
    }
}
