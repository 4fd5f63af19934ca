/*
 * Builds outgoing charging request URLs for one portal and records each pending request as a
 * user-confirm row keyed by a cpRequestId; later it takes the operator's confirmation callback,
 * writes the result into that row and reads it back to redirect to the subscribe, unsubscribe or
 * buy action. The constructor loads the portal and picks config keys by portal id, and those
 * fields feed both VelraniaChargingRequest and DecryptConfirmData. A request method that inserts
 * the row must run before its callback, since the update and the redirect both look the row up by
 * cpRequestId. It also logs download-link requests and builds encrypted download URLs from the
 * current HTTP request.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using TalvoLio.Helpers.Cryptography;
using log4net;

namespace TalvoLio.Service.Charging.Velrania
{
    /// <summary>
    /// Derives from Controller so RedirectToAction is available to the confirm handlers; each
    /// instance is tied to the portal and key settings chosen when it is constructed.
    /// </summary>
    public class UserConfirmHelper : Controller
    {
        /// <summary>
        /// Supplies ServiceId, CpCode, ShortCode and ID for every request and row written here.
        /// </summary>
        private IWorkflowSetting _portal;
        private static readonly ILog Log = LogManager.GetLogger(typeof(UserConfirmHelper));
        /// <summary>
        /// Filled once by the constructor; the pub1 and priv2 paths are reused to check and decrypt
        /// callbacks, so they must match the keys used when the request was built.
        /// </summary>
        private string _chargingUrl = "";
        private string _aesKeyPath = "";
        private string _pub1KeyPath = "";
        private string _priv2KeyPath = "";

        public UserConfirmHelper(int portalId)
        {
            _portal = DataAccess.GetPortal(portalId);
            var keyAbbr = "";
            // The portal id picks the prefix of the app-setting keys, e.g. 390 reads
            // "Velrania_ApiUri", "Velrania_AESKeyPath" and so on, and 388 reads the "Vina_" keys;
            // other ids match no case.
            switch (portalId)
            {
                    case 388:
                    keyAbbr = "Vina";
                    break;
                    case 390:
                    keyAbbr = "Velrania";
                    break;
            }

            _chargingUrl = ConfigurationManager.AppSettings[keyAbbr+"_ApiUri"];

            _aesKeyPath = ConfigurationManager.AppSettings[keyAbbr+"_AESKeyPath"];
            _pub1KeyPath = ConfigurationManager.AppSettings[keyAbbr+"_RSAPub1"];
            _priv2KeyPath = ConfigurationManager.AppSettings[keyAbbr+"_RSAPriv2"];
        }


        /// <summary>
        /// Returns the signed charging URL for the user to visit, and outputs the generated
        /// cpRequestId, which is stored with urlReturn and mobile so the later callback can find
        /// this request.
        /// </summary>
        public string VelraniaChargingRequest(string gameId, string content, decimal chargingAmount, ChargingAction chargingAction, string urlReturn, out string cpRequestId, string mobile="")
        {
            Log.DebugFormat("VelraniaChargingRequest: urlReturn {0} ", urlReturn);

            string cmd, cidPrefix;
            // cmd comes from chargingAction and is stored in the row; on confirmation it decides
            // which action the user is redirected to.
            CydevoWapChargingService.DefineCmdAndContent(chargingAction, out cmd, out cidPrefix);
            
            var url = VelraniaCreateChargingRequest(cmd, _portal.ChargingApiConfiguration.ServiceId, _portal.CpCode, gameId, chargingAmount,
                content, this._chargingUrl, this._aesKeyPath, this._pub1KeyPath, this._priv2KeyPath, out cpRequestId);
            // The row is inserted only after the URL is built, because cpRequestId is created
            // inside VelraniaCreateChargingRequest.
            VelraniaAddUserConfirmRequestInDb(cmd, _portal.ChargingApiConfiguration.ServiceId, _portal.CpCode, gameId, chargingAmount,
                cpRequestId, urlReturn, mobile);
            return url;
        }

        /// <summary>
        /// Returns the Xhtt request built against the "Xhtt_VinaChargingUrl" setting; unlike the
        /// other request methods it inserts no user-confirm row.
        /// </summary>
        public string GalviToChargingRequest(string gameId, string content, decimal chargingAmount, ChargingAction chargingAction,
        string urlReturn,string mobile="")
        {
            string cmd, cidPrefix;

            string xhtt_url = ConfigurationManager.AppSettings["Xhtt_VinaChargingUrl"];

            CydevoWapChargingService.DefineCmdAndContent(chargingAction, out cmd, out cidPrefix);
            
            var xhttrequest = CydevoWapChargingService.CreateXhttRequest(cmd, _portal.ChargingApiConfiguration.ServiceId, _portal.CpCode, gameId, 
                chargingAmount,content, xhtt_url);

            Log.DebugFormat(xhttrequest);

            return xhttrequest;
        }
        /// <summary>
        /// Uses the "Vina_" settings whatever portal was given to the constructor, so its URL and
        /// keys can differ from the instance fields.
        /// </summary>
        public string CydevoChargingRequest(string gameId, string content, decimal chargingAmount, ChargingAction chargingAction,
            string urlReturn, out string cpRequestId, string mobile = "")
        {
            string cmd, cidPrefix;

            string urlvina = ConfigurationManager.AppSettings["Vina_ApiUri"];
            string aesKeyPath = ConfigurationManager.AppSettings["Vina_AESKeyPath"];
            string pub1KeyPath = ConfigurationManager.AppSettings["Vina_RSAPub1"];
            string priv2KeyPath = ConfigurationManager.AppSettings["Vina_RSAPriv2"];

            CydevoWapChargingService.DefineCmdAndContent(chargingAction, out cmd, out cidPrefix);
            
            string cpRequest;
            var url=CydevoWapChargingService.CreateRequest(cmd, _portal.ChargingApiConfiguration.ServiceId, _portal.CpCode, mobile,
            out cpRequest, chargingAmount, content, urlvina, aesKeyPath, pub1KeyPath, priv2KeyPath);

            Log.DebugFormat(url);

            cpRequestId = cpRequest;
            // Records the pending request under the id produced by CreateRequest so a later
            // confirmation can update it.
            VelraniaAddUserConfirmRequestInDb(cmd, _portal.ChargingApiConfiguration.ServiceId, _portal.CpCode, gameId, chargingAmount,
                cpRequest, urlReturn, mobile);
            
            return url;
        }


        /// <summary>
        /// Verifies and decrypts the callback with the instance key paths; an empty decryption or a
        /// missing cpRequestId returns null without writing to the database.
        /// </summary>
        public ActionResult DecryptConfirmData(string data, string signature)
        {
            var decrypted = MelveLioHelper.DecryptedValue(this._pub1KeyPath, this._priv2KeyPath, data, signature);
            if (string.IsNullOrWhiteSpace(decrypted))
                return null;

            string cpRequestId, resultCode, msisdn, chargeType, price;
            // The confirmation time is the moment this callback is handled, not a value from the
            // payload.
            DateTime confirmTime = DateTime.Now;
            MelveLioHelper.GetParamsInDecryptedValue(decrypted, out cpRequestId, out resultCode, out msisdn, out chargeType, out price);
            if (string.IsNullOrWhiteSpace(cpRequestId))
                return null;

            // Must come before the redirect, which reads cmd and response code back from the
            // updated row.
            VelraniaUpdateUserConfirmCharging(cpRequestId, resultCode, msisdn, chargeType, price, confirmTime);

            return RedirectToRouterFromUserConfirmedResult(cpRequestId);
        }

        /// <summary>
        /// Handles the Xhtt callback; the result code is always "0" and the charge type "mobile",
        /// and the price is looked up rather than sent.
        /// </summary>
        public ActionResult GalviToConfirmData(string cprequestid, string mobile, string checkoutDate,string securecode, string orderid)
        {

            Log.DebugFormat("Xhtt- Tracking ConfirmData- cprequestid: {0},mobile: {1},checkoutDate: {2},securecode:{3},orderid: {4}",
                cprequestid,mobile,checkoutDate,securecode,orderid);

            // Returns null only when both cprequestid and securecode are blank; if only securecode
            // is present the update runs with a blank cprequestid.
            if (string.IsNullOrWhiteSpace(cprequestid) && string.IsNullOrWhiteSpace(securecode))
                return null;

            string resultCode = "0";
            string chargeType = "mobile";
            // A blank orderid becomes price id 0; a non-numeric orderid throws FormatException.
            int price_id = String.IsNullOrEmpty(orderid) ? 0 : int.Parse(orderid);
            Price Price = DataAccess.GetPrice(395, price_id);
            
            // No matching price gives "0"; an Amount of 15000 formats with "G" as "15000".
            string price = Price == null ? "0" : Price.Amount.ToString("G"); 

            // checkoutDate must be exactly 14 digits in yyyyMMddHHmmss, otherwise ParseExact
            // throws and nothing is updated.
            DateTime confirmTime = DateTime.ParseExact(checkoutDate, "yyyyMMddHHmmss", CultureInfo.InvariantCulture); 

            VelraniaUpdateUserConfirmCharging(cprequestid, resultCode, mobile, chargeType, price, confirmTime);

            return RedirectToRouterFromUserConfirmedResult(cprequestid);
        }

        /// <summary>
        /// Returns null when the row is missing or has no response code yet, and also for any cmd
        /// other than the three handled, since the match is exact and case-sensitive.
        /// </summary>
        private ActionResult RedirectToRouterFromUserConfirmedResult(string cprequestid)
        {
            string responseCode, msisdn, chargeType, contentId, cmd;
            decimal? price;
            DateTime? confirmTime;
            IsConfirmed(cprequestid, out responseCode, out msisdn, out chargeType, out price, out confirmTime, out contentId, out cmd);
            if (string.IsNullOrWhiteSpace(responseCode))
                return null;

            cmd = cmd.Trim();

            Log.DebugFormat("Xhtt- Tracking RedirectToRouterFromUserConfirmedResult with command:{0}", cmd);

            switch (cmd)
            {
                case "REGISTER":
                    return RedirectToAction("Subscribe", "Subscribe", new { cprequestid });
                case "CANCEL":
                    return RedirectToAction("Unsubscribe", "Subscribe", new { cprequestid });
                case "DOWNLOAD":
                    // contentId here is the GameId stored when the request row was created.
                    return RedirectToAction("Buy", "Purchase", new { cprequestid, contentId = contentId, autoDownload = true });
            }
            return null;
        }

        /// <summary>
        /// True only when a row exists and its response code is not blank. All outputs are reset to
        /// null first, so a missing row leaves them null; a found row gives trimmed strings with
        /// blank values turned into empty strings, while price and confirmTime pass through as
        /// stored.
        /// </summary>
        public bool IsConfirmed(string cprequestid, out string responsecode, out string mobile, out string chargetype, 
                                out decimal? price, out DateTime? confirmTime, out string contentid, out string cmd)
        {
            Log.DebugFormat("IsConfirmed {0}", cprequestid);

            responsecode = null;
            mobile = null;
            chargetype = null;
            price = null;
            confirmTime = null;
            contentid = null;
            cmd = null;

            var model = DataAccess.GetUserConfirmByCpRequestId(cprequestid);
            if (model == null)
            {
                Log.DebugFormat("Can not find cprequestid: {0}", cprequestid);
                return false;
            }

            responsecode = model.ResponseCode;
            mobile = model.Msisdn;
            chargetype = model.ChargeType;
            price = model.Price;
            confirmTime = model.ConfirmTime;
            contentid = model.GameId;
            cmd = model.Cmd;

            // Normalising to empty strings lets callers test with IsNullOrWhiteSpace and call Trim
            // without null checks.
            responsecode = string.IsNullOrWhiteSpace(responsecode) ? string.Empty : responsecode.Trim();
            mobile = string.IsNullOrWhiteSpace(mobile) ? string.Empty : mobile.Trim();
            chargetype = string.IsNullOrWhiteSpace(chargetype) ? string.Empty : chargetype.Trim();
            contentid = string.IsNullOrWhiteSpace(contentid) ? string.Empty : contentid.Trim();
            cmd = string.IsNullOrWhiteSpace(cmd) ? string.Empty : cmd.Trim();

            Log.DebugFormat("Xhtt- Tracking IsConfirmed with cprequestid:{0},- returned data-responsecode:{1},mobile:{2},chargetype:{3},price:{4},confirmTime:{5},contentid:{6},cmd:{7} ",
                cprequestid, responsecode, mobile, chargetype, price, confirmTime, contentid, cmd);

            return !string.IsNullOrWhiteSpace(responsecode);
        }

        /// <summary>
        /// Builds a model holding only the confirmation fields plus CpRequestId. Price "15000"
        /// becomes 15000m, and null or empty becomes 0; a non-numeric string makes
        /// Convert.ToDecimal throw under the current culture.
        /// </summary>
        public void VelraniaUpdateUserConfirmCharging(string cprequestid, string responsecode, string mobile, string chargetype, string price, DateTime confirmTime)
        {
            Log.DebugFormat("VelraniaUpdateUserConfirmCharging {0}", cprequestid);

            UserConfirmCharging model = new UserConfirmCharging
            {
                CpRequestId = cprequestid,
                ResponseCode = responsecode,
                Msisdn = mobile,
                ChargeType = chargetype,
                Price = !string.IsNullOrEmpty(price) ? Convert.ToDecimal(price) : 0,
                ConfirmTime = confirmTime
            };

            DataAccess.UpdateUserConfirmChargings(model);
        }



        /// <summary>
        /// Returns the stored cpRequestId for an earlier purchase only when HasGameBought reports
        /// one, otherwise null; the last lookup argument is passed as the string "0".
        /// </summary>
        public string GetCpRequestIdWhenGameHasBought(PortalExtended portal, string msisdn, int contentId, int handsetId)
        {
            Log.DebugFormat("GetCpRequestIdWhenGameHasBought {0}{1}{2}", msisdn, contentId, contentId);
            var hasBought = DataAccess.HasGameBought(portal, msisdn, contentId, handsetId);
            if (hasBought)
            {
                return DataAccess.GetCpRequestIdByPGM(portal.ID, contentId.ToString(), msisdn, 0.ToString());
            }
            return null;
        }



        /// <summary>
        /// Logs the request, then appends an encrypted absolute link to Download/MobiPpd for this
        /// cpRequestId as itemurl. For example, "x?a=1" becomes "x?a=1&amp;itemurl=" followed by
        /// the encrypted link. It needs HttpContext.Current, so it only works inside a web request.
        /// </summary>
        public string DownloadUrlRequest(string gameId, string msisdn, string cpRequestId, string subUrlRequest)
        {
            Log.DebugFormat("DownloadUrlRequest gameId[{0}] msisdn[{1}] cpRequestId[{2}] subUrlRequest[{3}]",
                          gameId, msisdn, cpRequestId, subUrlRequest);

            // Log the download url request
            var model = new DownloadUrlRequest{
                GameId = gameId,
                Msisdn = msisdn,
                ReqTime = DateTime.Now,
                ShortCode = _portal.ShortCode,
                ReqId = cpRequestId
            };
            DataAccess.LogDownloadUrlRequest(model);

            UrlHelper helper = new UrlHelper(System.Web.HttpContext.Current.Request.RequestContext);
            // The link keeps the scheme of the incoming request, so an https call yields an https
            // download URL.
            var scheme = System.Web.HttpContext.Current.Request.Url.Scheme;
            var downloadurl = helper.Action("MobiPpd", "Download", new { cprequestid = cpRequestId }, scheme);
            downloadurl = SimpleRSA.EncryptR128_b64(downloadurl, "YOUR_16CHAR_KEY_");
            subUrlRequest = string.Format("{0}&itemurl={1}", subUrlRequest, downloadurl);
            Log.DebugFormat("DownloadUrlRequest: subUrlRequest [{0}]", subUrlRequest);
            return subUrlRequest;
        }

        /// <summary>
        /// Stores the returned link and transaction id on the download request, then writes the
        /// plain, unencrypted MobiPpd URL into the user-confirm row for the same cpRequestId.
        /// </summary>
        public void LogDnldLink(string cpRequestId, int preDownloadOrderId, string dnldLink, int transactionId)
        {
            Log.DebugFormat
                ("LogDnldLink cpRequestId[{0}] preDownloadOrderId[{1}] dnldLink [{2}] transactionId [{3}]",
                 cpRequestId, preDownloadOrderId, dnldLink, transactionId);

            // log response url (include content name, dnldlink and transaction_id) to the table.
            DataAccess.UpdateDownloadUrlRequest(cpRequestId, preDownloadOrderId, dnldLink, transactionId);

            // update download url from user_confirm_charging
            UrlHelper helper = new UrlHelper(System.Web.HttpContext.Current.Request.RequestContext);
            var scheme = System.Web.HttpContext.Current.Request.Url.Scheme;
            var downloadurl = helper.Action("MobiPpd", "Download", new { cprequestid = cpRequestId }, scheme);

            DataAccess.UpdateUserConfirmChargings(cpRequestId, downloadurl);
        }
        
        // ************************** Velrania ************************
        private void VelraniaAddUserConfirmRequestInDb(string cmd, string serviceId, string cpcode, string gameId,
            decimal price, string cprequestid, string urlReturn, string mobile)
        {
            // Inserts the full pending row with RequestTime set to now; ResponseCode, ChargeType
            // and ConfirmTime are left for the confirmation update to fill.
            Log.DebugFormat("VelraniaAddUserConfirmRequestInDb [{0}] [{1}]", gameId,urlReturn);

            UserConfirmCharging model = new UserConfirmCharging
            {
                PortalId = _portal.ID,
                Cmd = cmd,
                RequestTime = DateTime.Now,
                CpId = cpcode,
                ServiceId = serviceId,
                GameId = gameId,
                Price = price,
                CpRequestId = cprequestid,
                UrlReturn = urlReturn,
                Msisdn = mobile
            };
            DataAccess.AddToUserConfirmChargings(model);
        }

        /// <summary>
        /// Packs the item fields into a query string, encrypts and signs it, and appends the result
        /// to the charging URL with cpid, cmd and serviceid in the clear.
        /// </summary>
        private string VelraniaCreateChargingRequest(string cmd, string serviceId, string cpcode, string gameId, decimal price, string content,
            string chargingUrl, string aesKeyPath, string pub1KeyPath, string priv2KeyPath, out string cprequestid)
        {
            Log.DebugFormat("VelraniaCreateChargingRequest: [{0}] [{1}] [{2}] [{3}] [{4}] [{5}]", cmd, cpcode, gameId, price, content, chargingUrl);

            // The id is cpcode, then a 12-digit minute timestamp, then the current code from
            // MelveLioHelper, so uniqueness within one minute rests on that last part.
            cprequestid = string.Format("{0}{1}{2}", cpcode, DateTime.Now.ToString("yyyyMMddHHmm"), MelveLioHelper.GetCurrentXxxCode);
            // price is formatted with "####", so 15000m gives "15000", 9.6m rounds to "10", and 0
            // gives an empty string.
            var nvcollection = new NameValueCollection
                {
                    {"subserviceid", "SUB"},
                    {"categoryname", "game"},
                    {"itemname", gameId},
                    {"subcpname", "Sample Sub"},
                    {"content", content},
                    {"price", price.ToString("####")},
                    {"cprequestid", cprequestid}
                };
                                    
            var data = StringHelper.ToQueryString(nvcollection);
            // Value and Signature are URL-encoded below because they may contain characters that
            // are reserved in query strings.
            var encrypted = SimpleRSA.EncryptCentech(data, aesKeyPath, pub1KeyPath, priv2KeyPath);

            // Adds the right separator, e.g. "host/api" becomes "host/api?" and "host/api?x=1"
            // becomes "host/api?x=1&".
            chargingUrl = chargingUrl.Contains("?") ? string.Format("{0}&", chargingUrl.Trim()) : string.Format("{0}?", chargingUrl.Trim());            
            var url = string.Format("{0}data={1}&signature={2}&cpid={3}&cmd={4}&serviceid={5}", 
                                                chargingUrl, HttpUtility.UrlEncode(encrypted.Value), HttpUtility.UrlEncode(encrypted.Signature), 
                                                cpcode, cmd, serviceId);

            Log.DebugFormat("VelraniaCreateChargingRequest: urlrequest: [{0}]", url);
            return url;
        }

    }
}
