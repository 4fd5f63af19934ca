/*
 * Builds the SMS texts sent to users for subscribing, unsubscribing, buying a video and renewing,
 * overriding the base manager. The subscribe, purchase and renewal texts include a personal login
 * link from GetPortalLoginUrl. That link joins the portal URL, the msisdn and a signature derived
 * from the msisdn and the configured SignKey, and is then shortened through UrlRetriever.
 */
using System;
using System.Configuration;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using TalvoLio.Workflow.Default;
using log4net;

namespace TalvoLio.Workflow.Video.Plasma
{
	public class SmsMessageManager : SmsMessageManagerBase
	{
		const int MaxTitleLength = 20;
        private static readonly ILog log = LogManager.GetLogger(typeof(SmsMessageManager));

	    public override string GetSubscribeMessage(IPrice price, IWorkflowSetting portal, string msisdn, DateTime time, byte subscriptionType)
		{
			string loginUrl = GetPortalLoginUrl(portal, msisdn, time);
			return string.Format("Selamat, Anda dpt 1 poin. Dapatkan video favoritmu di {0} (tarif data berlaku) CS:0215550100 stop: *123*44#", loginUrl);
		}


		public override string GetUnscribeMessage(IWorkflowSetting portal)
		{
			return "Terima kasih telah menggunakan TGC. CS:0215550100";
		}

		public override string GetPurchaseMessage(string title, IPrice price, IWorkflowSetting portal, string msisdn)
		{
			// Titles over 20 characters are cut to 20, trimmed and given "...", so a 25-character
			// title ends up at most 23 characters long.
			if (title.Length > MaxTitleLength)
			{
				title = title.Substring(0, MaxTitleLength).Trim() + "...";
			}

			string loginUrl = GetPortalLoginUrl(portal, msisdn, DateTime.Now);
            // Amount is cast to int, which drops any fraction, and padding is trimmed from the
            // currency.
            return string.Format("Anda membeli video {0}, {1} {2}. Download di {3} (tarif data berlaku). Bkn layanan berlangganan dr Plasma CS:0215550100", title, price.Currency.Trim(), (int)price.Amount, loginUrl);
		}

        public override string GetSubscriptionRenewalMessage(IWorkflowSetting portal, ISubscription subscription, IPrice price, int creditIncrement)
        {
            // Renewal reuses the subscribe text, so creditIncrement has no effect on the message.
            return GetSubscribeMessage(price, portal, subscription.Msisdn, subscription.CreateDate, subscription.SubspType);
        }

	    private string GetPortalLoginUrl(IWorkflowSetting portal, string msisdn, DateTime time)
	    {
	        string signature = GetSignature(msisdn);
	        string url = string.Format("{0}/Login/{1}/{2}", portal.Url, msisdn, signature);

            log.DebugFormat("Login Url: {0}", url);

            // shortening url
            return UrlRetriever.GetShortenedUrl(portal, url);
	    }

	    /// <summary>
	    /// The signature is the hex MD5 of the msisdn followed by the SignKey setting, so the same
	    /// msisdn gives the same signature while the key is unchanged.
	    /// </summary>
	    private string GetSignature(string msisdn)
	    {
            string rawKey = msisdn + ConfigurationManager.AppSettings["SignKey"];
            return EncryptionHelper.ToHex(EncryptionHelper.ComputeHashMD5(rawKey), false);
        }
	}
}
