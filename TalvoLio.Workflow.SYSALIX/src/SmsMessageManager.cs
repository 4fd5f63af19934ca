/*
 * Builds the purchase confirmation SMS. It embeds a shortened portal login link whose path carries
 * the MSISDN and an MD5 signature of that MSISDN salted with the configured SignKey.
 */
using System.Configuration;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;

namespace TalvoLio.Workflow.SYSALIX
{
    class SmsMessageManager : Default.SmsMessageManagerBase
    {
        public override string GetPurchaseMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn)
        {
            string url = GetPortalLoginUrl(portal, msisdn);
            // The amount is cast to int, so a price of 2500.75 shows as 2500.
            return string.Format("Kamu membeli game {0} ({1} {2}). Download di {3} (tarif data berlaku). CS:0215550100",
                            contentTitle, price.Currency.Trim(), (int)price.Amount, url);
        }
        
        private string GetPortalLoginUrl(IWorkflowSetting portal, string msisdn)
        {
            string signature = GetSignature(msisdn);
            var url = string.Format("{0}/Login/{1}/{2}", portal.Url, msisdn, signature);
            return UrlRetriever.GetShortenedUrl(portal, url);
        }

        private string GetSignature(string msisdn)
        {
            string hashedValue = msisdn + ConfigurationManager.AppSettings["SignKey"];
            // For a given SignKey setting, the same MSISDN always hashes to the same hex
            // signature, so each subscriber keeps a stable login path.
            return EncryptionHelper.ToHex(EncryptionHelper.ComputeHashMD5(hashedValue), false);
        }
    }
}
