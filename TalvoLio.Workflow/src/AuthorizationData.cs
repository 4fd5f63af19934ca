/*
 * Carries the redirect URL, HTTP method and form fields that GetAuthorizationData returns. Data
 * starts empty and is filled only through AddData.
 */
using System.Collections.Generic;
using System.Net.Http;

namespace TalvoLio.Workflow
{
    public class AuthorizationData
    {
        public AuthorizationData()
        {
            Data = new Dictionary<string, string>();
        }

        public string Url { get; set; }
        public HttpMethod Method { get; set; }
        public Dictionary<string, string> Data { get; private set; }

        public void AddData(string key, string value)
        {
            // Dictionary.Add throws on a duplicate key, so adding the same key twice fails instead
            // of overwriting.
            Data.Add(key, value);
        }

        public void AddData(KeyValuePair<string, string> data)
        {
            Data.Add(data.Key, data.Value);
        }
    }
}
