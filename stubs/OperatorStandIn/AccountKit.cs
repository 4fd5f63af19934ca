// Stand-in for Account Kit, a sign-in service (064 FacebookAccountKit: GetAuthUrl, GetToken, GetMsisdn); not the real service.
using System;
using System.Collections.Generic;
using System.Net;

namespace TalvoLio.OperatorStandIn
{
    internal static partial class Program
    {
        // The app token made from TalvoLio.Web.Rest/Web.config's AccountKit_AppID and AccountKit_AppSecret.
        private const string AccountKitAppToken = "AA|test|test";
        // Codes the dialog gave and access tokens the graph gave, with the phone number of each.
        private static readonly Dictionary<string, string> accountKitCodes = new Dictionary<string, string>();
        private static readonly Dictionary<string, string> accountKitTokens = new Dictionary<string, string>();

        // Answers the paths of the sign-in dialog (AccountKit_DialogUrl) and the graph (AccountKit_GraphUrl); false for any other path.
        private static bool AnswerAccountKit(HttpListenerContext context, string path)
        {
            var query = context.Request.QueryString;
            // The SMS sign-in dialog (no page here: the user gives his number as phone_number): back to redirect with
            // status PARTIALLY_AUTHENTICATED, a code made from the request and the state; 400 without a number.
            if (path == "/v1.0/basic/dialog/sms_login")
            {
                var number = query["phone_number"];
                if (string.IsNullOrEmpty(number))
                {
                    Reply(context, 400, "text/plain", "no phone_number: the stand-in's dialog signs in the number given");
                    return true;
                }
                var code = Hash(number + "|" + received.Count);
                accountKitCodes[code] = number;
                context.Response.RedirectLocation = query["redirect"] + "?status=PARTIALLY_AUTHENTICATED&code=" + code + "&state=" + Uri.EscapeDataString(query["state"] ?? "");
                Reply(context, 302, "text/plain", "signed in");
                return true;
            }
            // access_token: an access token for a code the dialog gave and the app token, else 400.
            if (path == "/v1.2/access_token")
            {
                string number;
                if (query["access_token"] != AccountKitAppToken || !accountKitCodes.TryGetValue(query["code"] ?? "", out number))
                {
                    Reply(context, 400, "application/json", "{\"error\":{\"message\":\"Invalid code or app token (stand-in)\",\"type\":\"OAuthException\"}}");
                    return true;
                }
                var token = Hash(query["code"] + "|" + received.Count);
                accountKitTokens[token] = number;
                Reply(context, 200, "application/json", "{\"access_token\":\"" + token + "\"}");
                return true;
            }
            // me: the phone number of a token given above, else 400.
            if (path != "/v1.2/me")
                return false;
            string phone;
            if (accountKitTokens.TryGetValue(query["access_token"] ?? "", out phone))
                Reply(context, 200, "application/json", "{\"phone\":{\"number\":\"" + phone + "\"}}");
            else
                Reply(context, 400, "application/json", "{\"error\":{\"message\":\"Invalid OAuth access token (stand-in)\",\"type\":\"OAuthException\"}}");
            return true;
        }
    }
}
