// Stand-in for Eltera billing GetSubscriber/Unsubscribe (022) and Belverex OAuth, charge and subscribe (040, 016); not the real service.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace TalvoLio.OperatorStandIn
{
    internal static partial class Program
    {
        // Eltera's subscribers by uid with their renewal date: a paid Subscribe holds the subscriber
        // active (renewal a day ahead), a refused one suspended (renewal due now); Unsubscribe drops him.
        private static readonly Dictionary<string, DateTime> elteraSubscribers = new Dictionary<string, DateTime>();
        // Belverex authorization codes given by the authorize endpoint, each traded once for a token.
        private static readonly HashSet<string> belverexCodes = new HashSet<string>();

        // Answers the paths of Eltera billing GetSubscriber/Unsubscribe (022) and Belverex OAuth, charge and subscribe (040, 016); false for any other path.
        private static bool AnswerOperators(HttpListenerContext context, string path, string soapAction, string body)
        {
            var request = context.Request;
            // 022 Eltera billingSoap: GetSubscriber StatusCode 0 with the renewal date (active while it
            // is ahead, suspended once due), 102 not subscribed; Unsubscribe 0 done, 102 not subscribed.
            // Program.cs's Subscribe answer records the subscriber.
            if (path == "/ElteraMia/billing" && (soapAction == "http://tempuri.org/GetSubscriber" || soapAction == "http://tempuri.org/Unsubscribe"))
            {
                var operation = soapAction.Substring(soapAction.LastIndexOf('/') + 1);
                var uid = ValueIn(body, "uid");
                DateTime renewal;
                var result = elteraSubscribers.TryGetValue(uid, out renewal)
                    ? "<StatusCode>0</StatusCode><StatusMessage>stand-in</StatusMessage><RenewalDate>" + renewal.ToString("yyyy-MM-ddTHH:mm:ss") + "</RenewalDate>"
                    : "<StatusCode>102</StatusCode><StatusMessage>Not subscribed (stand-in)</StatusMessage>";
                if (operation == "Unsubscribe")
                    elteraSubscribers.Remove(uid);
                Reply(context, 200, "text/xml; charset=utf-8", Soap(Wrapped(operation, "http://tempuri.org/", result)));
                return true;
            }
            // 040 BelverexUtils: the operator's sign-in page signs the visitor in at once and sends him
            // back to redirect_uri with a code (letters, digits and _, as the caller's \w+ reads it).
            if (path == "/Belverex_AuthorizeEndpoint")
            {
                var redirectUri = request.QueryString["redirect_uri"] ?? "";
                var code = Regex.Replace(request.QueryString["client_id"] ?? "", @"\W", "") + "_" + received.Count;
                belverexCodes.Add(code);
                context.Response.RedirectLocation = redirectUri + (redirectUri.Contains("?") ? "&" : "?") + "code=" + code;
                Reply(context, 302, "text/plain", "signed in");
                return true;
            }
            // Token: approved with a token made from the code (authorization_code, a code given above,
            // once) or from the client id (client_credentials); other requests 400 with code, error, message.
            if (path == "/Belverex_RequestTokenEndpoint")
            {
                var form = body.Split('&').Select(p => p.Split(new[] { '=' }, 2))
                    .ToDictionary(p => Uri.UnescapeDataString(p[0]), p => p.Length > 1 ? Uri.UnescapeDataString(p[1]) : "");
                string grant, code, clientId;
                form.TryGetValue("grant_type", out grant);
                form.TryGetValue("code", out code);
                form.TryGetValue("client_id", out clientId);
                if (grant == "authorization_code" && code != null && belverexCodes.Remove(code))
                    Reply(context, 200, "application/json", "{\"status\":\"approved\",\"accessToken\":\"AT" + code + "\"}");
                else if (grant == "client_credentials")
                    Reply(context, 200, "application/json", "{\"status\":\"approved\",\"accessToken\":\"CC" + Regex.Replace(clientId ?? "", @"\W", "") + "_" + received.Count + "\"}");
                else
                    Reply(context, 400, "application/json", "{\"code\":\"400.001.1001\",\"error\":\"invalid_grant\",\"message\":\"Unknown authorization code (stand-in)\"}");
                return true;
            }
            // 016 PurchaseGame (charge) and SubscribePortal (subscribe, unsubscribe): 200 with status when
            // done; refused 400 with code 400.002.1015 (balance not enough, 100000). Unsubscribing is done.
            if (path == "/Belverex_ChargeEndpoint" || path == "/Belverex_SubscribeEndpoint")
            {
                var status = path == "/Belverex_ChargeEndpoint" ? "charged" : body.Contains("\"unsubscribe\"") ? "unsubscribed" : "subscribed";
                if (status == "unsubscribed" || Charged())
                    Reply(context, 200, "application/json", "{\"status\":\"" + status + "\",\"clientTransactionId\":\"" + ValueIn(body, "clientTransactionId") + "\"}");
                else
                    Reply(context, 400, "application/json", "{\"code\":\"400.002.1015\",\"error\":\"insufficient_balance\",\"message\":\"Balance not enough (stand-in)\"}");
                return true;
            }
            return false;
        }

        // The text of an XML element <name>...</name> or of a JSON member "name": "..." in the body.
        private static string ValueIn(string body, string name)
        {
            var match = Regex.Match(body, "<(?:\\w+:)?" + name + ">([^<]*)<|\"" + name + "\"\\s*:\\s*\"([^\"]*)\"");
            return match.Groups[1].Success ? match.Groups[1].Value : match.Groups[2].Value;
        }
    }
}
