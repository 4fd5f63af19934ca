/*
 * Charges a subscriber by sending an MT message through a SOAP SMS gateway and maps the gateway
 * reply to a ChargingResponse. SendMT first hands msisdns that DataAccess flags to SmartSendMt.
 * Otherwise it reads an rrn from the SMS extra-values XML and returns a canned result when the
 * portal has charging calls switched off. If neither applies, it derives a tariff class and
 * service description from the bill service id and amount. A zero-tariff request that carries an
 * rrn goes through Send, and every other request goes through SubscriptionPush. Convert then maps
 * the numeric gateway ID.
 */
using System.Linq;
using System.Web;
using System.Xml.Linq;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;

namespace TalvoLio.Service.Charging {
    using System;
    using log4net;

    public class SmartSendMTAPI:SendMTAPIBase
    {
        #region Data Member
        private static readonly ILog log = LogManager.GetLogger(typeof(SmartSendMTAPI));

        /// <summary>
        /// These gateway IDs are compared as strings against r.ID.ToString() in Convert.
        /// </summary>
        private const string SUCCESS_ID = "0";

        private const string BALANCE_NOT_ENOUGH_ID = "950";

        #endregion

        public SmartSendMTAPI(IWorkflowSetting portal) : base(portal)
        {
        }

        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, ChargingAction chargingAction, string billServiceID)
        {
            // Msisdns chosen by DataAccess skip all the logic below, including the rrn lookup and
            // the hardcoded path.
            if (DataAccess.UseSmartNewCharging(sms.Msisdn)) {
                SmartSendMt smartSendMt = new SmartSendMt(portal);
                return smartSendMt.SendMT(portal, sms, amount, chargingAction, billServiceID);
            }
            // The rrn is read before the hardcoded check, so malformed extra-values XML throws
            // even when charging calls are switched off.
            var rrn = GetRRN(sms.ExtraValues, sms.Msisdn);

            if (portal.IsWapChargingCallDesactivated) {
                return HardcodedCharging(sms, amount, billServiceID);
            }

            var tcsd = GetTCSD(billServiceID, amount);

            // The default constructor takes its endpoint from the application's client
            // configuration.
            var sendMT = new TalvoLio.Service.Charging.SmartChargingService.SmsWebserviceSoapClient();

            log.InfoFormat("SendMT - Msisdn [{0}] sms.ID [{1}] sms.MessageText [{2}] rrn [{3}]TariffClass [{4}] ServiceDescription [{5}]", sms.Msisdn, sms.ID, sms.MessageText, rrn, tcsd.TariffClass, tcsd.ServiceDescription);

            TalvoLio.Service.Charging.SmartChargingService.SendSmsResponse response;
            // GetTCSD returns the "00"/"00" pair only when billServiceID is "00" or amount is 0.
            // So Send is used only for free messages with a non-blank rrn. An empty rrn sends even
            // a free message through SubscriptionPush.
            if (!string.IsNullOrWhiteSpace(rrn) && tcsd.TariffClass == "00" && tcsd.ServiceDescription == "00")
            {
                log.InfoFormat("c.Send - Msisdn [{0}] sms.ID [{1}] sms.MessageText [{2}] rrn [{3}]", sms.Msisdn, sms.ID, sms.MessageText, rrn);
                response =  sendMT.Send(sms.ID, sms.Msisdn, tcsd, sms.MessageText, rrn);
            } else {
                log.InfoFormat("c.SubscriptionPush - Msisdn [{0}] sms.ID [{1}] sms.MessageText [{2}]", sms.Msisdn, sms.ID, sms.MessageText);
                response = sendMT.SubscriptionPush(sms.ID, sms.Msisdn, tcsd,  sms.MessageText);
            }
            log.InfoFormat("SmartSendMTAPI SubscriptionPush - Msisdn [{0}] sms.MessageText [{1}]  ID [{2}] Description [{3}] HttpStatusCode [{4}]", sms.Msisdn, sms.MessageText, response.ID, response.Description, response.HttpStatusCode);
            return Convert(response);
        }

        /// <summary>
        /// Amount 0 or billServiceID "00" gives "00"/"00", and that check wins over the amount-5
        /// case. Amount 5 gives "76"/"52". Amount 3 with billServiceID "12" gives tariff class "56"
        /// with "12" itself as the service description.
        /// </summary>
        private TalvoLio.Service.Charging.SmartChargingService.TCSD GetTCSD(string billServiceID, decimal amount)
        {
            TalvoLio.Service.Charging.SmartChargingService.TCSD tcsd = new Charging.SmartChargingService.TCSD();
            if (billServiceID == "00" || amount == 0) {
                tcsd.TariffClass = "00";
                tcsd.ServiceDescription = "00";
            }
            else if (amount == 5) {
                tcsd.TariffClass = "76";
                tcsd.ServiceDescription = "52";
            }
            else {
                tcsd.TariffClass = "56";
                tcsd.ServiceDescription = billServiceID;
            }
            return tcsd;
        }

        private static string GetRRN(string extraValueParam, string msisdn)
        {
            log.DebugFormat("GetRRN Msisdn {0}", msisdn);

            // A null extra value returns null, while the other empty paths below return an empty
            // string. Both count as blank at the rrn check in SendMT.
            if (extraValueParam == null)
            {
                return null;
            }

            // An extra value that carries a mo_message_id gets its rrn from the stored SMS with
            // that id, not from its own XML.
            if (extraValueParam.Contains("mo_message_id"))
            {
                return GetRRNFromMOid(extraValueParam, msisdn);
            }

            log.DebugFormat("GetRRN not from MO Msisdn {0}", msisdn);
            var rrn = GetRRNFromExtraValue(extraValueParam, msisdn);
            log.DebugFormat("GetRRN Msisdn {0} rrn {1}", msisdn, rrn);
            return rrn ?? null;
        }

        private static string GetRRNFromMOid(string extraValueParam, string msisdn) {
            var smsId = GetSmsIdFromExtraValue(extraValueParam, msisdn);
            // A missing, non-numeric or zero mo_message_id, or an id with no stored SMS, yields an
            // empty rrn rather than an exception.
            if (smsId == 0) return string.Empty;
            var sms = DataAccess.GetSms(smsId);
            if (sms == null) return string.Empty;
            return GetRRNFromExtraValue(sms.ExtraValues, msisdn);
        }

        private static int GetSmsIdFromExtraValue(string extraValueParam, string msisdn) {
            log.InfoFormat("GetSmsIdFromExtraValue Msisdn {0}", msisdn);
            var smsIdStr = GetValueFromExtraValue(extraValueParam, "mo_message_id", msisdn);
            int smsId;
            if (Int32.TryParse(smsIdStr, out smsId)) {
                return smsId;
            }
            return 0;
        }

        private static string GetRRNFromExtraValue(string extraValueParam, string msisdn) {
            log.InfoFormat("GetRRNFromExtraValue Msisdn {0}", msisdn);
            return GetValueFromExtraValue(extraValueParam, "rrn", msisdn);
        }

        private static string GetValueFromExtraValue(string extraValueParam, string value, string msisdn)
        {
            // Any text containing RENEW or MICROCHRG is never parsed and yields an empty string.
            // Any other non-blank text must be well-formed XML, or XDocument.Parse throws.
            if (string.IsNullOrWhiteSpace(extraValueParam) || extraValueParam.Contains("RENEW") || extraValueParam.Contains("MICROCHRG"))
            {
                return string.Empty;
            }

            log.InfoFormat("GetValueFromExtraValue, Msisdn {0} [{1}] [{2}]", msisdn, extraValueParam, value);
            XDocument doc = XDocument.Parse(extraValueParam);
            // XDocument.Descendants includes the root, so extra_values may be the root element.
            // SingleOrDefault throws InvalidOperationException when there is more than one
            // extra_values element, or more than one matching child. For example,
            // <extra_values><rrn>77</rrn></extra_values> with value "rrn" returns "77".
            var extraValue = doc.Descendants("extra_values").SingleOrDefault();
            if (extraValue != null)
            {
                var valueElement = extraValue.Descendants(value).SingleOrDefault();

                if (valueElement != null)
                {
                    return valueElement.Value;
                }
            }
            return String.Empty;
        }

        private static ChargingResponse HardcodedCharging(ISms sms, decimal amount, string billServiceID) {
            log.DebugFormat("HardcodedCharging");
            // A zero amount reports ID "0". Any other amount reports "100000", the same ID Convert
            // returns for gateway code 950.
            var actionCode = amount == 0 ? "0" : "100000";
            log.ErrorFormat("Warning: Charging Deactivated ! Hardcoded {0}. Must not run like this in production. Msisdn [{1}]", actionCode, sms.Msisdn);
            var message = string.Format("SendMT HardCoded billservice ID [{0}] Charging amount {1}", billServiceID, amount);
            return new ChargingResponse {
                ID = actionCode,
                Description = message,
            };
        }

        private static ChargingResponse Convert(Charging.SmartChargingService.SendSmsResponse r)
        {
            string id;
            id = r.ID.ToString();
            // Only gateway IDs 0 and 950 are rewritten, and 950 becomes "100000". Any other ID
            // passes through unchanged with an "Other" description.
            switch (id) {
                case SUCCESS_ID:
                    return new ChargingResponse {
                        ID = SUCCESS_ID,
                        Description = string.Format("Success - [{0}] - [{1}]", id, r.Description)
                    };
                case BALANCE_NOT_ENOUGH_ID:
					return new ChargingResponse
					{
						ID = "100000",
						Description = string.Format("Balance Not Enough - [{0}] - [{1}]", id, r.Description)
					};
            }
            return new ChargingResponse
            {
                ID = id,
                Description = string.Format("Other - [{0}] - [{1}]", id, r.Description),
            };
        }
    }
}
