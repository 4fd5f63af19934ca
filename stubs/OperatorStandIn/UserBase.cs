// Stand-in for the user base and its sign-in server (025 AuthorizationManagerBase: RegisterOnUserBase, CompleteRegistration, GetAccessToken); not the real service.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace TalvoLio.OperatorStandIn
{
    internal static partial class Program
    {
        // The client credentials TalvoLio.Web.Rest/Web.config gives (UserBase_ClientID, UserBase_Password).
        private const string UserBaseClient = "test:test";
        // Access tokens the sign-in server gave; user ids the user base gave, with their usernames.
        private static readonly HashSet<string> userBaseTokens = new HashSet<string>();
        private static readonly Dictionary<string, string> userBaseUsers = new Dictionary<string, string>();

        // Answers the paths of the user base (UserBase_ApiUrl) and its sign-in server (UserBase_AuthUrl); false for any other path.
        private static bool AnswerUserBase(HttpListenerContext context, string path, string body)
        {
            // GetAccessToken (client credentials in a Basic header): an access token made from the request for the
            // configured client, else 401 invalid_client.
            if (path == "/oauth/token")
            {
                var basic = (context.Request.Headers["Authorization"] ?? "").Replace("Basic ", "");
                var client = string.Join(":", Array.ConvertAll(Encoding.UTF8.GetString(Convert.FromBase64String(basic)).Split(':'), Uri.UnescapeDataString));
                if (!body.Contains("grant_type=client_credentials") || client != UserBaseClient)
                {
                    Reply(context, 401, "application/json", "{\"error\":\"invalid_client\"}");
                    return true;
                }
                var token = Hash(client + "|" + received.Count);
                userBaseTokens.Add(token);
                Reply(context, 200, "application/json", "{\"access_token\":\"" + token + "\",\"token_type\":\"bearer\",\"expires_in\":3600}");
                return true;
            }
            if (!path.StartsWith("/UserBase_ApiUrl/api/"))
                return false;
            if (!userBaseTokens.Contains((context.Request.Headers["Authorization"] ?? "").Replace("Bearer ", "")))
            {
                Reply(context, 401, "application/json", "{\"message\":\"Authorization has been denied for this request.\"}");
                return true;
            }
            // RegisterOnUserBase: success "0" with a userid made from the username, "1" for a username registered before.
            if (path == "/UserBase_ApiUrl/api/register")
            {
                var username = ValueIn(body, "Username");
                if (userBaseUsers.ContainsValue(username))
                {
                    Reply(context, 200, "application/json", "{\"success\":\"1\",\"message\":\"Username already registered\"}");
                    return true;
                }
                var userId = Hash(username + "|" + received.Count);
                userBaseUsers[userId] = username;
                Reply(context, 200, "application/json", "{\"userid\":\"" + userId + "\",\"success\":\"0\",\"message\":\"Registered\"}");
                return true;
            }
            // CompleteRegistration (PUT api/user/<id>): status "0" for a user id given above, "1" otherwise.
            if (!path.StartsWith("/UserBase_ApiUrl/api/user/"))
                return false;
            Reply(context, 200, "application/json", userBaseUsers.ContainsKey(path.Substring("/UserBase_ApiUrl/api/user/".Length))
                ? "{\"status\":\"0\",\"message\":\"Updated\"}" : "{\"status\":\"1\",\"message\":\"User not found\"}");
            return true;
        }
    }
}
