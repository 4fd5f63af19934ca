/*
 * Charges a Vietnamese subscriber through the ViettelUPROChargingService.ChargingFWClient SOAP
 * client and turns its numeric error code into a ChargingResponse. Charge first strips and checks
 * the msisdn with CheckVietnameseMsisdnAndRemove84, gets the gateway command and content text from
 * DefineCmdAndContent, and builds a transaction id and expiry time. It returns before the SOAP
 * call when the portal has WAP charging deactivated, or when the ActiveUproUpgradConfirmWAP
 * setting is on and the stored confirm lookup gives anything but -789. GetDescription gives the
 * text for a code and CreateResponse picks the response ID; all members are static and share only
 * read-only regex and constant fields.
 */
using System.Text.RegularExpressions;
using System.Web;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Helpers;
using log4net;
using System;
using System.Configuration;
using TalvoLio.Data.Models;

namespace TalvoLio.Service.Charging
{
    public class ViettelWapChargingService
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ViettelWapChargingService)); 
        /// <summary>
        /// These codes are the same numbers that GetDescription and CreateResponse switch on as
        /// literals, so changing a code means changing those switches too.
        /// </summary>
        private const int SUCCESS_CODE = 0;
        private const int DOWN_CHARGE_CODE = 2;
        private const int VCGW_TIME_OUT = 202;
        private const int RESTORE_SUBSCRIPTION = 12;
        private const int MSISDN_HAS_BLACK_LIST_BY_VCGW = 205;
        private const int SUCCESS_HAS_UNSUBSCRIBED = 411;
        private const int SUCCESS_HAS_UNSUB_WITHIN_CHARGE = 414;
        private const int GENERAL_ERROR_CODE = 440;
        private const int BALANCE_NOT_ENOUGH_CODE = 401;
        private const int MSISDN_NOT_AVAILABLE = 404;
        private const int MSISDN_OWNER_CHANGED = 405;
        private const int SUBSCRIPTION_TWO_WAY_BLOCKED = 409;
        private const int MSISDN_NOT_REGISTERED = 501;
        private const int VCGW_NOT_TRANS_600 = 600;
        private const int VCGW_TRANS_PAYING_601 = 601;
        private const int VCGW_TRANS_HAS_PAID_602 = 602;
        private const int VCGW_TRANS_NOT_RESULT_603 = 603;
        private const int VCGW_RESTARTING_800 = 800;
        private const int URPO_SERVICE_REQUEST_TIME_OUT = -2;
        private const int CP_CALL_API_DIRECTLY_CODE = -789;
        /// <summary>
        /// CountryCodePattern is not anchored at the start: it finds the first 84 and captures
        /// every word character after it up to the end.
        /// </summary>
        private static readonly Regex CountryCodePattern = new Regex("84(?<id>\\w+$)");
        /// <summary>
        /// The two valid forms are anchored only at the end: 9 followed by eight digits, or 1
        /// followed by nine digits.
        /// </summary>
        private static readonly Regex ValidMsisdnPattern1 = new Regex("9[0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]$");
        private static readonly Regex ValidMsisdnPattern2 = new Regex("1[0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]$");

        public static ChargingResponse Charge(IWorkflowSetting portal, string msisdn, decimal chargingAmount, ChargingAction chargingAction)
        {
            // With charging deactivated, the msisdn is not checked, so the value given is used as
            // is in the transaction id and logs.
            if (!portal.IsWapChargingCallDesactivated)
            {
                // str keeps the caller's value so the error names the number as given, not the
                // stripped one.
                string str = msisdn;
                msisdn = ViettelWapChargingService.CheckVietnameseMsisdnAndRemove84(msisdn);
                if (string.IsNullOrWhiteSpace(msisdn))
                    throw new NotSupportedException(string.Format("Msisdn [{0}] is not supported.", str));
            }
            // 440 is the General error code, and it is the result returned on the deactivated path
            // below.
            int statusCode = 440;
            string description;
            // A non-empty PreventDoubleCharging value that is not a boolean string makes
            // Convert.ToBoolean throw FormatException here, before any charging.
            if (!string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["PreventDoubleCharging"]))
                Convert.ToBoolean(ConfigurationManager.AppSettings["PreventDoubleCharging"]);
            string CMD;
            string contentText;
            // Actions not handled by DefineCmdAndContent leave CMD empty and the content text as
            // CPVENDOR|.
            ViettelWapChargingService.DefineCmdAndContent(chargingAction, out CMD, out contentText);
            string str1 = msisdn;
            DateTime now = DateTime.Now;
            // The transaction id is the stripped msisdn, then the local time as yyyyMMddHHmmss,
            // then the current code from MelveLioHelper: for example, 912345678 followed by 14
            // time digits and that code.
            string channelTransID = str1 + now.ToString("yyyyMMddHHmmss") + MelveLioHelper.GetCurrentXxxCode;
            // A zero amount is billed as 1000 only for Subscribe; other actions send 0.
            if (chargingAmount == new Decimal(0) && chargingAction == ChargingAction.Subscribe)
                chargingAmount = new Decimal(1000);
            // Convert.ToInt32 rounds to the nearest integer with ties to even, so 1000.5 is sent
            // as 1000 and 1001.5 as 1002.
            int chargingAmount1 = Convert.ToInt32(chargingAmount);
            string str2 = chargingAmount1.ToString();
            string username = portal.ChargingApiConfiguration.Username;
            string password = portal.ChargingApiConfiguration.Password;
            string providerGroupId = portal.ChargingApiConfiguration.ProviderId;
            string productId = portal.ChargingApiConfiguration.ServiceId;
            string cmd = CMD;
            string contentText1 = contentText;
            string transID = channelTransID;
            string payChannel = "0";
            string payType = "8E";
            now = DateTime.Now.AddDays(5.0);
            // The expiry is five days ahead of the local time, written with hh, a 12-hour hour
            // field.
            string expireTime = now.ToString("yyyy-MM-dd hh:mm:ss");
            // The password is logged as **** rather than its value.
            ViettelWapChargingService.Log.DebugFormat("Charging will be initiated: {0}, {1}, {2}, {3}, {4}, {5}, {6},{7},{8},{9},{10},{11}", username, "****", msisdn, str2, providerGroupId, productId, cmd, transID, contentText1, payChannel, payType, expireTime);
            if (portal.IsWapChargingCallDesactivated)
            {
                ViettelWapChargingService.Log.Error("Warning: Charging is Deactivated. This should not be used in Production");
                string str3 = ViettelWapChargingService.GetDescription(statusCode);
                // The deactivated path returns statusCode 440, which CreateResponse passes through
                // as ID 440 with the description General error.
                return ViettelWapChargingService.CreateResponse(statusCode, str3);
            }
            string UproWapConfirm = ConfigurationManager.AppSettings["ActiveUproUpgradConfirmWAP"];

            // A missing or empty setting means no confirm check; a value that is not a boolean
            // string throws FormatException.
            bool UproWapConfirmNeed = !string.IsNullOrWhiteSpace(UproWapConfirm) && Convert.ToBoolean(UproWapConfirm);
            if (UproWapConfirmNeed)
            {
                int latestConfirm = -1;
                if (chargingAction == ChargingAction.Subscribe)
                {
                    // The confirm lookups use the msisdn with 84 put back in front, so 912345678
                    // becomes 84912345678.
                    latestConfirm = DataAccess.GetLatestConfirm("REGISTER", "84" + msisdn, 19);
                }
                if (chargingAction == ChargingAction.ActualCharging)
                {
                    latestConfirm = DataAccess.GetLatestConfirm("DOWNLOAD", "84" + msisdn, 19);
                }
                if (chargingAction == ChargingAction.CancelSubscribe)
                {
                    latestConfirm = DataAccess.GetLatestConfirm("CANCEL", "84" + msisdn, 19);
                    // 411 and 414 both count as a completed cancel and are turned into 0, so the
                    // caller gets ID 0 and Success.
                    if (latestConfirm == SUCCESS_HAS_UNSUBSCRIBED || latestConfirm == SUCCESS_HAS_UNSUB_WITHIN_CHARGE)
                    {
                        latestConfirm = 0; //0 == Success
                    }
                }
                // Only -789 lets Charge go on to the SOAP call; every other code from the lookup
                // becomes the final response.
                if (latestConfirm != CP_CALL_API_DIRECTLY_CODE)
                {
                    description = ViettelWapChargingService.GetDescription(latestConfirm);
                    ViettelWapChargingService.Log.InfoFormat("[UPRO] WAP CONFIRM: [{0}],['yes'],[responseCode'{1}'],[{2}]", msisdn, latestConfirm, description);
                    return ViettelWapChargingService.CreateResponse(latestConfirm, description);
                }
            }
            ViettelUPROChargingService.respone respone = new ViettelUPROChargingService.respone();
            ViettelUPROChargingService.ChargingFWClient chargingFwClient = new ViettelUPROChargingService.ChargingFWClient();
            try
            {
                respone = chargingFwClient.charging(username, password, msisdn, str2, providerGroupId, productId, cmd, transID, contentText1, payChannel, payType, expireTime);
                // errorCode is used as statusCode for both the log and the returned response.
                statusCode = respone.errorCode;
                // A code GetDescription does not list, such as 600, makes it throw inside the try,
                // so that call also ends in the -2 response from the catch.
                description = ViettelWapChargingService.GetDescription(statusCode);
                ViettelWapChargingService.Log.InfoFormat("Status for Charging: {0}, {1}, {2}, {3}, {4}, {5}, {6}, Status: {7}, statusCode[{8}]", msisdn, Convert.ToInt32(chargingAmount), username, "****", CMD, contentText1, transID, description, statusCode);
            }
            catch (Exception)
            {
                // Any exception from the call or from the description lookup becomes code -2,
                // which CreateResponse maps to ID 100026.
                description = ViettelWapChargingService.GetDescription(-2);
                return ViettelWapChargingService.CreateResponse(-2, description);
            }
            finally
            {
                // The client is disposed in finally, so it is released on the success return and
                // on the catch return alike.
                if (chargingFwClient != null)
                    ((IDisposable)chargingFwClient).Dispose();
            }
            return ViettelWapChargingService.CreateResponse(statusCode, description);
        }

        private static ChargingResponse CreateResponse(int statusCode, string description)
        {
            // Nine codes map to fixed IDs; for example, 401 gives 100000 and 205 gives 100024. Any
            // other code, such as 2, is returned as its own digits, giving ID 2.
            switch (statusCode)
            {
                case -2:
                    return new ChargingResponse()
                    {
                        ID = "100026",
                        Description = description
                    };
                case 0:
                    return new ChargingResponse()
                    {
                        ID = "0",
                        Description = description
                    };
                case 12:
                    return new ChargingResponse()
                    {
                        ID = "12",
                        Description = description
                    };
                case 401:
                    return new ChargingResponse()
                    {
                        ID = "100000",
                        Description = description
                    };
                case 404:
                    return new ChargingResponse()
                    {
                        ID = "100004",
                        Description = description
                    };
                case 405:
                    return new ChargingResponse()
                    {
                        ID = "100003",
                        Description = description
                    };
                case 409:
                    return new ChargingResponse()
                    {
                        ID = "100005",
                        Description = description
                    };
                case 501:
                    return new ChargingResponse()
                    {
                        ID = "100002",
                        Description = description
                    };
                case 205:
                    return new ChargingResponse()
                    {
                        ID = "100024",
                        Description = description
                    };
                default:
                    return new ChargingResponse()
                    {
                        ID = statusCode.ToString(),
                        Description = description
                    };
            }
        }

        private static void DefineCmdAndContent(ChargingAction chargingAction, out string cMD, out string contentText)
        {
            // Each action appends its text to the CPVENDOR| prefix; for example, Subscribe gives
            // REGISTER with CPVENDOR|Dang ky|GAME. CheckTimeOut sets only the command and keeps
            // the bare prefix.
            cMD = "";
            contentText = "CPVENDOR|";
            ChargingAction chargingAction1 = chargingAction;
            switch (chargingAction1)
            {
                case ChargingAction.Subscribe:
                    cMD = "REGISTER";
                    contentText = contentText + "Dang ky|GAME";
                    break;
                case ChargingAction.CancelSubscribe:
                    cMD = "CANCEL";
                    contentText = contentText + "Huy|GAME";
                    break;
                case ChargingAction.MonthFee:
                    cMD = "MONFEE";
                    contentText = contentText + "gia han|GAME";
                    break;
                case ChargingAction.ActualCharging:
                    cMD = "DOWNLOAD";
                    contentText = contentText + "TAI GAME|GAME";
                    break;
                case ChargingAction.SendConfirmation:
                    cMD = "SENDMESSAGE";
                    contentText = contentText + "SENDMESSAGE";
                    break;
                case ChargingAction.CheckTimeOut:
                    cMD = "CHKTIMEOUT";
                    break;
            }
        }

        private static string GetDescription(int statusCode)
        {
            // Codes not listed, among them 600 to 603 and 800, throw NotSupportedException, so
            // callers only get text for the codes listed here.
            switch (statusCode)
            {
                case -2:
                    return "Upro service request timed out - passed msisdn";
                case 0:
                    return "Success";
                case 2:
                    return "Success down charged";
                case 12:
                    return "Restoring subscription";
                case 201:
                    return "Authentication failure";
                case 202:
                    return "VAS Request failure";
                case 205:
                    return "User has inputed into VCGW Black list";
                case 401:
                    return "Account balance is not enough.";
                case 402:
                    return "Subscriber is not registered in the billing system.";
                case 403:
                    return "The subscriber does not exist";
                case 404:
                    return "The MSISDN not available";
                case 405:
                    return "The msisdn has changed its owner";
                case 409:
                    return "The subscription is two-way blocked";
                case 440:
                    return "General error";
                case 501:
                    return "The msisdn hasn’t registered service yet";
                default:
                    throw new NotSupportedException(string.Format("Status code [{0}] is not supported.", statusCode));
            }
        }

        private static string CheckVietnameseMsisdnAndRemove84(string msisdn)
        {
            string str;
            // For example, 84912345678 matches at its start, so the id group is 912345678; that
            // passes the form of 9 plus eight digits and is returned.
            if (ViettelWapChargingService.CountryCodePattern.IsMatch(msisdn))
            {
                Match match = ViettelWapChargingService.CountryCodePattern.Matches(msisdn)[0];
                str = match.Groups["id"].Value;
            }
            else
                str = msisdn;
            // A number with no 84 is checked as given, so 0912345678 is returned unchanged with
            // its leading 0 because the patterns only test the end. A null return makes Charge
            // throw NotSupportedException.
            if (!ViettelWapChargingService.ValidMsisdnPattern1.IsMatch(str) && !ViettelWapChargingService.ValidMsisdnPattern2.IsMatch(str))
                return null;
            return str;
        }
    }
}
