// Stand-in for SelvaFen (021, 042), Altaria (035), the galaksi SMS gateway (006, 065) and the ad partners' postbacks (tracking parts); not the real service.
using System;
using System.Net;

namespace TalvoLio.OperatorStandIn
{
    internal static partial class Program
    {
        // Answers the paths of SelvaFen (021, 042), Altaria (035), the galaksi SMS gateway (006, 065) and the ad partners' postbacks (tracking parts); false for any other path.
        private static bool AnswerPartners(HttpListenerContext context, string path, string soapAction, string body)
        {
            var query = context.Request.QueryString;
            string answer, contentType = "text/plain";
            // 021 Plasma Helper.GetErrorCode (POST /rest/plasma/Purchasing): JSON errorCode 0 paid, 1 not enough balance.
            if (path == "/selvafen")
            {
                contentType = "application/json";
                answer = "{\"errorCode\":" + (Charged() ? 0 : 1) + ",\"trans_id\":\"" + query["trans_id"] + "\"}";
            }
            // 042 SelvaFen MO (GALAKSI5 VOTE1): the body is the coupon, `length` characters made from the request.
            else if (path == "/GenerateCoupon_Endpoint")
            {
                var hash = Hash(context.Request.Url.Query + "#" + received.Count);
                answer = hash.Substring(0, Math.Min(int.Parse(query["length"] ?? "12"), hash.Length));
            }
            // 035 Altaria PaymentConfirm (010 Norrodor MO naming a game of ProviderIds): the answer is only logged and stored.
            else if (path == "/AltariaServiceURL")
                answer = "OK transid=" + query["transid"];
            // 006 BriroVia and 065 SYSALIX MO purchases: the galaksi SMS gateway takes the reply MT; the answer is only logged.
            else if (path == "/elements/sms_pull/reply_receive.php")
            {
                PortalNote("Galaksi MT to " + query["msisdn"] + " (reply to " + query["received_id"] + "): " + query["sms"]);
                answer = "OK received_id=" + query["received_id"];
            }
            // Partner postbacks whose answer the tracking part reads; each accepts a postback carrying its click id.
            // 004 Leadbolt: the GIF89a header with byte 1 after it, as its 1x1 pixel starts; the rest of a GIF holds
            // NUL bytes, which the description that keeps the answer cannot hold on PostgreSQL.
            else if (path == "/postback/Leadbolt" && Has(query["track_id"], query["clk_id"]))
            {
                contentType = "image/gif";
                answer = "GIF89a\u0001";
            }
            else if (path == "/postback/Leadbolt")
                answer = "missing track_id or clk_id";
            // 007 Galtevel: JSON code 0 and message ok.
            else if (path == "/postback/Galtevel")
                answer = Has(query["transaction_id"]) ? "{\"code\":0,\"message\":\"ok\",\"transaction_id\":\"" + query["transaction_id"] + "\"}"
                    : "{\"code\":1,\"message\":\"missing transaction_id\"}";
            // 028 YeahMobile: success=true;
            else if (path == "/postback/Yeah")
                answer = "success=" + (Has(query["transaction_id"]) ? "true" : "false") + ";";
            // 036 Appier and 063 Vserv: an empty body.
            else if (path == "/postback/Appier" || path == "/postback/Vserv")
                answer = Has(path == "/postback/Appier" ? query["merged_cid"] : query["vserv"]) ? "" : "missing click id";
            // 053 TorreNor (Pulse): XML with code 0.
            else if (path == "/postback/Pulse")
            {
                contentType = "text/xml";
                answer = "<response><code>" + (Has(query["r"], query["t"]) ? "0" : "1") + "</code><transaction>" + query["t"] + "</transaction></response>";
            }
            else
                return false;
            Reply(context, 200, contentType, answer);
            return true;
        }

        private static bool Has(params string[] values)
        {
            return Array.TrueForAll(values, v => !string.IsNullOrEmpty(v));
        }
    }
}
