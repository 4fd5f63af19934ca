/*
 * Builds the charging redirect for this workflow and keeps a database record of each request. A
 * command is turned into inner fields (category, item, price, request id, mobile number) that
 * SimpleRSA.FendalioEncrypt encrypts and signs, and these are appended to the configured charge
 * URL. Before the URL is returned, a UserConfirmCharging row with the same request id is stored,
 * and UpdateUserConfirmRequestInDb later fills in the confirm time and response code for that id.
 * MsisdnManager reads a user's number from the encrypted DATA and SIG parameters on an incoming
 * URL. SubscribePortal reuses FendalioCreateRedirectUrl for REGISTER and CANCEL.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Workflow.Default;
using log4net;
using DataAccess = TalvoLio.Data.DataAccess;

namespace TalvoLio.Workflow.Fendalio
{
    public class PurchaseGame : TalvoLio.Workflow.Default.PurchaseGame
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(PurchaseGame));

        public PurchaseGame(IWorkflowSetting setting)
            : base(setting)
        {
        }

        /// <summary>
        /// Every purchase goes to the inherited two-step routine, which is passed the portal
        /// setting held by the base class.
        /// </summary>
        public override int? Purchase(int contentId, string msisdn, Handset handset, int? handsetGameMapId, string userIP, bool forceUsePpd,
            HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            return PurchaseIn2Steps(_portal, contentId, msisdn, handset, handsetGameMapId, userIP, forceUsePpd, hardCodedChargingCode);
        }

        public override string GetRedirectUrl(PreDownloadOrder order, bool reDownload)
        {
            // Orders already paid or priced at 0 get an empty string, meaning there is nothing to
            // charge. The price is truncated to int, so 10000.00 becomes "10000", which
            // GetCategory maps to GAME10K for DOWNLOAD.
            if (order.IsPaid || order.Price == 0) return string.Empty;
            return FendalioCreateRedirectUrl(order.PortalID, order.TransactionID, "DOWNLOAD", order.ContentID.ToString(), ((int)order.Price).ToString(), order.Msisdn);
        }

        /// <summary>
        /// The callers in this document pass DOWNLOAD, REGISTER or CANCEL as cmd. price must be a
        /// numeric string because it is also stored as a decimal. transactionId may be null, as it
        /// is for CANCEL.
        /// </summary>
        public static string FendalioCreateRedirectUrl(int portalId, int? transactionId, string cmd, string item, string price, string msisdn)
        {
            const string provide = "009";
            const string cpId = "VAS_GAME";
            const string serviceId = "GAME9029";
            const string subservice = "FENDALIOGAME_SUB";
            string xxx = MelveLioHelper.GetCurrentXxxCode;
            string cpRequestId = string.Format("{0}{1}{2}", provide, DateTime.Now.ToString("yyMMddHHmmss"), xxx);
            const string chargeType = "WAP";

            // These outer parameters stay readable, and DATA and SIG are appended to them after
            // encryption.
            var nameValueCollection = new NameValueCollection()
                {
                    {"PRO", cpId},
                    {"SER", serviceId},
                    {"SUB", subservice},
                    {"CMD", cmd}
                };
            var valuesMap = new NameValueCollection()
                {
                    {"SUB", subservice},
                    {"CATE", GetCategory(price, cmd)},
                    {"ITEM", item},
                    {"SUB_CP", "subcp"},
                    {"CONT", "GAME"},
                    {"PRICE", price},
                    {"REQ", cpRequestId},
                    {"MOBILE", msisdn},
                    {"SOURCE", chargeType}
                };
            string postData = valuesMap.ToQueryString();
            var encrypted = SimpleRSA.FendalioEncrypt(
                postData, 
                ConfigurationManager.AppSettings["Fendalio_RSAPubVT"], 
                ConfigurationManager.AppSettings["Fendalio_RSAPrivCP"]);
            
            nameValueCollection.Add("DATA", encrypted.Value);
            nameValueCollection.Add("SIG", encrypted.Signature);

            // The confirmation row is written before the URL is handed out, under the same
            // cpRequestId that goes into the encrypted REQ field.
            AddUserConfirmRequestInDb(portalId, cpId, serviceId, cpRequestId, item, msisdn, chargeType, price, cmd, transactionId);

            string redirectUrl = ConfigurationManager.AppSettings["Fendalio_ChargeUrl"] +
                                 nameValueCollection.ToQueryString();
            log.DebugFormat("Redirect CMD [{0}] URL [{1}]", cmd, redirectUrl);
            return redirectUrl;
        }

        /// <summary>
        /// Maps price and command to the CATE value. "5000" gives GAME5K and "15000" gives GAME15K.
        /// "10000" gives SUB10K for REGISTER or CANCEL and GAME10K otherwise. Any other price, such
        /// as "2000", falls back to GAME. Matching is an exact string comparison.
        /// </summary>
        private static string GetCategory(string price, string cmd)
        {
            switch (price)
            {
                case "5000":
                    return "GAME5K";
                case "10000":
                    return ((cmd == "REGISTER" || cmd == "CANCEL") ? "SUB10K" : "GAME10K");
                case "15000":
                    return "GAME15K";
            }
            return "GAME";
        }

        /// <summary>
        /// Stores the outbound request. Convert.ToDecimal throws FormatException for a non-numeric
        /// price. RequestTime uses local DateTime.Now, like the timestamp inside cpRequestId.
        /// </summary>
        private static void AddUserConfirmRequestInDb(int portalId, string cpId, string serviceId, string cpRequestId,
            string gameId, string msisdn, string chargeType, string price, string cmd, int? transactionId)
        {
            var userConfirmation = new UserConfirmCharging
            {
                PortalId = portalId,
                CpId = cpId,
                ServiceId = serviceId,
                CpRequestId = cpRequestId,
                GameId = gameId,
                Msisdn = msisdn,
                RequestTime = DateTime.Now,
                ChargeType = chargeType,
                Price = Convert.ToDecimal(price),
                Cmd = cmd,
                TransactionID = transactionId
            };

            DataAccess.AddToUserConfirmChargings(userConfirmation);
        }

        /// <summary>
        /// Records the outcome for a request id, and a blank id returns without touching the
        /// database. Only the id, number, confirm time, response code, charge type and price are
        /// set on the record. A blank price, or the text "null" in any case, is stored as 0; any
        /// other price must parse as a decimal.
        /// </summary>
        public static void UpdateUserConfirmRequestInDb(string cpRequestId, string msisdn, string responseCode, string chargeType, string price)
        {
            if (string.IsNullOrWhiteSpace(cpRequestId)) return;

            var userConfirmation = new UserConfirmCharging
            {
                CpRequestId = cpRequestId,
                Msisdn = msisdn,
                ConfirmTime = DateTime.Now,
                ResponseCode = responseCode,
                ChargeType = chargeType,
                Price = (string.IsNullOrWhiteSpace(price) || price.ToLower() == "null") ? 0 : Convert.ToDecimal(price),
            };

            DataAccess.UpdateUserConfirmChargings(userConfirmation);
        }
    }

#pragma warning disable CS0618 // Shut up deprecation warnings.
    /// <summary>
    /// Reads the caller's number from the DATA and SIG parameters that the lookup service puts on
    /// the return URL.
    /// </summary>
    internal class MsisdnManager : IMsisdnManager
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(MsisdnManager));

        public string GetMsisdn(System.Web.HttpContext context)
        {
            var pub = ConfigurationManager.AppSettings["Fendalio_RSAPubVT"];
            var priv = ConfigurationManager.AppSettings["Fendalio_RSAPrivCP"];

            string rawUrl = context.Request.RawUrl;

            Log.DebugFormat("GetMsisdn url [{0}]", rawUrl);
            // If either marker is missing anywhere in the raw URL, the number is unknown and null
            // is returned.
            if (!rawUrl.Contains("DATA") || !rawUrl.Contains("SIG"))
            {
                return null;
            }

            // SIG is everything after "&SIG=", and DATA is the text between "DATA=" and "&SIG=".
            // For "/back?DATA=abc&SIG=xyz" this gives data "abc" and sig "xyz".
            string sig = rawUrl.Substring(rawUrl.IndexOf("&SIG=", StringComparison.Ordinal) + 5);
            string data = rawUrl.Substring(rawUrl.IndexOf("DATA=", StringComparison.Ordinal) + 5, rawUrl.IndexOf("&SIG=", StringComparison.Ordinal) - rawUrl.IndexOf("DATA=", StringComparison.Ordinal) - 5);

            Log.DebugFormat("data[{0}], sig[{1}]", data, sig);
            var val = SimpleRSA.FendalioDecrypt(data, sig, pub, priv);
            Log.DebugFormat("decrypted data response: [{0}]", val);

            string pro; string ser; string msg, res, message;
            // Of the five values parsed from the decrypted text, only the third out parameter
            // (message) is used. A blank value, or "NULL" in any case, yields "Guest" instead of a
            // number.
            MelveLioHelper.GetParamsInDecryptedValue(val, out pro, out ser, out message, out res, out msg);
            if (string.IsNullOrWhiteSpace(message) || message.ToUpper() == "NULL")
            {
                message = "Guest";
            }
            return message;
        }

        /// <summary>
        /// Builds a lookup URL of the same shape as AuthorizationManager.GetAuthorizationData. The
        /// keys are supplied by the caller, and the literal strings "SOURCE" and "SESS" take the
        /// place of the real source and session id.
        /// </summary>
        protected string RequestMsisdnUrl(string pub, string priv)
        {
            var req = string.Format("{0}{1}{2}", "009",
                DateTime.Now.ToString("yyMMddHHmmss"), MelveLioHelper.GetCurrentXxxCode);
            var valuesMap = new NameValueCollection()
                {
                    {"SUB", "FENDALIOGAME_SUB"},
                    {"REQ", req},
                    {"SOURCE", "SOURCE"},
                    {"SESS", "SESS"}
                };
            var postData = valuesMap.ToQueryString();
            var encrypted = SimpleRSA.FendalioEncrypt(postData, pub, priv);
            var nameValueCollection = new NameValueCollection()
                {
                    {"PRO", "VAS_GAME"},
                    {"SER", "GAME9029"},
                    {"SUB", "FENDALIOGAME_SUB"},
                    {"DATA", encrypted.Value},
                    {"SIG", encrypted.Signature}
                };

            var responseUrl = ConfigurationManager.AppSettings["Fendalio_GetMsisdnUrl"];
            string requestMsisdnUrl = responseUrl + nameValueCollection.ToQueryString();
            return requestMsisdnUrl;
        }

        /// <summary>
        /// Test only
        /// </summary>
        private string CheckValidMsisdnTest(string mobile)
        {
            // This throws if Fendalio_MsisdnList is not configured. Entries are separated by ';'
            // and matched exactly.
            var list = ConfigurationManager.AppSettings["Fendalio_MsisdnList"];
            var msisdnList = list.Split(';');
            return (msisdnList.Contains(mobile)) ? mobile : null;
        }
    }
#pragma warning restore CS0618 // Shut up deprecation warnings.

    /// <summary>
    /// Takes all its behaviour unchanged from Norrodor.SmsMessageManager.
    /// </summary>
    public class SmsMessageManager : Norrodor.SmsMessageManager
    {
    }
}
