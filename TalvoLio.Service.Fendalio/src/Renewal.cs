/*
 * Serves renewal result calls. It reads PortalID from app settings and the caller IP through
 * WcfUtils. It packs these with the eight wire fields into RenewalRequestParams and runs a new
 * FendalioRenewalManager. The ChargingResponse it gets back goes through ConvertToString.
 */
using System.Configuration;
using System.ServiceModel;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using log4net;
using TalvoLio.Workflow.MO.Fendalio;

namespace TalvoLio.Service.Fendalio
{
    [ServiceBehavior(Namespace = "http://resultws/xsd")]
    public class Renewal : IRenewal
    {
        static readonly ILog Log = LogManager.GetLogger(typeof(Renewal));


        #region IRenewal Members

        public string RenewalRequest(string username, string password, string serviceId, string msisdn, string chargeTime, string chargingStatus, string mode, string amount)
        {
            Log.Debug("Renewal request called");
            string ipAddress = WcfUtils.GetIpAddress(OperationContext.Current);
            // int.Parse throws if PortalID is missing or not an integer, so a bad setting fails
            // each call before logging or processing.
            int portalId = int.Parse(ConfigurationManager.AppSettings["PortalID"]);
            Log.DebugFormat("Renewal request parameter ->[username: {0}, password: {1}, service-id: {2}, msisdn: {3}, charge-time: {4}, charging-status: {5}, mode: {6}, amount: {7}, ip-address: {8}]",
                username,
                "***",
                serviceId,
                msisdn,
                chargeTime,
                chargingStatus,
                mode,
                amount,
                ipAddress);
            var request = new RenewalRequestParams(portalId, username, password, serviceId, msisdn, chargeTime, chargingStatus, mode, amount, ipAddress);
            var manager = new FendalioRenewalManager(request);
            ChargingResponse res = manager.HandleMo();

            // Only the HTTP status reaches the caller, e.g. BadRequest is returned as "300".
            return res.ConvertToString();
        }

        

        #endregion
}


}
