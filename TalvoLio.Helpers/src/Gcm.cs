/*
 * Sends push messages through Google Cloud Messaging. getJson builds the JSON body with a target
 * plus optional data and notification objects. sendGcmRequest POSTs it with the API key in the
 * Authorization header. Network errors are logged and swallowed, and SendMessage does not pass the
 * response back.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TalvoLio.Helpers
{
    public static class Gcm
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(Gcm));

        /// <summary>
        /// Building the JSON happens outside the try, so serialization errors reach the caller.
        /// </summary>
        public static void SendMessage(object data, object notification, string registrationId, string apiKey)
        {
            sendGcmRequest(getJson(data, notification, registrationId), apiKey);
        }

        private static string sendGcmRequest(string json, string apiKey)
        {
            try
            {
                const string uri = "https://android.googleapis.com/gcm/send";
                var request = (HttpWebRequest)WebRequest.Create(uri);
                request.Headers.Add(string.Format("Authorization: key={0}", apiKey));
                request.ContentType = "application/json";
                request.Method = "POST";

                var byteArray = Encoding.UTF8.GetBytes(json);
                // The length is counted in UTF-8 bytes, which matches what StreamWriter writes by
                // default.
                request.ContentLength = byteArray.Length;
                _log.Debug(json);

                // The writer must close before GetResponse so the body is fully sent.
                using (var writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(json);
                }

                var response = (HttpWebResponse)request.GetResponse();

                string responseBody;
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    responseBody = reader.ReadToEnd();
                }

                _log.Debug(responseBody);

                return responseBody;
            }
            catch (Exception ex)
            {
                // Any failure, including an HTTP error status from GetResponse, ends here and
                // gives "".
                _log.Error(ex);
                return "";
            }
        }

        private static string getJson(object data, object notification, string registrationId)
        {
            // With no registrationId the message goes to the "/topics/global" topic; for data new
            // { a = 1 } the body is {"to":"/topics/global","data":{"a":1}}.
            var inputMessage = new JObject();
            
            //add to
            inputMessage["to"] = (string.IsNullOrEmpty(registrationId) ? "/topics/global" : registrationId);

            //add data
            if (data != null)
            {
                // The object is round-tripped through JSON, so it must serialize to a JSON object;
                // an array or plain value makes JObject.Parse throw.
                var d = JObject.Parse(JsonConvert.SerializeObject(data));
                if (d != null)
                {
                    inputMessage["data"] = d;    
                }
            }

            //add notification
            if (notification != null)
            {
                var n = JObject.Parse(JsonConvert.SerializeObject(notification));
                if (n != null)
                {
                    inputMessage["notification"] = n;   
                }
            }

            return inputMessage.ToString();
        }
    }
}
