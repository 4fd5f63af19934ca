// Stand-in for the portal's operator callbacks' servers: GardeLor, FenraVia (status and MT), Smart CDP, SYSALIX's delivery notices and RAK's notices (045); not the real service.
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace TalvoLio.OperatorStandIn
{
    internal static partial class Program
    {
        // GardeLor sign-in: SMS authorization token -> (MSISDN, code sent); access token (the user id) -> MSISDN.
        private static readonly Dictionary<string, string[]> gardeLorCodes = new Dictionary<string, string[]>();
        private static readonly Dictionary<string, string> gardeLorUsers = new Dictionary<string, string>();

        // Answers the paths of the portal's operator callbacks' servers: GardeLor, FenraVia (status and MT), Smart CDP, SYSALIX's delivery notices and RAK's notices (045); false for any other path.
        private static bool AnswerPortalPartners(HttpListenerContext context, string path, string soapAction, string body)
        {
            var request = context.Request;
            // 045 GardeLorController.SendCode: the carrier sends the SMS code to the MSISDN and answers the
            // token to verify it with (JSON Status 0). The code "sent" is written to the log (GET /_standin/log).
            if (path == "/GardeLor_Endpoint/CarrierAuthenticationSMS")
            {
                var msisdn = ValueIn(body, "Msisdn");
                var token = Hash(ValueIn(body, "AppKey") + "|" + msisdn + "|" + received.Count);
                var code = (Convert.ToInt32(token.Substring(0, 6), 16) % 10000).ToString("0000");
                gardeLorCodes[token] = new[] { msisdn, code };
                PortalNote("GardeLor SMS code " + code + " sent to " + msisdn);
                Reply(context, 200, "application/json", "{\"Status\":\"0\",\"StatusMessage\":\"SMS sent\",\"SmsAuthorizationToken\":\"" + token + "\"}");
                return true;
            }
            // 045 GardeLorController.VerifyCode: Status 0 and an access token when the code is the one sent for
            // the token, Status 1 otherwise. The access token is the user id Trusted/User answers for.
            if (path == "/GardeLor_Endpoint/CarrierAuthenticationSMSVerify")
            {
                var token = ValueIn(body, "SmsAuthorizationToken");
                var code = ValueIn(body, "SmsValidationCode");
                string[] sent;
                if (!gardeLorCodes.TryGetValue(token, out sent) || sent[1] != code)
                {
                    Reply(context, 200, "application/json", "{\"Status\":\"1\",\"StatusMessage\":\"Invalid validation code\"}");
                    return true;
                }
                gardeLorCodes.Remove(token);
                var accessToken = Hash(token + "|" + code);
                gardeLorUsers[accessToken] = sent[0];
                PortalNote("GardeLor access token (user id) " + accessToken + " issued for " + sent[0]);
                Reply(context, 200, "application/json", "{\"Status\":\"0\",\"StatusMessage\":\"Verified\",\"AccessToken\":\"" + accessToken + "\"}");
                return true;
            }
            // 045 GardeLorController.GetUserInfo: the MSISDN the user id (access token) was issued for; no Msisdn for an unknown user.
            if (path == "/GardeLor_Endpoint/Trusted/User")
            {
                var userId = request.QueryString["UserId"] ?? "";
                string msisdn;
                Reply(context, 200, "application/json", gardeLorUsers.TryGetValue(userId, out msisdn)
                    ? "{\"Status\":\"0\",\"UserId\":\"" + userId + "\",\"Msisdn\":\"" + msisdn + "\"}"
                    : "{\"Status\":\"1\",\"StatusMessage\":\"User not found\"}");
                return true;
            }
            // 045 FenraViaController.GetSubscriptionStatus: the registration status of the MSISDN; N (charging
            // failed, no charging time) unless paid was asked, then A (active, charged now).
            if (path == "/FenraVia_Endpoint")
            {
                var message = XElement.Parse(body);
                var paid = Charged();
                var now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                var answer = new XElement("message", new XAttribute("type", "status"),
                    new XElement("op", (string)message.Element("op")),
                    new XElement("serviceid", (string)message.Element("serviceid")),
                    new XElement("msisdn", (string)message.Element("msisdn")),
                    new XElement("reg_status", paid ? "A" : "N"),
                    new XElement("reg_datetime", now),
                    new XElement("success_charging_datetime", paid ? now : ""),
                    new XElement("mo_text", ""));
                Reply(context, 200, "application/xml", answer.ToString());
                return true;
            }
            // 045 FenraViaController.SendMTPull and SendMTPush: the MT is taken (status 0) with an MT id made from
            // the request; the caller only logs the answer.
            if (path == "/vas/client/pull/index.php" || path == "/vas/client/push/index.php")
            {
                var message = XElement.Parse(body);
                Reply(context, 200, "application/xml", new XElement("message", new XElement("status", "0"),
                    new XElement("mtid", Hash(body + "#" + received.Count)), new XElement("msisdn", (string)message.Element("msisdn"))).ToString());
                return true;
            }
            // 045 PlasmaController.NotifyMT (a notice of an SMS the portal did not send): SYSALIX takes the
            // delivery notice; the caller drops the answer.
            if (path == "/Sysalix/NotifyDN")
            {
                PortalNote("SYSALIX DN for " + request.QueryString["msisdn"] + " (received_id " + request.QueryString["received_id"] + "): " + request.QueryString["status"]);
                Reply(context, 200, "text/plain", "OK");
                return true;
            }
            // 045 PlasmaController.NotifyRAK (the old-flow Subscribe of a RAK keyword): RAK takes the notice of the
            // tracking row (TRXID); the caller only logs the answer.
            if (path == "/notify.php")
            {
                PortalNote("RAK notice TRXID " + request.QueryString["TRXID"] + " for " + request.QueryString["MSISDN"] + " (campaign " + request.QueryString["CAMPAIGNID"] + ")");
                Reply(context, 200, "text/plain", "OK");
                return true;
            }
            // 045 SmartCdpController.SubscribeSmsDeliveryNotification (form post) and SubscribeSmsNotification
            // (JSON): 201 Created with the subscription, its resource URL numbered by the request.
            if (request.HttpMethod == "POST" && (path.StartsWith("/Smart_EndpointUrl/1/smsmessaging/outbound/") && path.EndsWith("/subscriptions")
                || path == "/SmartREST/1/smsmessaging/inbound/subscriptions"))
            {
                var inbound = path.StartsWith("/SmartREST/");
                var notifyUrl = inbound ? ValueIn(body, "notifyURL") : WebUtility.UrlDecode(Regex.Match(body, "notifyURL=([^&]*)").Groups[1].Value);
                var answer = new XElement(inbound ? "subscription" : "deliveryReceiptSubscription",
                    new XElement("callbackReference", new XElement("notifyURL", notifyUrl)),
                    new XElement("resourceURL", "http://" + request.Url.Authority + path + "/sub" + received.Count));
                Reply(context, 201, "application/xml", answer.ToString());
                return true;
            }
            return false;
        }

        // Hex digits made from the text (20 of them).
        private static string Hash(string text)
        {
            using (var sha1 = SHA1.Create())
                return BitConverter.ToString(sha1.ComputeHash(Encoding.UTF8.GetBytes(text)), 0, 10).Replace("-", "");
        }

        // A line of the stand-in's own (what a real service would send elsewhere) for stdout and GET /_standin/log.
        private static void PortalNote(string line)
        {
            Console.WriteLine(line);
            lock (received) received.Add(line);
        }
    }
}
