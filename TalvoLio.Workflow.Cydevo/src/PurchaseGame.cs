/*
 * Sends unpaid game downloads to a carrier charging page. Purchase runs the base class's two-step
 * purchase. For an order not yet paid, GetRedirectUrl gathers the number, price and transaction
 * id. CreateRedirectToCharging turns these into a query with fixed service fields, encrypts and
 * signs it, and appends it to the configured charging URL. A paid order gets no redirect.
 */
using log4net;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using TalvoLio.Service.Sms.MT;
using System;
using System.Collections.Generic;
using TalvoLio.Data.Enums;
using TalvoLio.Helpers.Cryptography;
using System.Configuration;
using System.Web;
using System.Collections.Specialized;

namespace TalvoLio.Workflow.Cydevo
{
    public class PurchaseGame : Default.PurchaseGame
    {
        #region Constructors

        public PurchaseGame(IWorkflowSetting setting)
            : base(setting)
        {
        }

        #endregion

        #region "Override"

        public override int? Purchase(int contentId, string msisdn,   Handset handset, int? handsetGameMapId, string userIP, bool forceUsePpd, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            // Every purchase takes the two-step path, and forceUsePpd and the charging code are
            // passed through unchanged.
            return PurchaseIn2Steps(_portal, contentId, msisdn, handset, handsetGameMapId, userIP, forceUsePpd, hardCodedChargingCode);
        }

        public override string GetRedirectUrl(PreDownloadOrder order, bool reDownload)
        {
            if (!order.IsPaid )
            {
                // These keys are read back by CreateRedirectToCharging: uid becomes mobile, and
                // transactionId feeds the cprequestid.
                var list = new Dictionary<string, string>();
                list.Add("uid", order.Msisdn.ToString());
                list.Add("price", order.Price.ToString());
                list.Add("transactionId", order.TransactionID.ToString());
                return CreateRedirectToCharging(list);
            }
            return null;
        }
        #endregion

        #region "Other"

        private string CreateRedirectToCharging(Dictionary<string, string> list)
        {
            string _baseUrlCharging = ConfigurationManager.AppSettings["chargingUrl"];

            NameValueCollection parameters = new NameValueCollection();
            parameters.Add("subserviceid", "SUB");
            parameters.Add("itemname", "Game");
            parameters.Add("subcpname", "Gp");
            parameters.Add("content", "TGame");
            string price = list["price"];
            // Drops everything from the last comma on, so '1500,00' becomes '1500'. A price with
            // no comma is sent as is.
            int separatorIndex = price.LastIndexOf(",");
            parameters.Add("price", separatorIndex < 0 ? price : price.Substring(0, separatorIndex));
            parameters.Add("cprequestid", CreateCpRequestid(list["transactionId"]));
            parameters.Add("mobile", list["uid"]);
            string query = StringHelper.ToQueryString(parameters);
            // Charging uses the XML key path settings, not the RSA key paths used for number
            // detection.
            WriteLog(String.Format("Vina_AESKeyPath:{0} - Vina_RSAPublicKeyPathXML:{1} - Vina_RSAPrivateKeyPathXMl:{2}", ConfigurationManager.AppSettings["Vina_AESKeyPath"], ConfigurationManager.AppSettings["Vina_RSAPublicKeyPathXML"], ConfigurationManager.AppSettings["Vina_RSAPrivateKeyPathXMl"]));
            EncryptedValue encryptedValue = SimpleRSA.EncryptCentech(query,
                   ConfigurationManager.AppSettings["Vina_AESKeyPath"],
                   ConfigurationManager.AppSettings["Vina_RSAPublicKeyPathXML"],
                   ConfigurationManager.AppSettings["Vina_RSAPrivateKeyPathXMl"]);

            // Parameters are joined with '&', so the chargingUrl setting must already hold its own
            // '?'. cpid and cmd are fixed literals and are not URL-encoded.
            var requestUrl = string.Format("{0}&data={1}&signature={2}&cpid={3}&cmd={4}",
                   _baseUrlCharging,
                   HttpUtility.UrlEncode(encryptedValue.Value),
                   HttpUtility.UrlEncode(encryptedValue.Signature),
                   "002",
                   "DOWNLOAD");
            return requestUrl;
        }

        private string CreateCpRequestid(string transactionId)
        {
            // The id has minute resolution. For example, transaction 4711 gives '4711' plus ten
            // digits, and two redirects for one order in the same minute share an id.
            return transactionId + DateTime.Now.ToString("yyMMddHHmm");
        }

        #endregion
    }


}
