/*
 * Handles a signed, encrypted transaction callback. It decrypts the payload with two RSA keys from
 * app settings and parses its "key=value&..." fields. It records the result in the database and
 * looks the request up again by its request id. It then resolves the transaction id and maps the
 * numeric result code to the cmd, transactionId and desc outputs. Every step passes values through
 * out parameters, and any early exit leaves the defaults set at the start.
 */
using System;
using System.Configuration;
using TalvoLio.Data;
using TalvoLio.Workflow.Fendalio;
using log4net;

namespace TalvoLio.Service.Fendalio
{
    public class WapTransaction
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(WapTransaction));
        /// <summary>
        /// Because every out value is set before any work, a caller that gets an early return
        /// always sees transactionId -1 and empty strings. Fields parsed before a later exit, such
        /// as cmd, price and returnCode, can still hold values.
        /// </summary>
        public static void TransactionResponse(string data, string signature, out string cmd, out int transactionId, out string price, out string desc, out string returnCode)
        {
            log.DebugFormat("TransactionResponse data [{0}]signature [{1}]", data, signature);
            transactionId = -1;
            cmd = "";
            price = "";
            desc = "";
            returnCode = "";
            string errorCode;
            string msisdn;
            string cpRequestId;
            string fendalioRSAPubVT = ConfigurationManager.AppSettings["Fendalio_RSAPubVT"];
            string fendalioRSAPrivCP = ConfigurationManager.AppSettings["Fendalio_RSAPrivCP"];
            // The app setting keys are passed to FendalioDecrypt together with data and signature.
            // An empty or whitespace result is treated as a failure, and the method returns the
            // defaults.
            string response = TalvoLio.Helpers.Cryptography.SimpleRSA.FendalioDecrypt(data, signature, fendalioRSAPubVT, fendalioRSAPrivCP);
            if (string.IsNullOrWhiteSpace(response))
            {
                log.DebugFormat("TransactionResponse:DECRYPTED is empty. data [{0}] signature [{1}]", data, signature);
                return;
            }
            else
            {
                log.DebugFormat("DECRYPTED [{0}]", response);
                string source;
                // This overwrites cmd and price with the parsed values; a key absent from the
                // payload leaves its output null.
                FendalioGetParamsInDecryptedValue(response, out cpRequestId, out errorCode, out msisdn, out cmd, out price, out source);
                // returnCode keeps the raw "res" text, while the integer conversion happens later
                // only for the error mapping.
                returnCode = errorCode;
                // The database is updated before the record is read back and before cpRequestId is
                // checked for blank, so the update call also runs with a null or blank id.
                PurchaseGame.UpdateUserConfirmRequestInDb(cpRequestId, msisdn, errorCode, source, price);
                TalvoLio.Data.Ping.UserConfirmCharging objUserConfirmCharging = DataAccess.GetUserConfirmByCpRequestId(cpRequestId);

                // This comparison only logs. The value is not among the switch constants below, so
                // it ends in the default branch of UpdateBasedOnErrorCode.
                if (returnCode == "417")
                {
                    log.DebugFormat("Return code:{0} - Register cancelled!", returnCode);
                }

                // With no request id or no stored record, cmd is cleared and transactionId stays
                // -1. returnCode and price keep their parsed values.
                if (string.IsNullOrWhiteSpace(cpRequestId) || objUserConfirmCharging == null)
                {
                    cmd = string.Empty;
                    log.DebugFormat("TransactionResponse: cpRequestId == null");
                    return;
                }
                FendalioGetConfirmResult(objUserConfirmCharging, cpRequestId, cmd, out transactionId);
                // Convert.ToInt32 returns 0 for a null string, so a payload without "res" is
                // mapped as a success, while a non-numeric value throws FormatException. cmd and
                // transactionId are passed in by value before being overwritten as outputs.
                UpdateBasedOnErrorCode(Convert.ToInt32(errorCode), cmd, transactionId, out cmd, out transactionId, out desc);
            }
        }
         
        /// <summary>
        /// Yields the stored TransactionID only when the trimmed stored Cmd equals the parsed cmd
        /// by exact, case-sensitive comparison. A mismatch or a null TransactionID leaves
        /// transactionId at -1.
        /// </summary>
        private static void FendalioGetConfirmResult(TalvoLio.Data.Ping.UserConfirmCharging objUserConfirmCharging, string cpRequestId, string cmd, out int transactionId)
        {
            transactionId = -1;
            if (objUserConfirmCharging.Cmd.Trim() != cmd)
            {
                log.ErrorFormat("FendalioGetConfirmResult: Cmd found mismatch by cpRequestId [{0}] expected [{1}] found [{2}]", cpRequestId, cmd, objUserConfirmCharging.Cmd);
                return;
            }
            if (objUserConfirmCharging.TransactionID != null)
            {
                transactionId = objUserConfirmCharging.TransactionID.Value;
                return;
            }
            log.DebugFormat("FendalioGetConfirmResult: TransactionID == null");
            return;
        
        }
        /// <summary>
        /// Splits the decrypted text on '&amp;' and each piece on '=', matching keys
        /// case-insensitively. Unknown keys are skipped and a repeated key keeps its last value. A
        /// value holding '=' is cut at it, e.g. "req=a=b" gives "a". A recognised key with no '='
        /// has no index 1, so strArray[1] throws IndexOutOfRangeException.
        /// </summary>
        private static void FendalioGetParamsInDecryptedValue(string input, out string cpRequestId, out string errorCode, out string msisdn, out string cmd, out string price, out string source)
        {
            cpRequestId = null;
            errorCode = null;
            msisdn = null;
            cmd = null;
            price = null;
            source = null;
            for (int i = 0; i < input.Split('&').Length; i++)
            {
                string data = input.Split('&')[i];
                string[] strArray = data.Split('=');
                switch (strArray[0].ToLower())
                {
                    case "req": cpRequestId = strArray[1]; break;

                    case "res": errorCode = strArray[1]; break;

                    case "mobile":
                        msisdn = strArray[1];
                        break;

                    case "cmd":
                        cmd = strArray[1];
                        break;

                    case "price": price = strArray[1]; break;
                    case "source": source = strArray[1]; break;

                }
            }

            
        }
        /// <summary>
        /// These values are the numeric result codes the switch in UpdateBasedOnErrorCode matches.
        /// Changing one changes which message a code gets.
        /// </summary>
        private const int PURCHASE_SUCCESS = 0;
        private const int MSISDN_NOT_FOUND = 1;
        private const int IP_NOT_IN_RANGE = 4;
        private const int INSUFFICIENT_PARAM = 11;
        private const int INSUFFICIENT_FIELD = 13;
        private const int INSUFFICIENT_CPREQID = 14;
        private const int INSUFFICIENT_VALUE = 15;
        private const int INSUFFICIENT_AES = 16;
        private const int INSUFFICIENT_ITEM = 17;
        private const int INSUFFICIENT_CATE = 18;

        private const int INVALID_CPCODE = 22;
        private const int INVALID_PAYMENT = 23;
        private const int NO_TRANS_CONFIRMED = 24;
        private const int INVALID_CPREQID = 25;
        private const int PERFORMANCE_ERROR = 101;
        private const int FAILED_REGISTER = 102;
        private const int FAILED_IMPLEMENT_PAY = 103;
        private const int FAILED_UNSUB = 104;
        private const int INVALID_SIG = 201;
        private const int PAYMENT_ERROR = 202;
        private const int INVALID_MPS_ACC = 203;
        private const int CPSERVICE_NOT_USED = 204;
        private const int MPS_ACC_EXIST = 205;
        private const int INSUFFICIENT_BALANCE = 401;
        private const int SUB_NOT_CHARGED = 402;
        private const int SUB_NOT_EXIST = 403;
        private const int INVALID_MSISDN = 404;
        private const int MSISDN_CHANGE_OWNER = 405;
        private const int MSISDN_NO_FOUND_CHARGE = 406;
        private const int CP_NOT_ALLOWED = 407;
        private const int SUB_USED_SERVICE = 408;
        private const int SUB_LOCKED = 409;
        private const int NOT_VIETTEL_SUB = 410;
        private const int CANCEL = 411;
        private const int SUB_NOT_USE_SERVICE = 412;
        private const int INVALID_PRICE = 413;
        private const int UNSUB_STILL_CHARGED = 414;
        private const int INVALID_OTP = 415;
        private const int INVALID_OTP_TIMEOUT = 416;
        private const int SYSTEM_ERROR = 440;
        private const int MSISDN_NOT_SUB_YET = 501;

        private const int MPS_SYSTEM_ERROR = 503;
        /// <summary>
        /// Sets cmd, transactionId and desc from the result code. Codes 0, 411 and 414 return early
        /// with the incoming cmd and transaction id and an empty desc. Every other code gets a
        /// message from Strings and falls through to the tail, which replaces the id with the
        /// offset code.
        /// </summary>
        private static void UpdateBasedOnErrorCode(int errorCode, string cmdIn, int trxIn, out string cmd, out int transactionId, out string desc)
        {
            // The offset code is computed up front for the tail. For example errorCode 401 gives
            // 3930401, and -1 gives 3929999.
            int responseCode = 3930000 + errorCode;
            cmd = string.Empty;
            transactionId = -1;
            desc = "";


            switch (errorCode)
            {
                // Success keeps the transaction id resolved from the stored record rather than the
                // offset code.
                case PURCHASE_SUCCESS:
                    cmd = cmdIn;
                    transactionId = trxIn;
                    return;

                case MSISDN_NOT_FOUND:
                    desc = Strings.ERROR_MSISDN_NOT_FOUND;
                    break;

                case IP_NOT_IN_RANGE:
                    desc = Strings.ERROR_IP_NOT_IN_RANGE;
                    break;

                case INSUFFICIENT_PARAM:
                    desc = Strings.ERROR_INSUFFICIENT_PARAM;
                    break;

                case INSUFFICIENT_FIELD:
                    desc = Strings.ERROR_INSUFFICIENT_FIELD;
                    break;

                case INSUFFICIENT_CPREQID:
                    desc = Strings.ERROR_INSUFFICIENT_CPREQID;
                    break;

                case INSUFFICIENT_VALUE:
                    desc = Strings.ERROR_INSUFFICIENT_VALUE;
                    break;

                case INSUFFICIENT_AES:
                    desc = Strings.ERROR_INSUFFICIENT_AES;
                    break;

                case INSUFFICIENT_ITEM:
                    desc = Strings.ERROR_INSUFFICIENT_ITEM;
                    break;

                case INSUFFICIENT_CATE:
                    desc = Strings.ERROR_INSUFFICIENT_CATE;
                    break;

                case INVALID_CPCODE:
                    desc = Strings.ERROR_INVALID_CPCODE;
                    break;

                case INVALID_PAYMENT:
                    desc = Strings.ERROR_INVALID_PAYMENT;
                    break;

                case NO_TRANS_CONFIRMED:
                    desc = Strings.ERROR_NO_TRANS_CONFIRMED;
                    break;

                case INVALID_CPREQID:
                    desc = Strings.ERROR_INVALID_CPREQID;
                    break;

                case PERFORMANCE_ERROR:
                    desc = Strings.ERROR_PERFORMANCE_ERROR;
                    break;

                case FAILED_REGISTER:
                    desc = Strings.ERROR_FAILED_REGISTER;
                    break;

                case FAILED_IMPLEMENT_PAY:
                    desc = Strings.ERROR_FAILED_IMPLEMENT_PAY;
                    break;

                case FAILED_UNSUB:
                    desc = Strings.ERROR_FAILED_UNSUB;
                    break;

                case INVALID_SIG:
                    desc = Strings.ERROR_INVALID_SIG;
                    break;

                case PAYMENT_ERROR:
                    desc = Strings.ERROR_PAYMENT_ERROR;
                    break;

                case INVALID_MPS_ACC:
                    desc = Strings.ERROR_INVALID_MPS_ACC;
                    break;

                case CPSERVICE_NOT_USED:
                    desc = Strings.ERROR_CPSERVICE_NOT_USED;
                    break;

                case MPS_ACC_EXIST:
                    desc = Strings.ERROR_MPS_ACC_EXIST;
                    break;

                // Subscriber's errors
                case INSUFFICIENT_BALANCE:
                    desc = Strings.ERROR_INSUFFICIENT_BALANCE;
                    break;

                case SUB_NOT_CHARGED:
                    desc = Strings.ERROR_SUB_NOT_CHARGED;
                    break;

                case SUB_NOT_EXIST:
                    desc = Strings.ERROR_SUB_NOT_EXIST;
                    break;

                case INVALID_MSISDN:
                    desc = Strings.ERROR_INVALID_MSISDN;
                    break;

                case MSISDN_CHANGE_OWNER:
                    desc = Strings.ERROR_MSISDN_CHANGE_OWNER;
                    break;

                case MSISDN_NO_FOUND_CHARGE:
                    desc = Strings.ERROR_MSISDN_NO_FOUND_CHARGE;
                    break;

                case CP_NOT_ALLOWED:
                    desc = Strings.ERROR_CP_NOT_ALLOWED;
                    break;

                case SUB_USED_SERVICE:
                    desc = Strings.ERROR_SUB_USED_SERVICE;
                    break;

                case SUB_LOCKED:
                    desc = Strings.ERROR_SUB_LOCKED;
                    break;

                case NOT_VIETTEL_SUB:
                    desc = Strings.ERROR_NOT_VIETTEL_SUB;
                    break;

                case CANCEL:
                    cmd = cmdIn;
                    transactionId = trxIn;
                    return;

                case SUB_NOT_USE_SERVICE:
                    desc = Strings.ERROR_SUB_NOT_USE_SERVICE;
                    break;

                case INVALID_PRICE:
                    desc = Strings.ERROR_INVALID_PRICE;
                    break;

                case UNSUB_STILL_CHARGED:
                    cmd = cmdIn;
                    transactionId = trxIn;
                    return;

                case INVALID_OTP:
                    desc = Strings.ERROR_INVALID_OTP;
                    break;

                case INVALID_OTP_TIMEOUT:
                    desc = Strings.ERROR_INVALID_OTP_TIMEOUT;
                    break;

                case SYSTEM_ERROR:
                    desc = Strings.ERROR_SYSTEM_ERROR;
                    break;

                case MSISDN_NOT_SUB_YET:
                    desc = Strings.ERROR_MSISDN_NOT_SUB_YET;
                    break;

                case MPS_SYSTEM_ERROR:
                    desc = Strings.ERROR_MPS_SYSTEM_ERROR;
                    break;

                // Any code without a constant, for example 999, gets the generic message and ends
                // with transactionId 3930999.
                default:
                    // UNKNOWN ERROR
                    desc = Strings.ERROR_DEFAULT;
                    break;
            }

            // Only non-zero codes reach this point, because code 0 returns inside the switch. cmd
            // therefore always ends as "ERROR" here.
            cmd = cmdIn;
            if (errorCode != 0)
            { 
                cmd = "ERROR"; 
            }
            transactionId = responseCode;

        }
    }
}
