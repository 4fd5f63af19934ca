/*
 * Changes the default game purchase flow for this carrier. Purchases with the MP109 code use the
 * base one-step path and only store the SMS. All others go through the base two-step path.
 * GetRedirectUrl and DirectCharging both build their query string through GetParameterUrl and
 * CreateRedirectToCharging, which put a shortened check URL inside a purchase SMS and append an
 * MD5 sign. DirectCharging first reads any UserConfirmCharging row for the transaction. That row
 * decides whether to stop, which price to use and whether a confirmation row is created or
 * updated.
 */
using System;
using System.Configuration;
using System.Web;
using System.Xml.Linq;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using log4net;

namespace TalvoLio.Workflow.Plasma
{
    public class PurchaseGame : Default.PurchaseGame
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(PurchaseGame));

        public PurchaseGame(IWorkflowSetting setting)
            : base(setting)
        {
        }

        /// <summary>
        /// DirectCharging always passes None, so its purchases take the two-step path.
        /// </summary>
        public override int? Purchase(int contentId, string msisdn, Handset handset, int? handsetGameMapId, string userIP, bool forceUsePpd, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            if (hardCodedChargingCode == HardCodedChargingCode.MP109)
            {
                return base.Purchase(contentId, msisdn, handset, handsetGameMapId, userIP, forceUsePpd, hardCodedChargingCode);
            }
            else
            {
                return base.PurchaseIn2Steps(_portal, contentId, msisdn, handset, handsetGameMapId, userIP, forceUsePpd, hardCodedChargingCode);
            }
        }

        /// <summary>
        /// For MP109 the SMS is built and logged but not handed to the base sender. The response is
        /// a success with ID "0".
        /// </summary>
        public override Tuple<ChargingResponse, ISms> SaveSmsInDbAndSendMT(IWorkflowSetting portal, ChargingAction chargingAction, string message, string msisdn, decimal amount, XElement extraValuesXElem, int? transactionId, string smsType, string chargingServiceID, bool deliverMessageToUser = true, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {

            if (hardCodedChargingCode == HardCodedChargingCode.MP109)
            {
                var sms = CreateSms(portal, message, msisdn, extraValuesXElem, transactionId, smsType);
                sms.Log();
                return new Tuple<ChargingResponse, ISms>(new ChargingResponse {ID = "0"}, sms);
            }
            else
            {
                return base.SaveSmsInDbAndSendMT(portal, chargingAction, message, msisdn, amount, extraValuesXElem, transactionId, smsType, chargingServiceID, deliverMessageToUser, hardCodedChargingCode);
            }
        }

        /// <summary>
        /// Returns either a status word ("Subscribe", "Transaction Invalid", "Request Invalid") or
        /// the redirect URL. An already confirmed request stops before any new purchase is made.
        /// </summary>
        public override string DirectCharging(PortalExtended portal, int contentId, string msisdn, Handset handset, int? handsetGameMapId, int? transactionId)
        {
            UserConfirmCharging userConfirm = null;
            if (transactionId.HasValue)
            {
                if (transactionId.HasValue)
                {
                    // checking user confirmation
                    userConfirm = DataAccess.GetUserConfirmByTransactionId(transactionId.Value);
                    if (userConfirm != null)
                    {
                        if (userConfirm.ConfirmTime.HasValue)
                        {
                            return "Subscribe";
                        }
                    }
                }
            }

            // Reads the client address from HttpContext.Current, so this has to run inside a web
            // request.
            transactionId = Purchase(contentId, msisdn, handset, handsetGameMapId, HttpContext.Current.Request.UserHostAddress, true, hardCodedChargingCode: HardCodedChargingCode.None);

            if (!transactionId.HasValue)
                return "Transaction Invalid";

            // check transaction record from db
            var transRecord = DataAccess.GetDownloadTransaction(portal.ID, transactionId.Value);
            // default price 15,000 IDR
            // if user confirmed in previous action, 10,000
            decimal price = userConfirm == null ? 15000 : 10000;
            string temp = GetParameterUrl(transRecord, price, userConfirm);
            if (string.IsNullOrEmpty(temp))
                return "Request Invalid";

            var redirectUrl = ConfigurationManager.AppSettings["DirectPurchaseUrl"] + temp + "&ref=" + portal.Url;
            log.DebugFormat("DC Redirect: {0}", redirectUrl);

            return string.IsNullOrEmpty(redirectUrl) ? "" : redirectUrl;
        }

        /// <summary>
        /// Uses the order's own price and touches no confirmation rows. A paid or zero-price order
        /// gives an empty URL.
        /// </summary>
        public override string GetRedirectUrl(PreDownloadOrder order, bool reDownload)
        {
            string parameterUrl = GetParameterUrl(order);
            if (!string.IsNullOrEmpty(parameterUrl))
            {
                var redirectUrl = ConfigurationManager.AppSettings["PlasmaRequestUrl"] + parameterUrl;
                log.DebugFormat("PPD Redirect: {0}", redirectUrl);
                return redirectUrl;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Paid or zero-price orders return an empty string, which callers treat as an invalid
        /// request. With the default price of 0 the order's price is used as it is.
        /// </summary>
        private string GetParameterUrl(PreDownloadOrder order, decimal price = 0, UserConfirmCharging confirm = null)
        {
            if (order.IsPaid || order.Price == 0)
                return string.Empty;

            if (price == 0)
                price = order.Price;

            else
            {
                // User confirm 
                order.Price = price;
                DataAccess.Update(order);

                if (confirm == null)
                {
                    // The request id is the portal id followed by a yyMMddHHmmss timestamp and the
                    // current code.
                    string cpId = string.Format("{0}{1}{2}", order.PortalID.ToString(),
                                  DateTime.Now.ToString("yyMMddHHmmss"), MelveLioHelper.GetCurrentXxxCode);
                    AddUserConfirmRequestInDb(order.PortalID, cpId, order.TransactionID);
                }
                else
                {
                    UpdateUserConfirmRequestInDb(confirm, order.TransactionID);
                }
            }

            var parametersList = new System.Collections.Generic.Dictionary<string, string>();
            parametersList.Add("rootUrl", ConfigurationManager.AppSettings["RootUrl"]);
            parametersList.Add("contentId", order.ContentID.ToString());
            // The cast drops any fraction, so 15000.00 is sent as "15000".
            parametersList.Add("price", ((int)price).ToString());
            parametersList.Add("transactionId", order.TransactionID.ToString());
            parametersList.Add("uid", order.Msisdn.ToString());
            parametersList.Add("handsetId", order.HandsetID.Value.ToString());
            return CreateRedirectToCharging(parametersList, order);
        }

        /// <summary>
        /// The check URL points back to /Download/Check on RootUrl. It is shortened and placed in
        /// the purchase SMS. The SDK query string carries content id, price, SMS, URL and
        /// transaction id, followed by its sign.
        /// </summary>
        private string CreateRedirectToCharging(System.Collections.Generic.Dictionary<string, string> parametersList, PreDownloadOrder order)
        {
            var nvc = new System.Collections.Specialized.NameValueCollection();
            nvc.Add("contentId", parametersList["contentId"]);
            nvc.Add("transactionId", parametersList["transactionId"]);
            nvc.Add("uid", parametersList["uid"]);
            nvc.Add("handsetId", parametersList["handsetId"]);
            var ppdQueryString = StringHelper.ToQueryString(nvc);

            var redirectUrl = string.Format("{0}/Download/Check?{1}", parametersList["rootUrl"], ppdQueryString);
            var shortenedUrl = UrlRetriever.GetShortenedUrl(_portal, redirectUrl);

            var sms = SmsMessageManagerFactory.Create(_portal);

            // Uses the two-letter language prefix of the current culture name, for example "en"
            // from "en-US".
            var gameName = DataAccess.GetGameName(order.ContentID, System.Threading.Thread.CurrentThread.CurrentCulture.Name.Substring(0, 2));

            // The SMS shows the order price plus 10%, for example 10000 becomes 11000.
            // GetParameterUrl has already made order.Price equal to the price parameter.
            var price = new Price
            {
                Amount = ((order.Price * 110) / 100),
                Currency = order.Currency
            };

            var message = sms.GetPurchaseMessage(gameName, price, null, shortenedUrl);


            var nvcSdk = new System.Collections.Specialized.NameValueCollection();
            nvcSdk.Add("content_id", parametersList["contentId"]);
            nvcSdk.Add("price", parametersList["price"]);
            nvcSdk.Add("sms", message);
            nvcSdk.Add("url", shortenedUrl);
            nvcSdk.Add("trans_id", parametersList["transactionId"]);
            var sdkQueryString = StringHelper.ToQueryString(nvcSdk);
            // The sign input is the query string with every '&' removed plus SignKey. The sign is
            // appended afterwards, so it covers exactly the fields sent before it.
            var tempHash = sdkQueryString.Replace("&", "") + System.Configuration.ConfigurationManager.AppSettings["SignKey"];
            var hashed = EncryptionHelper.ToHex(EncryptionHelper.ComputeHashMD5(tempHash), false);
            sdkQueryString += "&sign=" + hashed;
            return sdkQueryString;
        }


        /// <summary>
        /// Records an unconfirmed request. ConfirmTime is left unset until
        /// UpdateUserConfirmRequestInDb runs.
        /// </summary>
        private void AddUserConfirmRequestInDb(int portalId, string cpRequestId, int? transactionId)
        {
            UserConfirmCharging user = new UserConfirmCharging()
            {
                PortalId = portalId,
                CpRequestId = cpRequestId,
                RequestTime = DateTime.Now,
                TransactionID = transactionId
            };
            DataAccess.AddToUserConfirmChargings(user);
        }

        /// <summary>
        /// Sets ConfirmTime, which makes a later DirectCharging for this transaction return
        /// "Subscribe".
        /// </summary>
        private void UpdateUserConfirmRequestInDb(UserConfirmCharging confirm, int transactionId)
        {
            if (confirm == null)
                return;

            confirm.ConfirmTime = DateTime.Now;
            confirm.TransactionID = transactionId;
            DataAccess.UpdateUserConfirmChargings(confirm);
        }

    }
}
