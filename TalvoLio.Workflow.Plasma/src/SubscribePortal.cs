/*
 * Subscription flow for this portal with no charging step. Activation only stores the SMS and
 * sends it. The register and unregister redirects go to configured addresses carrying an MD5
 * signature of the shared SignKey setting.
 */
using System;
using System.Configuration;
using System.Xml.Linq;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using log4net;

namespace TalvoLio.Workflow.Plasma
{
    public class SubscribePortal : Default.SubscribePortal
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(SubscribePortal));

        public SubscribePortal(IWorkflowSetting setting)
            : base(setting)
        {
        }

        /// <summary>
        /// Passes ChargingAction.None, the lower-cased subscription type as the charging service
        /// id, and delivery to the user turned on, so the returned pair comes straight from the
        /// save-and-send step.
        /// </summary>
        protected override Tuple<ChargingResponse, ISms> ChargeUserToActivateSubscriptionIfChargeNeeded(string msisdn, string message, decimal amount, int subscriberTransactionID, ISmsMessageManager smsMessageManager, string smsType, XElement extraValuesXElem, SubscriptionMethod subscriptionMethod, SubscriptionType subType, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            //There's no charging in Plasma. So just save the sms in database and send mt to user
            return SaveSmsInDbAndSendMT(_portal, ChargingAction.None, message, msisdn, amount, extraValuesXElem, subscriberTransactionID, smsType, subType.ToString().ToLower(), true, hardCodedChargingCode);
        }

        public override string GetRedirectSubscribeUrl(IWorkflowSetting portal, TalvoLio.Data.Ping.SubscriberTransaction transaction)
        {
            // The signature is appended directly after the setting value, so PlasmaRequestRegUrl
            // must already end with whatever separator has to precede "sign=".
            var url = ConfigurationManager.AppSettings["PlasmaRequestRegUrl"] + "sign=" + GetSignature();
            log.DebugFormat("Register to: {0}", url);
            return url;
        }

        public override string GetRedirectUnsubscribeUrl(IWorkflowSetting portal, string msisdn)
        {
            var url = ConfigurationManager.AppSettings["PlasmaRequestUnregUrl"] + "sign=" + GetSignature();
            log.DebugFormat("Unsubscribe to: {0}", url);
            return url;
        }

        /// <summary>
        /// Hashes only the SignKey setting, so the signature is the same for every user and request
        /// until that setting changes.
        /// </summary>
        private string GetSignature()
        {
            //sign	MD5(secretKey)
            var secretKey = ConfigurationManager.AppSettings["SignKey"];
            return EncryptionHelper.ToHex(EncryptionHelper.ComputeHashMD5(secretKey), false);
        }
    }
}
