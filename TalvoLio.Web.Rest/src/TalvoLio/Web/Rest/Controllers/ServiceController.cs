/*
 * Runs a content-provider flow that starts with RequestContentUrl: it checks parameters and CMS
 * credentials, creates a pre-download order and a UserConfirmCharging record, and returns a link
 * carrying the order's TransactionID encrypted with SimpleAES. GetContent decrypts that id,
 * matches the handset, swaps in a random game if needed, builds the download and redirects to it,
 * caching the link in DnldLink. DeliveryStatus then finds the confirm record by the provider's
 * trx_id and marks the order paid or failed in its Remarks XML.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Xml.Linq;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers.ContentDownload.ContentDownloadFiles;
using TalvoLio.Helpers.Cryptography;
using TalvoLio.Web.Helpers;
using TalvoLio.Web.Rest.Helpers;
using TalvoLio.Workflow.Default;
using log4net;
using CmsUser = TalvoLio.Data.Ping.CmsUser;
using DataAccess = TalvoLio.Data.DataAccess;

namespace TalvoLio.Web.Rest.Controllers
{
    public class ServiceController : ControllerBase
    {
        /// <summary>
        /// Handset used when the device matches nothing or has no suitable game, and the second try
        /// in GetContent's fallback.
        /// </summary>
        private const int defaultHandsetId = 35531;
        /// <summary>
        /// Every encrypt and decrypt here uses this key, so changing it makes links issued earlier
        /// fail to decrypt.
        /// </summary>
        private const string simpleAesKey = "SIMPLE_AES_KEY_PLACEHOLDER";
        /// <summary>
        /// Written in place of passwords in log lines and in the stored Remarks XML.
        /// </summary>
        private const string maskedPassword = "***";
        private readonly ILog log = LogManager.GetLogger(typeof(ServiceController));

        #region Request Format

        /// <summary>
        /// MVC binds request values to these properties by name; the @ prefix lets the C# keyword
        /// operator serve as a property name.
        /// </summary>
        public class RequestParameters
        {
            public string msisdn { get; set; }
            public string trx_id { get; set; }
            public string trx_date { get; set; }
            public string @operator { get; set; }
            public string username { get; set; }
            public string password { get; set; }
            public string short_cd { get; set; }
            public string channel { get; set; }
            public string sms { get; set; }
            /// <summary>
            /// Not among the required fields; only the value "1" asks for a shortened link.
            /// </summary>
            public string output { get; set; }
        }

        /// <summary>
        /// Bound the same way for DeliveryStatus; status selects the outcome, and price is parsed
        /// only on success.
        /// </summary>
        public class DeliveryStatusParameters
        {
            public string msisdn { get; set; }
            public string trx_id { get; set; }
            public string username { get; set; }
            public string password { get; set; }
            public string status { get; set; }
            public string price { get; set; }
        }

        #endregion

        /// <summary>
        /// Returns either the literal "FAIL" or a content URL; every rejection returns the same
        /// "FAIL", so the caller cannot tell which check failed.
        /// </summary>
        public string RequestContentUrl(RequestParameters request)
        {
            // The password is left out of this debug line.
            log.DebugFormat("RequestContentUrl [ msisdn:{0} tx-id:{1} tx-date:{2} operator:{3} username:{4} short-code:{5} channel:{6} sms:{7} ]"
                , request.msisdn, request.trx_id, request.trx_date, request.@operator, request.username, request.short_cd, request.channel, request.sms);

            // parameter check
            if (string.IsNullOrEmpty(request.msisdn) || string.IsNullOrEmpty(request.trx_id) || string.IsNullOrEmpty(request.trx_date) || string.IsNullOrEmpty(request.@operator) || string.IsNullOrEmpty(request.username) || string.IsNullOrEmpty(request.password) || string.IsNullOrEmpty(request.short_cd) || string.IsNullOrEmpty(request.channel) || string.IsNullOrEmpty(request.sms))
            {
                log.WarnFormat("Invalid Parameters: msisdn[{0}] trx_id[{1}] trx_date[{2}] operator[{3}] username[{4}] password[{5}] short_cd[{6}] channel[{7}] sms[{8}]"
                    , request.msisdn, request.trx_id, request.trx_date, request.@operator, request.username, maskedPassword, request.short_cd, request.channel, request.sms);
                return "FAIL";
            }

            // credential check
            CmsUser cmsUser = DataAccess.GetCmsUser(request.username);
            // An unknown user and a wrong password are rejected in the same way.
            if (cmsUser == null || (cmsUser != null && cmsUser.Password != request.password))
            {
                log.WarnFormat("Invalid Credentials: msisdn[{0}] trx_id[{1}] trx_date[{2}] operator[{3}] username[{4}] password[{5}] short_cd[{6}] channel[{7}] sms[{8}]"
                    , request.msisdn, request.trx_id, request.trx_date, request.@operator, request.username, maskedPassword, request.short_cd, request.channel, request.sms);
                return "FAIL";
            }

            // extract content-id from <sms>
            int contentId;
            // The content id is the text after the first space in sms, e.g. "GAME 1234" gives
            // 1234; with no space IndexOf returns -1, so the whole string is parsed and "1234"
            // alone also works.
            if (!int.TryParse(request.sms.Substring(request.sms.IndexOf(' ') + 1), out contentId))
                return "FAIL";

            // check game
            GetGame_Result game = DataAccess.GetGame(contentId, PortalId, "en", 1);
            // The game lookup uses the fixed language "en"; a missing game stops the call before
            // any record is written.
            if (game == null)
                return "FAIL";

            // save info in Remarks
            XElement el = new XElement("extra_values"
                , new XElement("request"
                    , new XElement("msisdn", request.msisdn)
                    , new XElement("trx_id", request.trx_id)
                    , new XElement("trx_date", request.trx_date)
                    , new XElement("operator", request.@operator)
                    , new XElement("username", request.username)
                    , new XElement("password", maskedPassword)
                    , new XElement("short_cd", request.short_cd)
                    , new XElement("channel", request.channel)
                    , new XElement("sms", request.sms)
                    ));
            // The request, with its password masked, is kept as XML in Remarks; DeliveryStatus
            // later adds a delivery_status element to this same document.
            var remarks = el.ToString();

            // save info in PreDownloadOrder table
            var order = new PreDownloadOrder
            {
                CreateDate = DateTime.Now,
                DnldCount = 0,
                DnldLink = null,
                ContentID = contentId,
                HandsetID = 0,
                HgcmID = 0,
                IsPaid = false,
                PayGateway = (short)CurrentPortal.PaymentGatewayId,
                Price = 0,
                Currency = CurrentPortal.Currency,
                Msisdn = request.msisdn,
                FileSize = 0,
                UserIP = System.Web.HttpContext.Current.Request.UserHostAddress,
                Remarks = remarks,
                PortalID = CurrentPortal.ID,
                CallerSource = "WAP",
            };
            // The steps that follow read order.TransactionID, so they depend on Create running
            // first. Handset, map id and file size start at 0, which GetContent fills in, and
            // price and IsPaid start at 0 and false, which DeliveryStatus sets.
            DataAccess.Create(order); // creates the Order.ID which will be a key for CP to request Content

            // save info in UserConfirmCharging table "when Delivery Status is received"
            AddUserConfirmRequestInDb(PortalId, cmsUser.ID.ToString(), request.trx_id, order.TransactionID);

            string contentUrl = string.Empty;
            // The link carries only the encrypted TransactionID, as RootUrl +
            // "/Service/GetContent?id=" + ciphertext; GetContent reverses it with the same key.
            using (var encMaker = new SimpleAES(simpleAesKey))
            {
                contentUrl = RootUrl + "/Service/GetContent?id=" + encMaker.EncryptToString(order.TransactionID.ToString());
            }

            // Only "1" shortens the link with the portal's configured shortener; any other value,
            // including null, returns the full URL.
            if(request.output == "1")
                contentUrl = UrlShortener.GetShortenedUrl(contentUrl, CurrentPortal.UrlShortener);
            return contentUrl;
        }

        /// <summary>
        /// Resolves the encrypted id to its order and redirects the handset to a download; a bad
        /// id, missing order, unmatched handset or missing file each lead to the same error page.
        /// </summary>
        public RedirectResult GetContent(string id)
        {
            // id as a key for finding the transaction
            int orderId;
            using (var encMaker = new SimpleAES(simpleAesKey))
            {
                // If the decrypted text is not an int, e.g. after the id was altered, the order is
                // never looked up.
                if (!int.TryParse(encMaker.DecryptString(id), out orderId))
                    return new RedirectResult(RootUrl + "/Error/8765");
            }

            PreDownloadOrder order = DataAccess.GetDownloadTransaction(PortalId, orderId);
            if (order == null)
            {
                log.ErrorFormat("GetContent: Transaction not found [id:{0}]", orderId);
                return new RedirectResult(RootUrl + "/Error/8765");
            }
            // The client IP is refreshed on each call and overwrites the one stored when the order
            // was created.
            order.UserIP = System.Web.HttpContext.Current.Request.UserHostAddress;

            // for repeat request, in most cases CPs do that quite often
            if (order.DnldLink != null)
            {
                // A stored DnldLink means an earlier call finished: only the count rises and the
                // same link is reused, so repeat calls never pick a new substitute game.
                order.DnldCount += 1;
                DataAccess.Update(order);
                return new RedirectResult(order.DnldLink);
            }

            // Stays -1 unless the fallback below runs, and is read only inside that branch.
            int handsetId = -1;
            // Checks the ordered content against the user agent and session handset; info is "ok"
            // when they fit, and handset and handSetMapID are returned as out values.
            string info = ControllerHelper.GetHandsetAndHandSetMapId(System.Web.HttpContext.Current.Request.UserAgent, order.ContentID, PSession.Phone.HandsetId, out Handset handset, out int? handSetMapID);
            if (handset != null)
                order.HandsetID = handset.ID;

            // when content is not available for the hanset, randomly suggest an alternative one.
            if (info != "ok")
            {
                // Fallback: a random game is chosen with the "M" argument for the detected
                // handset, or for the default handset when none was detected.
                handsetId = (handset != null ? handset.ID : defaultHandsetId);
                int contentId = DataAccess.GetGamesByRandom(PortalId, "M", handsetId, true);
                // When no game is found (0), the default handset is tried with the ordered
                // content; if that does not fit either, a game is chosen with the "T" argument.
                if (contentId == 0)
                {
                    handsetId = defaultHandsetId;
                    info = ControllerHelper.GetHandsetAndHandSetMapId(System.Web.HttpContext.Current.Request.UserAgent, order.ContentID, handsetId, out handset, out handSetMapID);
                    if (info != "ok")
                    {
                        contentId = DataAccess.GetGamesByRandom(PortalId, "T", handsetId, true);
                    }
                }

                // The chosen game is checked against the handset and replaces the ordered content;
                // if it still does not fit, the error page is returned.
                info = ControllerHelper.GetHandsetAndHandSetMapId(System.Web.HttpContext.Current.Request.UserAgent, contentId, handsetId, out handset, out handSetMapID);
                order.ContentID = contentId;

                if (info != "ok")
                {
                    return new RedirectResult(RootUrl + "/Error/8765");
                }

                order.HandsetID = handsetId;
            }

            // Reached only after a match returned "ok"; .Value needs handSetMapID to have been set
            // by that match.
            order.HgcmID = handSetMapID.Value;

            var wfContent = new PurchaseGame(CurrentPortal);
            // PurchaseGame builds the download file for the order; a null file means no download
            // can be offered.
            ContentDownloadFile file = wfContent.CreateGameDownloadFile(PortalId, order);

            if (file == null)
                return new RedirectResult(RootUrl + "/Error/8765");

            // check file size
            ContentDownloadFile.CheckDnldLinkSize(file.DownloadUrl);

            // save info
            string downloadableLinkWithoutSubs = DataAccess.GetContentRedirectUrl(PortalId, order.ContentID);
            // A redirect URL stored for this portal and content, when non-empty, is used instead
            // of the file's own URL.
            order.DnldLink = !string.IsNullOrEmpty(downloadableLinkWithoutSubs) ? downloadableLinkWithoutSubs : file.DownloadUrl;
            order.FileSize = (int)file.Size;
            // The first successful call counts as download 1, and saving DnldLink sends later
            // calls down the repeat branch.
            order.DnldCount += 1;
            DataAccess.Update(order);

            // the download link leads the handset user to download the game directly
            return new RedirectResult(order.DnldLink);
        }

        /// <summary>
        /// Records the provider's charging result; it returns nothing, so each rejection shows up
        /// only in the log.
        /// </summary>
        public void DeliveryStatus(DeliveryStatusParameters request)
        {
            log.DebugFormat("Delivery status [ msisdn:{0} tx-id:{1} username:{2} password:{3} status:{4} price:{5} ]"
                , request.msisdn, request.trx_id, request.username, maskedPassword, request.status, request.price);

            // parameter check
            if (string.IsNullOrEmpty(request.msisdn) || string.IsNullOrEmpty(request.trx_id) || string.IsNullOrEmpty(request.username) || string.IsNullOrEmpty(request.password) || string.IsNullOrEmpty(request.price))
            {
                // status is not required here; a missing or unknown value reaches the default case
                // below and stops there.
                log.WarnFormat("Invalid Parameters: msisdn[{0}] trx_id[{1}] username[{2}] password[{3}] status[{4}] price[{5}]"
                    , request.msisdn, request.trx_id, request.username, maskedPassword, request.status, request.price);
                return;
            }

            // credential check
            CmsUser cmsUser = DataAccess.GetCmsUser(request.username);
            if (cmsUser == null || (cmsUser != null && cmsUser.Password != request.password))
            {
                log.WarnFormat("Invalid Credentials: msisdn[{0}] trx_id[{1}] username[{2}] password[{3}] status[{4}] price[{5}]"
                    , request.msisdn, request.trx_id, request.username, maskedPassword, request.status, request.price);
                return;
            }

            // trx_id is the provider id that RequestContentUrl stored as CpRequestId, and it leads
            // to the order's TransactionID.
            UserConfirmCharging confirm = DataAccess.GetUserConfirmByCpRequestId(request.trx_id);
            // An unknown trx_id ends the call; a record that is found must carry a TransactionID,
            // since .Value is read next.
            if (confirm == null) return;

            // find the transaction
            PreDownloadOrder order = DataAccess.GetDownloadTransaction(PortalId, confirm.TransactionID.Value);
            if (order == null) return;

            // final status for the order
            string remarksStatus = null;

            // final result to update UserConfirmCharging => CP-Reporting
            switch (request.status)
            {
                // Statuses "0" and "2" only record a remark, and the order stays unpaid.
                case "0": remarksStatus = "0 - Not enough credit"; break;
                case "1":
                    remarksStatus = "1 - Success";
                    decimal salePrice;
                    // On success the price becomes the sale price, parsed with the current
                    // culture's number format, e.g. "1.50" gives 1.50; an unparsable price returns
                    // before anything is saved.
                    if (!decimal.TryParse(request.price, out salePrice))
                    {
                        log.WarnFormat("Unable to Parse Price: msisdn[{0}] trx_id[{1}] username[{2}] password[{3}] status[{4}] price[{5}]"
                            , request.msisdn, request.trx_id, request.username, maskedPassword, request.status, request.price);
                        return;
                    }
                    order.Price = salePrice;
                    order.IsPaid = true;
                    break;
                case "2": remarksStatus = "2 - Other error"; break;
                // Any other status, including an empty one, is logged and nothing is saved.
                default:
                    log.WarnFormat("Unknown Payment Status Received: msisdn[{0}] trx_id[{1}] username[{2}] password[{3}] status[{4}] price[{5}]"
                        , request.msisdn, request.trx_id, request.username, maskedPassword, request.status, request.price);
                    return;
            }

            // update order
            if (remarksStatus != null)
            {
                // Remarks holds the XML written by RequestContentUrl; an existing delivery_status
                // is overwritten, so repeated reports keep only the latest, and a new one is
                // inserted as the first child.
                var remarks = XElement.Parse(order.Remarks);
                if (remarks.Element("delivery_status") != null)
                    remarks.Element("delivery_status").Value = remarksStatus;
                else remarks.AddFirst(new XElement("delivery_status", remarksStatus));
                order.Remarks = remarks.ToString();
            }
            // Stamps ConfirmTime on the charging record before the order is saved.
            UpdateUserConfirmRequestInDb(confirm);
            DataAccess.Update(order);
        }

        /// <summary>
        /// Needs an authenticated user; encrypts a raw order id as RequestContentUrl does and
        /// redirects to GetContent, e.g. id 42 becomes GetContent?id= plus the ciphertext of "42".
        /// </summary>
        [Authorize]
        public ActionResult DownloadTest(int id)
        {
            using (var encMaker = new SimpleAES(simpleAesKey))
            {
                return RedirectToAction("GetContent", new { id = encMaker.EncryptToString(id.ToString()) });
            }
        }

        #region Local Methods

        /// <summary>
        /// Links the CMS user's id and the provider's trx_id to the order's TransactionID, with
        /// RequestTime set to now; DeliveryStatus finds this record later by CpRequestId.
        /// </summary>
        private void AddUserConfirmRequestInDb(int portalId, string cpId, string cpRequestId, int? transactionId)
        {
            var uc = new UserConfirmCharging
            {
                PortalId = portalId,
                CpId = cpId,
                CpRequestId = cpRequestId,
                RequestTime = DateTime.Now,
                TransactionID = transactionId,
            };
            DataAccess.AddToUserConfirmChargings(uc);
        }

        private void UpdateUserConfirmRequestInDb(UserConfirmCharging confirm)
        {
            // A null record is ignored, so callers need not check for it first.
            if (confirm == null) return;
            confirm.ConfirmTime = DateTime.Now;
            DataAccess.UpdateUserConfirmChargings(confirm);
        }

        #endregion
    }
}
