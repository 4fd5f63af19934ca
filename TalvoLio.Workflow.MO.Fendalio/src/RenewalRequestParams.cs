/*
 * Holds the raw string fields of one renewal request plus the portal ID, exactly as given. The
 * constructor does no checks; those are left to the ValidateParameters extension.
 */
namespace TalvoLio.Workflow.MO.Fendalio
{
    public class RenewalRequestParams
    {
        /// <summary>
        /// FendalioRenewalManager loads its portal by this ID rather than from app settings.
        /// </summary>
        public int PortalId;
        public string Username;
        public string Password;
        public string ServiceId;
        public string Msisdn;
        public string ChargeTime;
        public string ChargingStatus;
        public string Mode;
        public string Amount;
        public string IpAddress;

        public RenewalRequestParams(int portalId, string username, string password, string serviceId, string msisdn, string chargeTime, string chargingStatus, string mode, string amount, string ipAddress)
        {
            PortalId = portalId;
            Username = username;
            Password = password;
            ServiceId = serviceId;
            Msisdn = msisdn;
            ChargeTime = chargeTime;
            ChargingStatus = chargingStatus;
            Mode = mode;
            Amount = amount;
            IpAddress = ipAddress;
        }
    }
}
