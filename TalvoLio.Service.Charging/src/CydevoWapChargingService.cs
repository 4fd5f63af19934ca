/*
 * Builds and sends encrypted WAP charging requests. Charge normalises the MSISDN unless WAP
 * charging calls are deactivated for the portal, maps the ChargingAction to a command and content
 * text, and reads the URL and key paths from app settings. It then has CreateRequest assemble the
 * URL and hands it to MelveLioHelper.SendRequest. CreateRequest encrypts and signs a query string
 * of fixed and per-call fields, then appends the data, signature, cpid, cmd and serviceid
 * parameters. CreateXhttRequest separately builds an order URL carrying an MD5 securecode. All
 * members are static, and VelraniaWapChargingService reuses them with its own service id and
 * settings.
 */
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using log4net;
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Web;
using TalvoLio.Helpers.Cryptography;

namespace TalvoLio.Service.Charging
{
    public class CydevoWapChargingService
    {
        /// <summary>
        /// Log
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof(CydevoWapChargingService));

        /// <summary>
        /// ServiceId
        /// </summary>
        private const string ServiceId = "19";

        /// <summary>
        /// When IsWapChargingCallDesactivated is true the number is used as given. Otherwise a
        /// number the helper rejects returns ID "100004" before any settings are read or any
        /// request is sent.
        /// </summary>
        public static ChargingResponse Charge(IWorkflowSetting portal, string mSisdn, decimal chargingAmount, ChargingAction chargingAction)
        {
            // Check Vietnamese number.
            if(portal.IsWapChargingCallDesactivated == false)
            {
                // The original value is kept because mSisdn is overwritten and the error must show
                // what the caller passed.
                string oldMsisdn = mSisdn;            
                mSisdn = MelveLioHelper.CheckVietnameseMsisdnAndRemove84(mSisdn);
                if (String.IsNullOrWhiteSpace(mSisdn))
                {
                    Log.Error(string.Format("Msisdn [{0}] is not supported.", oldMsisdn));
                    return new ChargingResponse()
                    {
                        ID = "100004",
                        Description = string.Format("Msisdn [{0}] is not supported.", oldMsisdn)
                    };
                }
            }       

            string cmd;
            string contentText;
            // An action outside the four mapped cases leaves cmd and contentText as empty strings,
            // and the request is still built and sent with them.
            DefineCmdAndContent(chargingAction, out cmd, out contentText);
  
            // A missing key yields null. A null chargingUrl makes CreateRequest throw
            // NullReferenceException at its Trim call.
            string chargingUrl = ConfigurationManager.AppSettings["chargingUrl"];
            string aesKeyPath = ConfigurationManager.AppSettings["Vina_AESKeyPath"];
            string pub1KeyPath = ConfigurationManager.AppSettings["Vina_RSAPub1"];
            string priv2KeyPath = ConfigurationManager.AppSettings["Vina_RSAPriv2"];

            string cprequestid = "";

            string urlRequest = CreateRequest(cmd, ServiceId, portal.CpCode, mSisdn, out cprequestid,
                chargingAmount, contentText, chargingUrl, aesKeyPath, pub1KeyPath, priv2KeyPath);

            // result
            return MelveLioHelper.SendRequest(urlRequest,  pub1KeyPath, priv2KeyPath);            
        }

        /// <summary>
        /// Use for GENERATE A X-HTT CHARGING REQUEST STRING
        /// </summary>
        public static string CreateXhttRequest(string cmd, string serviceId, string cpcode, string gameId, decimal price, string content, string chargingUrl)
        {
            // The order id is a 14-digit local timestamp followed by gameId. orderDateTime below
            // comes from a separate DateTime.Now call.
            string orderId = DateTime.Now.ToString("yyyyMMddHHmmss") + gameId;
            
            string orderInfo = "CONTENT";
            // reason = orderinfo
            string returnUrl = HttpUtility.UrlEncode(ConfigurationManager.AppSettings["Xhtt_Root8eUrlVMS"]);
            string backUrl = HttpUtility.UrlEncode(ConfigurationManager.AppSettings["Xhtt_Root8eUrlVMS"]);
            string serviceName = ConfigurationManager.AppSettings["GalviTo_ServiceName"];

            string password = ConfigurationManager.AppSettings["GalviTo_Password"];

            string orderDateTime = DateTime.Now.ToString("yyyyMMddHHmmss");

            Md5Ecrypter md5Encrypter = new Md5Ecrypter();
            // The "####" format has no zero placeholder, so it rounds to a whole number and prints
            // nothing for zero; e.g. 1500.6 gives "1501" and 0 gives "". The hashed text is seven
            // space-separated fields with an empty last field, so it ends in a space before " "
            // and the password are appended.
            string toBeHash = string.Format("{0} {1} {2} {3} {4} {5} {6}", orderId, orderDateTime, price.ToString("####"), orderInfo, price.ToString("####"), "0", "");
            
            // Kiem tra hash encode
            string toBeHashEncode = toBeHash + " " + password;
            Log.DebugFormat("Xhtt- Checking securecode:{0}", toBeHash);

            string securecode = md5Encrypter.BuildHash(toBeHashEncode);

            // orderinfo and reason both carry "CONTENT", and price and originalprice the same
            // formatted amount. Only returnurl and backurl are URL-encoded, and the string ends in
            // a bare cookie parameter.
            string urlRequest = string.Format("{0}?orderid={1}&orderinfo={2}&orderdatetime={3}&price={4}&reason={5}&promotion=0&note={6}&returnurl={7}&backurl={8}&servicename={9}&securecode={10}&originalprice={11}&cookie", 
                                                chargingUrl, orderId, orderInfo, orderDateTime, price.ToString("####"), orderInfo, "", returnUrl, backUrl, serviceName, 
                                                securecode, price.ToString("####"));

            Log.DebugFormat("Xhtt- Checking urlRequest:{0}", urlRequest);
            return urlRequest;
        }

        /// <summary>
        /// create a Request corresponding to X-HTT specification
        /// </summary>
        public static string CreateRequest(string cmd, string serviceId, string cpcode, string missdn, out string cprequestid, decimal price, string content, string chargingUrl, string aesKeyPath, string pub1KeyPath, string priv2KeyPath)
        {
            // cprequestid joins the cpcode, a minute-resolution local timestamp and the helper's
            // current code, and is handed back through the out parameter.
            cprequestid = string.Format("{0}{1}{2}", cpcode, DateTime.Now.ToString("yyyyMMddHHmm"),
                MelveLioHelper.GetCurrentXxxCode);
            // subserviceid, itemname and subcpname are constants. Content comes from
            // DefineCmdAndContent, and price uses the same "####" rounding, so a zero price is
            // sent as an empty value.
            NameValueCollection parameters = new NameValueCollection
                        {
                            {"subserviceid", "SUB"},
                            { "itemname", "Game" },
                            { "subcpname", "samplecp" },
                            { "content", content },
                            { "price", price.ToString("####") },
                            { "cprequestid", cprequestid },
                            { "mobile", missdn }
                        };
            string chargingString = StringHelper.ToQueryString(parameters);
            // The encrypted value and its signature are URL-encoded below before going into the
            // query.
            EncryptedValue cypheredRequest = SimpleRSA.EncryptCentech(chargingString, aesKeyPath, pub1KeyPath, priv2KeyPath);
            // Picks the separator so the new parameters join any existing query, e.g. a URL with
            // no '?' gets '?' appended and one with a query gets '&'.
            chargingUrl = chargingUrl.Contains("?") ? String.Format("{0}&", chargingUrl.Trim()) : String.Format("{0}?", chargingUrl.Trim());
            // Trong đó cmd in ['REGISTER', 'CANCEL', 'MONFEE', ‘DOWNLOAD']
            string urlRequest = String.Format("{0}data={1}&signature={2}&cpid={3}&cmd={4}&serviceid={5}",
                chargingUrl, HttpUtility.UrlEncode(cypheredRequest.Value), HttpUtility.UrlEncode(cypheredRequest.Signature), cpcode, cmd, serviceId);
            return urlRequest;
        }       

        /// <summary>
        /// Maps Subscription, Unsubscription, Download and RenewDay to REGISTER, CANCEL, DOWNLOAD
        /// and MONFEE with their content words. Any other action leaves both outputs empty.
        /// </summary>
        public static void DefineCmdAndContent(ChargingAction chargingAction, out string cmd, out string contentText)
        {
            cmd = "";// REGISTER, CANCEL, DOWNLOAD, MONFEE
            contentText = "";
            switch (chargingAction)
            {
                case ChargingAction.Subscription:
                    cmd = "REGISTER";
                    contentText = contentText + "Dangky";
                    break;
                case ChargingAction.Unsubscription:
                    cmd = "CANCEL";
                    contentText = contentText + "Huy";
                    break;
                case ChargingAction.Download:
                    cmd = "DOWNLOAD";
                    contentText = contentText + "TAIGAME";
                    break;
                case ChargingAction.RenewDay:
                    cmd = "MONFEE";
                    contentText = contentText + "giahan";
                    break;                            
            }
        }
    }
}
