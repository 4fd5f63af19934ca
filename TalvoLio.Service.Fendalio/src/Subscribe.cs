/*
 * Serves subscription calls under the same namespace as ISubscribe. Each call logs all nine fields
 * with the password replaced by "***". It gets the caller IP through the shared WcfUtils helper,
 * as Renewal does, and builds a fresh FendalioMoSubscriptionManager. It keeps no state of its own
 * between calls.
 */
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using log4net;
using TalvoLio.Workflow.MO.Fendalio;

namespace TalvoLio.Service.Fendalio
{
    [ServiceBehavior(Namespace = "http://contentws/xsd")]
    public class Subscribe : ISubscribe
    {
        static readonly ILog Log = LogManager.GetLogger(typeof (Subscribe));

        #region ISubscribe Members

        /// <summary>
        /// Hands all operator fields plus the caller IP to FendalioMoSubscriptionManager. Its
        /// HandleMo string is logged and returned unchanged.
        /// </summary>
        public string SubscriptionRequest(string username, string password, string serviceId, string msisdn,
            string chargeTime, string param, string mode, string amount, string command)
        {
            Log.Debug("Subscription request");
            // The IP is resolved before the log line so it can be logged and passed to the
            // manager.
            string ipAddress = TalvoLio.Helpers.WcfUtils.GetIpAddress(OperationContext.Current);
            Log.DebugFormat(
                "Subscription request parameter ->[username: {0}, password: {1}, serviceid: {2}, msisdn: {3}, chargetime: {4}, param: {5}, mode: {6}, amount: {7}, command: {8}, ip-address: {9}]",
                username,
                "***",
                serviceId,
                msisdn,
                chargeTime,
                param,
                mode,
                amount,
                command,
                ipAddress);
            var request = new FendalioMoSubscriptionManager(username, password, serviceId, msisdn, chargeTime, param, mode, amount, command, ipAddress);
            string response = request.HandleMo();

            Log.DebugFormat("MoSubscription response: {0}", response);
            return response;
        }

        #endregion
    }
}
