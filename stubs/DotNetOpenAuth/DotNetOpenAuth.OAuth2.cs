// STAND-IN for the DotNetOpenAuth library (DotNetOpenAuth.OAuth2 client), which is not served on NuGet here.
// Only what 025 TalvoLio.Workflow.Default (AuthorizationManagerBase.GetAccessToken) uses is written:
// AuthorizationServerDescription, WebServerClient and GetClientAccessToken (OAuth 2 client-credentials grant,
// RFC 6749 section 4.4), done with .NET's own HttpWebRequest. The user-base sign-in server is not rebuilt:
// its address comes from the caller; when it cannot be reached the call throws, as the library would.
// Compiled into 025 through its csproj (Compile Include with Link); internal to that assembly.
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace DotNetOpenAuth.OAuth2
{
    internal class AuthorizationServerDescription
    {
        public Uri AuthorizationEndpoint { get; set; }
        public Uri TokenEndpoint { get; set; }
    }

    internal interface IAuthorizationState
    {
        string AccessToken { get; }
    }

    internal class AuthorizationState : IAuthorizationState
    {
        public string AccessToken { get; set; }
    }

    internal class WebServerClient
    {
        public WebServerClient(AuthorizationServerDescription authorizationServer, string clientIdentifier = null, string clientSecret = null)
        {
            AuthorizationServer = authorizationServer;
            ClientIdentifier = clientIdentifier;
            ClientSecret = clientSecret;
        }

        public AuthorizationServerDescription AuthorizationServer { get; private set; }
        public string ClientIdentifier { get; private set; }
        public string ClientSecret { get; private set; }

        /// <summary>
        /// Asks the token endpoint for an access token with the client's own credentials
        /// (grant_type=client_credentials); the client id and secret go in an HTTP Basic header.
        /// </summary>
        public IAuthorizationState GetClientAccessToken()
        {
            var body = "grant_type=client_credentials";
            var buffer = Encoding.UTF8.GetBytes(body);

            var request = (HttpWebRequest)WebRequest.Create(AuthorizationServer.TokenEndpoint);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.Accept = "application/json";
            request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(
                Encoding.UTF8.GetBytes(Uri.EscapeDataString(ClientIdentifier ?? "") + ":" + Uri.EscapeDataString(ClientSecret ?? "")));
            request.ContentLength = buffer.Length;
            using (var stream = request.GetRequestStream())
                stream.Write(buffer, 0, buffer.Length);

            using (var response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                var json = JObject.Parse(reader.ReadToEnd());
                return new AuthorizationState { AccessToken = (string)json["access_token"] };
            }
        }
    }
}
