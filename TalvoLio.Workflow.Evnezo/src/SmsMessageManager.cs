/*
 * Builds the SMS texts for registration, welcome, subscription, renewal and unsubscription by
 * overriding the base manager's methods. Subscribe and renewal texts embed a per-subscriber login
 * link. The MSISDN is joined with the SignKey app setting, MD5-hashed into a hex signature, placed
 * in a login path under the portal URL, and then shortened. Welcome and subscribe texts depend on
 * the subscription type and come back null for any type other than 100 or 101.
 */
using System;
using TalvoLio.Workflow.Default;
using System.Web.Configuration;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using log4net;

namespace TalvoLio.Workflow.Evnezo
{
	public class SmsMessageManager : SmsMessageManagerBase
	{
		private static readonly ILog Log = LogManager.GetLogger(typeof (SmsMessageManager));

		public override string GetSubscriptionRegisterMessage(IWorkflowSetting portal, string msisdn, DateTime time)
		{
		    return "Terima kasih telah mendaftar SELVAFEN. 3SMS/minggu, Rp 2.200/sms. Untuk berhenti, kirim UNREG GALAKSI ke 93230 atau tlp *123*66#. Info 080000000001";
        }

		public override string GetWelcomeMessage(IWorkflowSetting portal, string msisdn, byte subscriptionType)
		{
			string message = null;

			// Only types 101 and 100 set a text, so any other subscriptionType returns null.
			switch (subscriptionType)
			{
				case 101:
				    message = "Trims, kmu berlangganan layanan SELVAFEN dgn tarif Rp.2200/sms/3hr, dr PT.Evnezo. STOP: *123*44#. CS: 02100000001";
					break;
				case 100:
                    message = "Terima kasih, layanan SELVAFEN Rp2200/sms, 3x/mgg telah aktif. Utk berhenti, ketik UNREG GALAKSI ke 93230 atau tlp *123*66#. Info 080000000001 ";
					break;
			}

			return message;
		}

		public override string GetSubscribeMessage(IPrice price, IWorkflowSetting portal, string msisdn, DateTime time, byte subscriptionType)
		{
            var link = GetPortalLoginUrl(portal, msisdn, time);
            string message = null;

            int rnd;
			switch (subscriptionType)
			{
				case 101:
                    message = string.Format("EACLUB: Download game gratis kamu, klik URL ini {0} (tarif data berlaku). STOP: *123*44# CS:02100000002", link);
					break;
				case 100:
                    // Next(1, 10) yields 1 to 9, so each of the three texts below covers three
                    // values and has one-in-three odds; for example, rnd 5 picks the second text.
                    rnd = new Random().Next(1, 10);
                    if (rnd <= 3)
                        message = string.Format("Download games Plants VS Zombie di {0} Stop: *123*66# CS: 080000000001", link);
                    else if (rnd <= 6)
                        message = string.Format("Download games Sim City Deluxe di {0} Stop: *123*66# CS: 080000000001", link);
                    else
                        message = string.Format("Bosen sama game hpmu? Download games paling hits di {0} Stop: *123*66# CS: 080000000001", link);
                    break; 
			}

			return message;
		}

		public override string GetUnscribeMessage(IWorkflowSetting portal)
		{
            return "Syg sekali kmu berhenti dr Layanan SELVAFEN. Utk kembali berlangganan ketik REG NAMAB krm ke 99386. CS: 02100000001";
		}

		public override string GetSubscriptionRenewalMessage(IWorkflowSetting portal, ISubscription subscription, IPrice price, int creditIncrement)
		{
			// Renewal reuses the subscribe text with the subscription's own MSISDN, creation date
			// and type; creditIncrement is not used.
			return GetSubscribeMessage(price, portal, subscription.Msisdn, subscription.CreateDate, subscription.SubspType);
		}

		private string GetPortalLoginUrl(IWorkflowSetting portal, string msisdn, DateTime time)
		{
			var signature = GetSignature(msisdn);
			var loginUrl = string.Format("{0}/Login/{1}/{2}", portal.Url, msisdn, signature);
			return UrlRetriever.GetShortenedUrl(portal, loginUrl);
		}

		private string GetSignature(string msisdn)
		{
			// The key is appended after the MSISDN before hashing, so a given number always gets
			// the same signature while the key stays unchanged.
			var phase1 = msisdn + WebConfigurationManager.AppSettings["SignKey"];
			return EncryptionHelper.ToHex(EncryptionHelper.ComputeHashMD5(phase1), false);
		}
	}
}
