using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using log4net;
using System;
using System.Configuration;
using TalvoLio.Helpers.Cryptography;

namespace TalvoLio.Service.Charging
{
    /// <summary>
    /// Reuses the Cydevo request building and command mapping, changing only the service id and
    /// the settings keys for URL and keys.
    /// </summary>
    public class VelraniaWapChargingService : CydevoWapChargingService
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(VelraniaWapChargingService));

        /// <summary>
        /// Hides the base ServiceId, so this class's Charge sends 14 while the inherited methods
        /// take the id as a parameter.
        /// </summary>
        private const string ServiceId = "14";

        public static ChargingResponse Charge(IWorkflowSetting portal, string msisdn, decimal chargingAmount, ChargingAction chargingAction)
        {
            // As in the base, deactivating WAP charging calls skips number validation and the raw
            // msisdn is sent.
            if (portal.IsWapChargingCallDesactivated == false)
            {
                // Check Vietnamese number.
                string oldMsisdn = msisdn;
                msisdn = MelveLioHelper.CheckVietnameseMsisdnAndRemove84(msisdn);
                // Non-Vietnamese numbers return failure 100004 without contacting the gateway.
                if (String.IsNullOrWhiteSpace(msisdn))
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
            DefineCmdAndContent(chargingAction, out cmd, out contentText);

            // Reads Velrania_ settings; a missing key gives a null URL or key path passed on to
            // request building.
            string chargingUrl = ConfigurationManager.AppSettings["Velrania_ApiUri"];
            string aesKeyPath = ConfigurationManager.AppSettings["Velrania_AESKeyPath"];
            string pub1KeyPath = ConfigurationManager.AppSettings["Velrania_RSAPub1"];
            string priv2KeyPath = ConfigurationManager.AppSettings["Velrania_RSAPriv2"];

            string cprequestid = "";

            string urlRequest = CreateRequest(cmd, ServiceId, portal.CpCode, msisdn, out cprequestid,
                chargingAmount, contentText, chargingUrl, aesKeyPath, pub1KeyPath, priv2KeyPath);

            return MelveLioHelper.SendRequest(urlRequest, pub1KeyPath, priv2KeyPath);
        }
    }
}
