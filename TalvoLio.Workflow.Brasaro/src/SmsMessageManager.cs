/*
 * Provides one carrier's fixed Indonesian SMS texts for registration, welcome, subscription
 * content, renewal, unsubscribe and purchase. Subscription content texts embed a shortened portal
 * login link. The link is signed with a hex MD5 of the number plus the SignKey setting, so the
 * number in the link can be checked against the signature. Renewal reuses the subscribe text,
 * based on the subscription's own creation time and type.
 */
using System;
using System.Web.Configuration;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using TalvoLio.Workflow.Default;
using log4net;
using TalvoLio.Data.Enums;

namespace TalvoLio.Workflow.Brasaro
{
    public class SmsMessageManager : SmsMessageManagerBase
    {
        /// <summary>
        /// Maximum title length in a purchase SMS before truncation.
        /// </summary>
        private const byte GAME_LENGTH = 32;
        private static readonly ILog Log = LogManager.GetLogger(typeof(SmsMessageManager));

        /// <summary>
        /// Returns the same text whatever the portal, number or time.
        /// </summary>
        public override string GetSubscriptionRegisterMessage(IWorkflowSetting portal, string msisdn, DateTime time)
        {
            return "Terima kasih telah mendaftar SELVAFEN. 3SMS/minggu, Rp 2.200/sms. "
            + "Untuk berhenti, kirim UNREG GALAKSI ke 93230 atau tlp *123*66#. Info 080000000000";
        }

        public override string GetWelcomeMessage(IWorkflowSetting portal, string msisdn, byte subscriptionType)
        {
            string strGetWelcomeMessage = null;
            // Only the two listed subscription types have a text; any other type returns null.
            switch (subscriptionType)
            {
                case (byte)SubscriptionType.FTEU_EACLUB_DAILYGAME:

                    strGetWelcomeMessage="Terimakasih telah mendaftar EACLUB. 2SMS/minggu, Rp.2200/SMS. "+
                                           "Untuk berhenti, kirim UNREG EACLUB ke 99122. CS:02100000000";
                    break;
                case (byte)SubscriptionType.DEFAULT:

                    strGetWelcomeMessage="Terimakasih telah mendaftar EACLUB. 3SMS/minggu, Rp. 2200/SMS. "+
                                         "Untuk berhenti, kirim UNREG EACLUB ke 99122. CS:02100000000 ";
                    break;
            }
            return strGetWelcomeMessage;
        }

        public override string GetSubscribeMessage(IPrice price, IWorkflowSetting portal, string msisdn, DateTime time, byte subscriptionType)
        {
            // The login link is built and shortened before the switch, so it is created even for a
            // type that ends with a null message.
            var download = GetPortalLoginUrl(portal, msisdn, time);
            
            string strmessage = null;
            switch (subscriptionType)
            {
                case (byte)SubscriptionType.FTEU_EACLUB_DAILYGAME:
                    strmessage = string.Format("EACLUB: Download game gratis kamu, klik URL ini {0} (tarif data berlaku). " +
                         "STOP: *123*44# CS:02100000000", download);
                    break;
                case (byte)SubscriptionType.DEFAULT:
                    // Next(1, 10) gives 1 to 9, so values 1–3, 4–6 and 7–9 each choose one of the
                    // three texts with equal chance.
                    int nRandom = new Random().Next(1, 10);
                    if (nRandom <= 3)
                    {
                        strmessage = string.Format("fight night round sebuah pertandingan tinju yg kompleks, atur strategimu&mainkan {0} (tariff data berlaku) " +
                            "STOP : *123*66*1# CS:02100000000", download);                   
                    }
                    else if (nRandom <= 6)
                    {
                        strmessage = string.Format("lindungi sebuah rumah dr serangan para zombie, mainkan di {0} (tariff data berlaku) " +
                            "STOP : *123*66*1# CS:02100000000", download);
                    }
                    else
                    {
                       strmessage = string.Format("mainkan game tetris,game yg legendari dan hits pada th 90an klik {0} (tariff data berlaku) " +
                            "STOP : *123*66*1# CS:02100000000", download);
                    }
                    
                    break;
            }
            return strmessage;
        }

        public override string GetUnscribeMessage(IWorkflowSetting portal)
        {
            // string.Format has no arguments here, so the text is returned unchanged.
            return string.Format("Terimakasih, anda sudah tidak terdaftar di layanan EACLUB, Rp.2200/sms 2sms/mgg. " +
                "Untuk kembali berlangganan, ketik REG EACLUB ke 99122. CS:02100000000");
        }

        public override string GetSubscriptionRenewalMessage(IWorkflowSetting portal, ISubscription subscription, IPrice price, int creditIncrement)
        {
            // Renewal sends the subscribe text again, using the subscription's number, creation
            // date and type.
            return GetSubscribeMessage(price, portal, subscription.Msisdn, subscription.CreateDate, subscription.SubspType);
        }

        public override string GetPurchaseMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string downloadUrl)
        {        
            // A title longer than 32 characters is cut to 32, trimmed and given "...". A
            // 40-character title therefore ends up with at most 35 characters.
            if (contentTitle.Length > GAME_LENGTH)
            {
                contentTitle = contentTitle.Substring(0, GAME_LENGTH).Trim() + "...";
            }

            return string.Format("EACLUB: Download {0} di {1} (tarif data berlaku). STOP: *123*44# CS:02100000000", contentTitle, downloadUrl);
        }

        /// <summary>
        /// The link has the form portal.Url + "/Login/" + msisdn + "/" + signature and is shortened
        /// per portal. time is not part of it.
        /// </summary>
        private string GetPortalLoginUrl(IWorkflowSetting portal, string msisdn, DateTime time)
        {
            var signature = GetSignature(msisdn);
            var target = string.Format("{0}/Login/{1}/{2}", portal.Url, msisdn, signature);

            return UrlRetriever.GetShortenedUrl(portal, target);
        }

        /// <summary>
        /// The SignKey setting is appended to the number before hashing, so the same number always
        /// gets the same signature while the key is unchanged.
        /// </summary>
        private string GetSignature(string msisdn)
        {
            var publicKey = WebConfigurationManager.AppSettings["SignKey"];
            var signature = msisdn + publicKey;

            return EncryptionHelper.ToHex(EncryptionHelper.ComputeHashMD5(signature), false);
        }
    }
}
