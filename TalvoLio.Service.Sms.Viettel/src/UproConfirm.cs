/*
 * Builds encrypted, signed redirect URLs that send a subscriber to an external charging
 * confirmation page for a subscription registration or a paid game download, and processes the
 * callback that comes back. Each outgoing request first stores a UserConfirmCharging row whose
 * CpRequestId is the generated request id, and that same id travels in the URL. When the ActiveMPS
 * setting is true, MPSCreateRedirectUrl builds the request; otherwise CreateRequest builds a
 * different format. Callbacks enter through DecryptAndGetConfirm or TransactionResponse, which
 * decrypt and split key=value pairs, update the stored row by request id, and pass parsed values
 * back through out parameters.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using log4net;
using TalvoLio.Helpers;
using TalvoLio.Helpers.Cryptography;

namespace TalvoLio.Service.Sms.Viettel
{
    public class UproConfirm
    {
        /// <summary>
        /// One logger per instance; debug logging here includes full plaintext payloads and built
        /// URLs.
        /// </summary>
        private readonly ILog Log = LogManager.GetLogger(typeof(UproConfirm));

        //ActionId:
        // Tra thong tin goi cuoc: 0
        // dang ky goi: 1
        // Huy dang ky: 5
        // kiem tra goi: 3
        // Thay doi goi: 4
        // Phat sinh giao dich: 2

        #region Constants

        private const string CP_CODE = "009";
        /// <summary>
        /// Fixed identifiers sent as the PRO, SER, SUB and SUB_CP parameters of the MPS request;
        /// CP_CODE is also the prefix of every MPS request id.
        /// </summary>
        private const string PROVIDER_ID = "VAS_GAME";
        private const string SERVICE_ID = "GAME9029";
        private const string SUBSERVICE_ID = "GAME8E";
        private const string SUB_CP = "GAME8E";

        //Transaction Error Code
        private const int PURCHASE_SUCCESS = 0;//Successfull
        /// <summary>
        /// Result codes the MPS callback can carry; UpdateBasedOnErrorCode maps each one to an
        /// MPSStrings message, and any value not listed falls to its default case.
        /// </summary>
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

        #endregion

        #region CreateRedirectUrl

        /// <summary>
        /// Prices the registration, records a pending REGISTER row, then returns the redirect URL.
        /// The generated id is stored as CpRequestId and sent as the request id, so the callback
        /// can find the row. On the MPS path, mobile must have at least two characters, because
        /// Substring(2) drops the first two.
        /// </summary>
        public string GetRedirectSubscribeUrl(IWorkflowSetting portal, string mobile)
        {
            var uproConfirmUrl = ConfigurationManager.AppSettings["UPRO_CONFIRM_URL"];

            string transactionId;
            const string subinfo = "8eSieugame Club";
            // A missing or blank FirstWeekFree setting means false; any other value must parse as
            // a bool, or bool.Parse throws before anything is stored.
            var firstWeekFree = !string.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["FirstWeekFree"]) && bool.Parse(ConfigurationManager.AppSettings["FirstWeekFree"]);

            //if played before then no free
            var subscriptionType = DAPortal.GetNewSubscriberSubscriptionType(portal.ID, "", "", SubscriptionType.NotDefined);            
            // The price depends on the subscription type, the mobile number and the free-week
            // flag; only its Amount is used below.
            var price = DataAccess.GetSubscriptionPriceFirstWeekFree(portal.ID, subscriptionType, mobile, firstWeekFree);

            var mpsActive = ConfigurationManager.AppSettings["ActiveMPS"];
            // Same rule as the free-week flag: a blank or missing ActiveMPS selects the non-MPS
            // path, and a non-boolean value makes Convert.ToBoolean throw.
            var isMpsActive = !string.IsNullOrWhiteSpace(mpsActive) && Convert.ToBoolean(mpsActive);
            if (isMpsActive)
            {
                const string providerId = CP_CODE;
                // Id layout is the three-character CP_CODE, then a twelve-digit yyMMddHHmmss
                // timestamp, then the helper's current code. It has second resolution, unlike the
                // non-MPS branch below.
                transactionId = $"{providerId}{DateTime.Now.ToString("yyMMddHHmmss")}{MelveLioHelper.GetCurrentXxxCode}";

                // The row is written before the URL is returned, so it already exists when the
                // callback arrives. GameId "-1" marks a subscription, and MPSGetConfirmResult
                // relies on that sentinel.
                UproAddUserConfirmRequestInDb(portal, "REGISTER", "-1", price.Amount, transactionId, "Subcribe/Subscribe", mobile);

                // The amount is truncated to an int string, for example 9000.00 becomes "9000",
                // which GetCategory maps to SUB9K for REGISTER. The mobile loses its first two
                // characters, for example "84912345678" becomes "912345678". The callback parser
                // adds "84" back.
                return MPSCreateRedirectUrl(portal.ID, -1,"REGISTER", "", ((int)price.Amount).ToString(), mobile.Substring(2), transactionId);
            }

            // The non-MPS id uses the portal's own CpCode and a minute-resolution yyyyMMddHHmm
            // timestamp, so its shape differs from the MPS id above.
            transactionId = $"{portal.CpCode}{DateTime.Now.ToString("yyyyMMddHHmm")}{MelveLioHelper.GetCurrentXxxCode}";

            UproAddUserConfirmRequestInDb(portal, "REGISTER", "-1", price.Amount, transactionId, "Subcribe/Subscribe", mobile);

            // Action id 1 is registration in the list at the top of the class. The local subinfo
            // text fills CreateRequest's content parameter, and the renewal text fills its subinfo
            // parameter. additional_param keeps its default "1".
            return CreateRequest(portal, uproConfirmUrl, transactionId, 1, subinfo, price.Amount, "Cuoc gia han 9.000d/tuan", "REGISTER|Dang ky|GAME");
        }

        /// <summary>
        /// Returns an empty string and sets tranId when an existing order can be reused. Otherwise
        /// tranId stays 0 and a new redirect URL is returned, so callers must test for the empty
        /// string to tell the cases apart.
        /// </summary>
        public string GetRedirectPPDUrl(PortalExtended portal, string mobile, int contentId, GamePrice price, int handsetId, out int tranId)
        {
            tranId = 0;
            var outstandingOrder = DataAccess.GetPaidDownloadTransactionsByMsisdnContentId(portal.ID, mobile, contentId, handsetId);
            if (outstandingOrder != null)
            {
                // An order is reused only if it was created less than 24 hours ago and has been
                // downloaded fewer than MaxDnldCount times. For example, with MaxDnldCount 3, an
                // order at DnldCount 2 is reused, while one at 3 triggers a new charge.
                if (outstandingOrder.CreateDate > DateTime.Now.AddDays(-1) // valid
                    && outstandingOrder.DnldCount < portal.MaxDnldCount)
                {
                    Log.DebugFormat("GetOrCreatePredownloadOrderTransactionId [{0}] use current order[{1}]", mobile, outstandingOrder);
                    tranId = outstandingOrder.TransactionID;
                    return string.Empty;
                }
            }

            var uproConfirmUrl = ConfigurationManager.AppSettings["UPRO_CONFIRM_URL"];

            const string subinfo = "Tai Game";

            var mpsActive = ConfigurationManager.AppSettings["ActiveMPS"];
            var isMpsActive = !string.IsNullOrWhiteSpace(mpsActive) && Convert.ToBoolean(mpsActive);
            if (isMpsActive)
            {
                const string providerId = CP_CODE;

                var transactionId = $"{providerId}{DateTime.Now.ToString("yyMMddHHmmss")}{MelveLioHelper.GetCurrentXxxCode}";

                // A download row stores the content id as GameId; TransactionResponse later
                // returns that value as gameId once the callback command matches.
                UproAddUserConfirmRequestInDb(portal, "DOWNLOAD", contentId.ToString(), price.Amount, transactionId, "Purchase/Buy", mobile);

                // After the int cast, amounts of 1000, 9000 and 15000 give the categories G1K, G9K
                // and G15K for DOWNLOAD; any other amount gives GAME.
                return MPSCreateRedirectUrl(portal.ID, -1, "DOWNLOAD", contentId.ToString(), ((int)price.Amount).ToString(), mobile.Substring(2), transactionId);
            }

            // The generated id is kept only in the stored row and the URL; tranId stays 0 on this
            // path.
            var tranIdString = $"{portal.CpCode}{DateTime.Now.ToString("yyyyMMddHHmm")}{MelveLioHelper.GetCurrentXxxCode}";

            UproAddUserConfirmRequestInDb(portal, "DOWNLOAD", contentId.ToString(), price.Amount, tranIdString, "Purchase/Buy", mobile);

            // Action id 2 is the transaction action in the list at the top. The content id is
            // passed as additional_param so that it comes back in the callback. GetConfirm returns
            // it to the caller and stores it as ChargeType.
            return CreateRequest(portal, uproConfirmUrl, tranIdString, 2, subinfo, price.Amount, "", "DOWNLOAD|TAI GAME|GAME", contentId.ToString());
        }

        #endregion      

        #region DecryptAndGetConfirm

        /// <summary>
        /// Decrypts the callback text and hands the plaintext to GetConfirm. GetConfirm sets the
        /// three out values, updates the pending row and returns the confirm field.
        /// </summary>
        public string DecryptAndGetConfirm(
            string input,
            out string additionalParam,
            out string errCode,
            out string msisdn)
        {
            var rsDes = TrippleDesCrypto.DecryptDES(input, "");

            // Logs the whole decrypted callback, including the msisdn.
            Log.DebugFormat("Decrypt confirm[{0}]", rsDes);

            return GetConfirm(rsDes,
                out additionalParam,
                out errCode,
                out msisdn);
        }

        /// <summary>
        /// Returns the raw confirm field. errCode is "yes" only when vcgw_error_code equals 12; it
        /// is "no" when the code is missing or any other number.
        /// </summary>
        private string GetConfirm(
            string input,
            out string additionalParam,
            out string errCode,
            out string omsisdn)
        {
            string transaction_id = string.Empty, confirm = string.Empty,
                        msisdn = string.Empty, additional_param = string.Empty, errorCode = string.Empty;
            // Pairs are split on '&' and then '='. Key matching ignores case, unknown keys are
            // skipped, a repeated key keeps its last value, and absent keys stay empty. A known
            // key without '=' makes item[1] throw, and a value containing '=' is cut at that sign.
            var split = input.Split('&');
            foreach (var itemStr in split)
            {
                var item = itemStr.Split('=');

                switch (item[0].ToLower())
                {
                    case "transaction_id":
                        transaction_id = item[1];
                        break;
                    case "confirm":
                        confirm = item[1];
                        break;
                    case "msisdn":
                        msisdn = item[1];
                        break;
                    case "additional_param":
                        additional_param = item[1];
                        break;
                    case "vcgw_error_code":
                        errorCode = item[1];
                        break;
                }
            }             

            additionalParam = additional_param;

            // Example: "vcgw_error_code=12" gives codeNr 12 and errCode "yes". A blank code gives
            // -1 and "no". A non-numeric code throws here, before the row update below.
            var codeNr = string.IsNullOrWhiteSpace(errorCode) ? -1 : Convert.ToInt32(errorCode);
            errCode = (codeNr == 12)? "yes" : "no";

            omsisdn = msisdn;

            // transaction_id carries back the id stored as CpRequestId at request time.
            // additional_param is stored as ChargeType, and the error code text becomes the
            // numeric TransactionID.
            UproUpdateUserConfirmCharging(transaction_id, confirm, msisdn, additional_param, DateTime.Now, errorCode);

            return confirm;
        }        

        #endregion

        #region UproAddUserConfirmRequestInDb

        /// <summary>
        /// query db for charging info
        /// </summary>
        /// <param name="gameId"></param>
        /// <param name="price"></param>
        /// <param name="cprequestid"></param>
        /// <param name="urlReturn"></param>
        public void UproAddUserConfirmRequestInDb(IWorkflowSetting portal, string cmd, string gameId, decimal price, string cprequestid, string urlReturn, string mobile)
        {
            Log.DebugFormat("UproAddUserConfirmRequestInDb [{0}] [{1}]", gameId, urlReturn);
            // Builds the pending row. ResponseCode, ConfirmTime and ChargeType are not set here;
            // UproUpdateUserConfirmCharging supplies them when the callback arrives.
            // portal.ChargingApiConfiguration must be non-null for ServiceId to be read.
            var uproConfirm = new TalvoLio.Data.Ping.UserConfirmCharging()
            {
                PortalId = portal.ID,
                Cmd = cmd,
                RequestTime = DateTime.Now,
                CpId = portal.CpCode,
                ServiceId = portal.ChargingApiConfiguration.ServiceId,
                GameId = gameId,
                Price = price,
                CpRequestId = cprequestid,
                UrlReturn = urlReturn,
                Msisdn = mobile,
            };

            // CpRequestId is the value both callback paths later use to update this row and, in
            // TransactionResponse, to read it back.
            DataAccess.AddToUserConfirmChargings(uproConfirm);
        }

        #endregion

        #region UproUpdateUserConfirmCharging

        /// <summary>
        /// Sends a partial object holding only the callback fields. CpRequestId is the only
        /// identifying field set, which ties the update to the row written by
        /// UproAddUserConfirmRequestInDb.
        /// </summary>
        private void UproUpdateUserConfirmCharging(
            string cprequestid,
            string responsecode,
            string mobile,
            string chargetype,
            DateTime confirmTime,
            string vcgwErrorCode)
        {
            Log.DebugFormat("UproUpdateUserConfirmCharging {0}", cprequestid);

            // A blank vcgwErrorCode is stored as TransactionID -1. A non-numeric one throws from
            // Convert.ToInt32, so no update is sent.
            var uproConfirm = new TalvoLio.Data.Ping.UserConfirmCharging
            {
                CpRequestId = cprequestid,
                ResponseCode = responsecode,
                Msisdn = mobile,
                ChargeType = chargetype,
                ConfirmTime = confirmTime,
                TransactionID = string.IsNullOrWhiteSpace(vcgwErrorCode) ? -1 : Convert.ToInt32(vcgwErrorCode)
            };

            DataAccess.UpdateUserConfirmChargings(uproConfirm);
        }

        #endregion

        #region CreateRequest

        /// <summary>
        /// create redirect url to upro confirm for charging
        /// </summary>
        /// <param name="portal"></param>
        /// <param name="uproConfirmUrl"></param>
        /// <param name="transactionId"></param>
        /// <param name="actionId"></param>
        /// <param name="content"></param>
        /// <param name="price"></param>
        /// <param name="subinfo"></param>
        /// <param name="reg_content"></param>
        /// <param name="additional_param"></param>
        /// <returns></returns>
        private string CreateRequest(
            IWorkflowSetting portal,
            string uproConfirmUrl,
            string transactionId,
            int actionId,
            string content,
            decimal price,
            string subinfo,
            string reg_content,
            string additional_param = "1")
        {
            // Placeholder {6} comes before {5}, so additional_param fills the additional_param
            // field and reg_content goes last. account_id is always 1. Values are inserted without
            // escaping.
            const string inputDataFormat = "transaction_id={0}&action_id={1}&content={2}&price={3}&subinfo={4}&additional_param={6}&account_id=1&reg_content={5}";

            // Price is truncated by the int cast, so 9000.75 is sent as 9000.
            var inputData = string.Format(inputDataFormat, transactionId, actionId, content, (int)price, subinfo, reg_content, additional_param);

            // Encrypts the query with the key file named by TripleDESKeyPath and signs it with the
            // RSA private key file named by RSAPrivateKeyPath; the result carries Value and
            // Signature.
            var encryptedValue = TripleDesAndRSA.EncryptAndSign(inputData,
                                                                ConfigurationManager.AppSettings["TripleDESKeyPath"],
                                                                ConfigurationManager.AppSettings["RSAPrivateKeyPath"]);

            const string redirectUrlFormat = "{0}?cpCode={1}&value={2}&signature={3}";
            // Value and signature are URL-encoded so that query-string special characters survive
            // the redirect; cpCode is the portal's CpCode, not CP_CODE.
            var redirectUrl = string.Format(redirectUrlFormat, uproConfirmUrl, portal.CpCode, System.Web.HttpUtility.UrlEncode(encryptedValue.Value), System.Web.HttpUtility.UrlEncode(encryptedValue.Signature));

            // Logs the unencrypted request next to the final URL.
            Log.DebugFormat("Send confirm request: transactionId {0} unencodedValue: {1} requestUrl: {2}", transactionId, inputData, redirectUrl);

            return redirectUrl;
        }

        #endregion

        #region MPSCreateRedirectUrl

        /// <summary>
        /// Builds two layers. The plain outer parameters are PRO, SER, SUB and CMD, followed by
        /// DATA and SIG. The inner charging parameters are serialized, encrypted and signed to
        /// produce DATA and SIG. portalId and transactionId are not read here; the request id comes
        /// from cpRequestId.
        /// </summary>
        public string MPSCreateRedirectUrl(int portalId, int? transactionId, string cmd, string item, string price, string msisdn, string cpRequestId)
        {
            var pro = PROVIDER_ID;
            var ser = SERVICE_ID;
            var sub = SUBSERVICE_ID;

            const string source = "WAP";//Source for distinguish transactions between Wap and SMS
            
            var operationParameters = new NameValueCollection();

            //static parameters
            operationParameters.Add("PRO", pro);
            operationParameters.Add("SER", ser);
            operationParameters.Add("SUB", sub);
            operationParameters.Add("CMD", cmd);

            var chargingParameters = new NameValueCollection();
            chargingParameters.Add("SUB", sub);
            // The category comes from the price string and the command together, for example
            // "9000" with REGISTER gives SUB9K.
            chargingParameters.Add("CATE", GetCategory(price, cmd));
            chargingParameters.Add("ITEM", item);
            chargingParameters.Add("SUB_CP", SUB_CP);//Subcribed service name
            chargingParameters.Add("CONT", "GAME");//Content name
            chargingParameters.Add("PRICE", price);//Price need charging
            chargingParameters.Add("REQ", cpRequestId);//Transaction ID
            chargingParameters.Add("MOBILE", msisdn);//MSISDN of subscriber
            chargingParameters.Add("SOURCE", source);//Source from WAP

            // This is the plaintext that TransactionResponse expects to receive back in a similar
            // key=value form, with REQ matching cpRequestId.
            var data = chargingParameters.ToQueryString();
            Log.DebugFormat("Input Data[{0}]", data);

            // FendalioEncrypt is given the MPS_RSAPubVT and MPS_RSAPrivCP key settings;
            // TransactionResponse passes the same two settings to FendalioDecrypt.
            var encryptedValue = SimpleRSA.FendalioEncrypt(data,
                                                          ConfigurationManager.AppSettings["MPS_RSAPubVT"],
                                                          ConfigurationManager.AppSettings["MPS_RSAPrivCP"]);

            //encrypted data and signature to operation parameter
            operationParameters.Add("DATA", encryptedValue.Value);
            operationParameters.Add("SIG", encryptedValue.Signature);

            // MPS_ChargeUrl is joined directly to the query string with no separator added, so the
            // setting or ToQueryString must supply it.
            var redirectUrl = ConfigurationManager.AppSettings["MPS_ChargeUrl"] + operationParameters.ToQueryString();

            Log.DebugFormat("Redirect CMD [{0}] URL [{1}]", cmd, redirectUrl);

            return redirectUrl;
        }

        /// <summary>
        /// Matches the price text exactly, so "9000.00" or "9,000" falls to GAME. 9000 gives SUB9K
        /// only for REGISTER or CANCEL and G9K for anything else, for example DOWNLOAD.
        /// </summary>
        private string GetCategory(string price, string cmd)
        {
            switch (price)
            {
                case "1000":
                    {
                        return "G1K";
                    }
                case "9000":
                    {
                        return cmd == "REGISTER" || cmd == "CANCEL" ? "SUB9K" : "G9K";
                    }
                case "15000":
                    {
                        return "G15K";
                    }
            }

            return "GAME";
        }

        #endregion

        #region TransactionResponse

        /// <summary>
        /// Decrypts the MPS callback, parses it, updates the stored row, then reads the row back
        /// and checks the command. cmd and price come from the payload, and returnCode is the raw
        /// RES value. gameId is set only when a matching row has a game id, and desc is left empty.
        /// </summary>
        public void TransactionResponse(string data, string signature, out string cmd, out string gameId, out string price, out string desc, out string returnCode)
        {
            Log.DebugFormat("TransactionResponse data [{0}]signature [{1}]", data, signature);
            // Defaults are set first so that every out value is defined if decryption yields
            // nothing and the method returns early.
            gameId = "-1";
            cmd = "";
            price = "";
            desc = "";
            returnCode = "";

            var publicKeyPath = ConfigurationManager.AppSettings["MPS_RSAPubVT"];
            //Private Key Provider
            var privateKeyPath = ConfigurationManager.AppSettings["MPS_RSAPrivCP"];

            var decryptedValue = SimpleRSA.FendalioDecrypt(data, signature, publicKeyPath, privateKeyPath);

            // An empty result from decryption ends the call with the defaults and writes nothing
            // to the database.
            if (string.IsNullOrWhiteSpace(decryptedValue))
            {
                Log.DebugFormat("TransactionResponse:DECRYPTED is empty. data [{0}] signature [{1}]", data, signature);
                return;
            }
            Log.DebugFormat("DECRYPTED [{0}]", decryptedValue);

            string errorCode, msisdn;
            string cpRequestId, source;
            
            // Parsing fills cmd and price directly into this method's out parameters, and msisdn
            // comes back with "84" prepended.
            MPSGetParamsInDecryptedValue(decryptedValue, out cpRequestId, out errorCode, out msisdn, out cmd, out price, out source);

            returnCode = errorCode;

            // The update runs before the row lookup and the id check, so it also runs when REQ was
            // absent. RES becomes both ResponseCode and the numeric TransactionID, so a
            // non-numeric RES throws. ChargeType is always "1".
            UproUpdateUserConfirmCharging(cpRequestId, errorCode, msisdn, "1", DateTime.Now, errorCode);

            var confirmData = DataAccess.GetUserConfirmByCpRequestId(cpRequestId);
            // Code 417 is only logged; processing continues as for any other code.
            if (returnCode == "417")
            {
                Log.DebugFormat("Return code:{0} - Register cancelled!", returnCode);
            }
            // With no request id or no stored row, cmd is cleared so the caller sees an empty
            // command, and gameId stays "-1".
            if (string.IsNullOrWhiteSpace(cpRequestId) || confirmData == null)
            {
                cmd = string.Empty;
                Log.DebugFormat("TransactionResponse: cpRequestId == null");
                return;
            }

            MPSGetConfirmResult(confirmData, cpRequestId, cmd, out gameId);
        }

        /// <summary>
        /// gameId becomes the stored GameId only when the stored Cmd, trimmed, equals the callback
        /// cmd exactly, with case counted, and GameId is not "-1". For example, a DOWNLOAD row with
        /// GameId "123" and callback cmd "DOWNLOAD" gives "123", while a REGISTER row gives "-1".
        /// </summary>
        private void MPSGetConfirmResult(TalvoLio.Data.Ping.UserConfirmCharging objUserConfirmCharging, string cpRequestId, string cmd, out string gameId)
        {
            gameId = "-1";
            if (objUserConfirmCharging.Cmd.Trim() != cmd)
            {
                Log.ErrorFormat("MPSGetConfirmResult: Cmd found mismatch by cpRequestId [{0}] expected [{1}] found [{2}]",
                    cpRequestId, cmd, objUserConfirmCharging.Cmd);
                return;
            }

            if (objUserConfirmCharging.GameId != "-1")
            {
                gameId = objUserConfirmCharging.GameId;
            }
            else
            {
                Log.DebugFormat("MPSGetConfirmResult: TransactionID == null");
            }
        }

        /// <summary>
        /// Keys match case-insensitively, absent keys stay null, and a repeated key keeps its last
        /// value. MOBILE gets "84" prepended, which reverses the Substring(2) applied on send when
        /// the original number started with 84, for example "912345678" becomes "84912345678".
        /// </summary>
        private void MPSGetParamsInDecryptedValue(string input, out string cpRequestId, out string errorCode, out string msisdn, out string cmd, out string price, out string source)
        {
            cpRequestId = null;
            errorCode = null;
            msisdn = null;
            cmd = null;
            price = null;
            source = null;

            for (int i = 0; i < input.Split('&').Length; i++)
            {
                var item = input.Split('&')[i].Split('=');

                switch (item[0].ToLower())
                {
                    case "req":
                        cpRequestId = item[1];
                        break;
                    case "res":
                        errorCode = item[1];
                        break;
                    case "mobile":
                        msisdn = string.Format("84{0}", item[1]);
                        break;
                    case "cmd":
                        cmd = item[1];
                        break;
                    case "price":
                        price = item[1];
                        break;
                    case "source":
                        source = item[1];
                        break;
                }
            }
        }

        /// <summary>
        /// Turns an MPS result code into an output command, a transaction number and a message.
        /// </summary>
        private void UpdateBasedOnErrorCode(int errorCode, string cmdIn, int trxIn, out string cmd, out int transactionId, out string desc)
        {
            // The result number is the code offset by 3930000, for example INSUFFICIENT_BALANCE
            // 401 gives 3930401; it is used only for codes that reach the end of the switch.
            var resultCode = 3930000 + errorCode;
            cmd = string.Empty;
            transactionId = -1;
            desc = "";

            switch (errorCode)
            {
                // Success returns early with the incoming command and transaction number unchanged
                // and desc empty; CANCEL below does the same.
                case PURCHASE_SUCCESS:
                    cmd = cmdIn;
                    transactionId = trxIn;
                    return;
                case CANCEL:
                    cmd = cmdIn;
                    transactionId = trxIn;
                    return;
                case MSISDN_NOT_FOUND:
                    desc = MPSStrings.ERROR_MSISDN_NOT_FOUND;
                    break;
                case IP_NOT_IN_RANGE:
                    desc = MPSStrings.ERROR_IP_NOT_IN_RANGE;
                    break;
                case INSUFFICIENT_PARAM:
                    desc = MPSStrings.ERROR_INSUFFICIENT_PARAM;
                    break;
                case INSUFFICIENT_FIELD:
                    desc = MPSStrings.ERROR_INSUFFICIENT_FIELD;
                    break;
                case INSUFFICIENT_CPREQID:
                    desc = MPSStrings.ERROR_INSUFFICIENT_CPREQID;
                    break;
                case INSUFFICIENT_VALUE:
                    desc = MPSStrings.ERROR_INSUFFICIENT_VALUE;
                    break;
                case INSUFFICIENT_AES:
                    desc = MPSStrings.ERROR_INSUFFICIENT_AES;
                    break;
                case INSUFFICIENT_ITEM:
                    desc = MPSStrings.ERROR_INSUFFICIENT_ITEM;
                    break;
                case INSUFFICIENT_CATE:
                    desc = MPSStrings.ERROR_INSUFFICIENT_CATE;
                    break;
                case INVALID_CPCODE:
                    desc = MPSStrings.ERROR_INVALID_CPCODE;
                    break;
                case INVALID_PAYMENT:
                    desc = MPSStrings.ERROR_INVALID_PAYMENT;
                    break;
                case NO_TRANS_CONFIRMED:
                    desc = MPSStrings.ERROR_NO_TRANS_CONFIRMED;
                    break;
                case INVALID_CPREQID:
                    desc = MPSStrings.ERROR_INVALID_CPREQID;
                    break;
                case PERFORMANCE_ERROR:
                    desc = MPSStrings.ERROR_PERFORMANCE_ERROR;
                    break;
                case FAILED_REGISTER:
                    desc = MPSStrings.ERROR_FAILED_REGISTER;
                    break;
                case FAILED_IMPLEMENT_PAY:
                    desc = MPSStrings.ERROR_FAILED_IMPLEMENT_PAY;
                    break;
                case FAILED_UNSUB:
                    desc = MPSStrings.ERROR_FAILED_UNSUB;
                    break;
                case INVALID_SIG:
                    desc = MPSStrings.ERROR_INVALID_SIG;
                    break;
                case PAYMENT_ERROR:
                    desc = MPSStrings.ERROR_PAYMENT_ERROR;
                    break;
                case INVALID_MPS_ACC:
                    desc = MPSStrings.ERROR_INVALID_MPS_ACC;
                    break;
                case CPSERVICE_NOT_USED:
                    desc = MPSStrings.ERROR_CPSERVICE_NOT_USED;
                    break;
                case MPS_ACC_EXIST:
                    desc = MPSStrings.ERROR_MPS_ACC_EXIST;
                    break;
                case INSUFFICIENT_BALANCE:
                    desc = MPSStrings.ERROR_INSUFFICIENT_BALANCE;
                    break;
                case SUB_NOT_CHARGED:
                    desc = MPSStrings.ERROR_SUB_NOT_CHARGED;
                    break;
                case SUB_NOT_EXIST:
                    desc = MPSStrings.ERROR_SUB_NOT_EXIST;
                    break;
                case INVALID_MSISDN:
                    desc = MPSStrings.ERROR_INVALID_MSISDN;
                    break;
                case MSISDN_CHANGE_OWNER:
                    desc = MPSStrings.ERROR_MSISDN_CHANGE_OWNER;
                    break;
                case MSISDN_NO_FOUND_CHARGE:
                    desc = MPSStrings.ERROR_MSISDN_NO_FOUND_CHARGE;
                    break;
                case CP_NOT_ALLOWED:
                    desc = MPSStrings.ERROR_CP_NOT_ALLOWED;
                    break;
                case SUB_USED_SERVICE:
                    desc = MPSStrings.ERROR_SUB_USED_SERVICE;
                    break;
                case SUB_LOCKED:
                    desc = MPSStrings.ERROR_SUB_LOCKED;
                    break;
                case NOT_VIETTEL_SUB:
                    desc = MPSStrings.ERROR_NOT_VIETTEL_SUB;
                    break;
                case SUB_NOT_USE_SERVICE:
                    desc = MPSStrings.ERROR_SUB_NOT_USE_SERVICE;
                    break;
                case INVALID_PRICE:
                    desc = MPSStrings.ERROR_INVALID_PRICE;
                    break;
                // UNSUB_STILL_CHARGED is also treated as pass-through: the incoming values are
                // returned unchanged and no message is set.
                case UNSUB_STILL_CHARGED:
                    cmd = cmdIn;
                    transactionId = trxIn;
                    return;
                case INVALID_OTP:
                    desc = MPSStrings.ERROR_INVALID_OTP;
                    break;
                case INVALID_OTP_TIMEOUT:
                    desc = MPSStrings.ERROR_INVALID_OTP_TIMEOUT;
                    break;
                case SYSTEM_ERROR:
                    desc = MPSStrings.ERROR_SYSTEM_ERROR;
                    break;
                case MSISDN_NOT_SUB_YET:
                    desc = MPSStrings.ERROR_MSISDN_NOT_SUB_YET;
                    break;
                case MPS_SYSTEM_ERROR:
                    desc = MPSStrings.ERROR_MPS_SYSTEM_ERROR;
                    break;
                // A code with no case of its own, for example 417, gets the generic message and
                // still goes through the error tail below.
                default:
                    desc = MPSStrings.ERROR_DEFAULT;
                    break;
            }
            
            // Only codes that set a message reach this point, and all of them are nonzero, so cmd
            // ends as "ERROR" and transactionId as the offset code.
            cmd = cmdIn;
            if (errorCode != PURCHASE_SUCCESS)
            {
                cmd = "ERROR";
            }
            transactionId = resultCode;
        }
        #endregion
    }
}
