// Stand-in for Viettel UPRO charging (009), MSISDN detection (067 GetMsisdnUrl) and Rennobex unsubscribe (009); not the real service.
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace TalvoLio.OperatorStandIn
{
    internal static partial class Program
    {
        // The key files that the programs' configs name (TripleDESKeyPath, RSAPrivateKeyPath): the operator shares the
        // 3DES key and holds the public part of the RSA key.
        private const string TripleDesKeyPath = "/tmp/talvolio/TripleDESKeyPath";
        private const string RsaKeyPath = "/tmp/talvolio/RSAPrivateKeyPath";

        // Answers the paths of Viettel UPRO charging (009), MSISDN detection (067 GetMsisdnUrl) and Rennobex unsubscribe (009); false for any other path.
        private static bool AnswerViettel(HttpListenerContext context, string path, string soapAction, string body)
        {
            // 009 ViettelWapChargingService (ChargingFW.charging): chargingResponse/return/errorCode, 0 paid, 401 balance
            // not enough (100000). Cancelling and sending a message charge nothing and answer 0.
            if (path == "/ViettelUPROChargingService" && soapAction == "http://upro.charge/xsd/ChargingFW/chargingRequest")
            {
                var cmd = Regex.Match(body, "<cmd[^>]*>([^<]*)</cmd>").Groups[1].Value;
                var requestId = Regex.Match(body, "<requestId[^>]*>([^<]*)</requestId>").Groups[1].Value;
                var code = cmd == "CANCEL" || cmd == "SENDMESSAGE" || Charged() ? 0 : 401;
                Reply(context, 200, "text/xml; charset=utf-8", Soap("<chargingResponse xmlns=\"http://upro.charge/xsd\"><return xmlns=\"\"><description>"
                    + (code == 0 ? "Success " : "Balance not enough ") + requestId + "</description><errorCode>" + code
                    + "</errorCode><errorCodeVCGW>" + code + "</errorCodeVCGW></return></chargingResponse>"));
                return true;
            }
            // 067 ViettelGetMsisdn: see AnswerGetMsisdn; a request it cannot read (no key file, a value that does not
            // decrypt) answers 400.
            if (path == "/GetMsisdnUrl" && context.Request.QueryString["reqtype"] == "getmsisdn")
            {
                try { AnswerGetMsisdn(context); }
                catch (Exception e) { Reply(context, 400, "text/plain", "bad request: " + e.Message); }
                return true;
            }
            // 009 RennobexUnsubscribe: "OK" (or empty, "200", "200 OK") unsubscribed.
            if (path == "/Rennobex_UnsubscribeUrl" && context.Request.QueryString["request"] == "unsubscribe")
            {
                Reply(context, 200, "text/plain", "OK");
                return true;
            }
            return false;
        }

        // value is the 3DES-encrypted "sequence=...&type=mo", signed with the portal's RSA key (403 when the signature
        // fails). The answer is "sequence=...&msisdn=..." encrypted with the portal's public key; the MSISDN is made from
        // the MO's sequence: 849 and its last 8 digits (moseq=77 answers 84900000077).
        private static void AnswerGetMsisdn(HttpListenerContext context)
        {
            var value = context.Request.QueryString["value"] ?? "";
            var rsa = new RSACryptoServiceProvider { PersistKeyInCsp = false };
            rsa.FromXmlString(File.ReadAllText(RsaKeyPath).Trim());
            rsa.FromXmlString(rsa.ToXmlString(false));
            if (!rsa.VerifyData(Encoding.ASCII.GetBytes(value), "SHA1", FromBase64Url(context.Request.QueryString["signature"] ?? "")))
            {
                Reply(context, 403, "text/plain", "signature fail");
                return;
            }
            var sequence = HttpUtility.ParseQueryString(DecryptTripleDes(value))["sequence"] ?? "";
            var digits = Regex.Replace(sequence, "[^0-9]", "");
            var msisdn = "849" + (digits.Length > 8 ? digits.Substring(digits.Length - 8) : digits.PadLeft(8, '0'));
            var answer = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("sequence=" + sequence + "&msisdn=" + msisdn), false));
            Reply(context, 200, "text/plain", answer.Replace("+", "-").Replace("/", "_").Replace("=", ""));
        }

        private static byte[] FromBase64Url(string text)
        {
            text = text.Replace("-", "+").Replace("_", "/");
            return Convert.FromBase64String(text.PadRight(text.Length + (4 - text.Length % 4) % 4, '='));
        }

        // The key file: 48 hex digits of key, then 16 of IV; CBC with zero padding, the value in hex (064 SimpleTripleDES).
        private static string DecryptTripleDes(string hex)
        {
            var keyText = File.ReadAllText(TripleDesKeyPath).Trim();
            var des = TripleDES.Create();
            des.Key = FromHex(keyText.Substring(0, 48));
            des.IV = FromHex(keyText.Substring(48, 16));
            des.Mode = CipherMode.CBC;
            des.Padding = PaddingMode.Zeros;
            var data = FromHex(hex);
            return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length)).TrimEnd('\0');
        }

        private static byte[] FromHex(string hex)
        {
            var bytes = new byte[hex.Length / 2];
            for (var i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }
    }
}
