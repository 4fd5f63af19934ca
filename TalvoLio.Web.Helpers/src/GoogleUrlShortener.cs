/*
 * Shortens a URL by posting a JSON body with a longUrl field to the given endpoint and returning
 * the "id" property of the JSON reply. A WebException raised while getting the response is
 * rethrown as an ApplicationException carrying the endpoint, the long URL and the web status.
 * Errors raised while writing the request body fall outside the try block, so they surface
 * unchanged.
 */
using System;
using System.IO;
using System.Net;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TalvoLio.Web.Helpers
{
    public static class GoogleUrlShortener
    {

        public static string GetShortenedUrl(string longUrlToShorten, string shortenerUrl)
        {
            var request = WebRequest.Create(shortenerUrl) as HttpWebRequest;
            request.Method = "POST";
            request.ContentType = "application/json";

            // The writer and stream are disposed here, which flushes and closes the request body
            // before GetResponse sends the request.
            using (var stream = request.GetRequestStream())
            {
                using (var writer = new StreamWriter(stream))
                {
                    writer.WriteLine(JsonConvert.SerializeObject(new { longUrl = longUrlToShorten }));
                }
            }
            try
            {
                using (var httpResponse = request.GetResponse() as HttpWebResponse)
                {
                    using (var responseStream = httpResponse.GetResponseStream())
                    {
                        using (var reader = new StreamReader(responseStream))
                        {
                            var responseText = reader.ReadToEnd();
                            var google = JsonConvert.DeserializeObject(responseText) as JObject;
                            // The handler below only converts WebException, so a reply without an
                            // "id" property raises a different exception that is not wrapped.
                            return google.Property("id").Value.ToString();
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                throw new ApplicationException(String.Format("Unable to retrieve shortened URL from google. [ShortenerUrl:{0}], [UrlToBeShorten:{1}], [Status:{2}]",
                    request.RequestUri, longUrlToShorten, ex.Status.ToString()), ex);
            }
        }
    }
}
