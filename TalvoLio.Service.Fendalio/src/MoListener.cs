/*
 * Receives one MO message per SOAP call, logs it with the password masked, and finds the caller's
 * IP address. It passes the five fields and the IP to a FendalioMoManager that is built fresh for
 * each call, so no state is shared between requests.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using log4net;
using TalvoLio.Workflow.MO.Fendalio;


namespace TalvoLio.Service.Fendalio
{
    [ServiceBehavior(Namespace = "http://mtws/xsd")]
    public class MoListener : IMoListener
    {
        static readonly ILog Log = LogManager.GetLogger(typeof(Subscribe));
        /// <summary>
        /// Builds a FendalioMoManager per request and returns its HandleMo result unchanged as the
        /// SOAP "return" value.
        /// </summary>
        public string SubscriptionRequest(string username, string password, string msisdn, string shortCode, string content)
        {
            Log.Debug("MO message received - Start");
            var context = OperationContext.Current;
            var properties = context.IncomingMessageProperties;
            // The as-cast yields null when no remote endpoint property is attached, and the
            // ternary then falls back to a placeholder text.
            var endpointProperty = properties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
            string ipAddress = endpointProperty != null ? endpointProperty.Address : "unknown IP address";
            Log.DebugFormat("Mo request parameter ->[username: {0}, password: {1}, source: {2}, dest: {3}, content: {4}, ipaddress: {5}]",
                username, "***", msisdn, shortCode, content, ipAddress);


            var manager = new FendalioMoManager(username, password, msisdn, shortCode, content, ipAddress);
            
            return manager.HandleMo();
        }
    }
}
