using System;
using System.Configuration;
using TalvoLio.Data;
using TalvoLio.Data.Enums;

namespace TalvoLio.Workflow.MO.Fendalio
{
    public class FendalioMoManager
    {
        private readonly bool authorized;

        /// <summary>
        /// The message is stored as soon as the object is built, so constructing it has a side
        /// effect even if HandleMo is never called. It is stored only when username and password
        /// are the portal's charging credentials, as the operator's other requests are checked.
        /// </summary>
        public FendalioMoManager(string username, string password, string msisdn, string shortCode, string content, string ipAddress)
        {
            var portalId = int.Parse(ConfigurationManager.AppSettings["PortalID"]);
            var portal = DataAccess.GetPortal(portalId);

            authorized = !string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password) &&
                         username.Equals(portal.ChargingApiConfiguration.Username, StringComparison.OrdinalIgnoreCase) &&
                         password.Equals(portal.ChargingApiConfiguration.Password, StringComparison.Ordinal);
            if (authorized)
            {
                DataAccess.SaveMoMessage(portalId, msisdn, shortCode, content, "MO", true, null, null, DateTime.Now);
            }
        }

        /// <summary>
        /// Answers "0" when the message was stored, else 301 (invalid username/password).
        /// </summary>
        public string HandleMo()
        {
            return authorized ? "0" : ((int)FendalioMoSubscriptionManager.ResponseCode.Unauthorized).ToString();
        }
    }
}
