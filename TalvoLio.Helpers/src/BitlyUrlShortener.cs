/*
 * Turns a long URL into a Bitly short link. GetBitlyUrl builds a GET request URL for the v3
 * shorten endpoint from an access token and the long URL. GetShortenedUrl sends that URL through
 * WebRequestHelper and reads the short link out of the JSON reply.
 */
using Newtonsoft.Json.Linq;
using System.Collections.Specialized;
using System.Web;

namespace TalvoLio.Helpers
{
    public class BitlyUrlShortener
    {
        public static string GetShortenedUrl(string url)
        {
            // The whole request, token included, travels in the query string of this single URL.
            string url_json = GetBitlyUrl(url);
            string response = WebRequestHelper.SendRequestGetResponse(url_json);
            JObject json = JObject.Parse(response);
            // The reply must hold a "data" object; if it is missing, indexing its "url" on null
            // throws NullReferenceException.
            string shortenUrl = (string)json["data"]["url"];
            return shortenUrl;
        }

        public static string GetBitlyUrl(string url)
        {
            string uri = "https://api-ssl.bitly.com/v3/shorten";
            // The long URL is encoded here, before it goes into the collection that ToQueryString
            // turns into the query string.
            string link = HttpUtility.UrlEncode(url);
            NameValueCollection nvc = new NameValueCollection
            {
                { "access_token", "YOUR_BITLY_ACCESS_TOKEN"},
                { "longUrl", link }
            };
            string queryString = StringHelper.ToQueryString(nvc);
            return string.Format("{0}?{1}", uri, queryString);
        }

    }
}
