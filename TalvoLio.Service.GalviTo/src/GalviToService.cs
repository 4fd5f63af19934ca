/*
 * Handles payment event notifications over WCF. The action is mapped to a command, a game id is
 * cut from the order id, and a user confirm charging record is stored before a success response is
 * returned. The portal named by the PortalID app setting supplies that record's service id and CP
 * code. Order ids of 14 characters or fewer get an error response, and nothing is stored.
 */
using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using TalvoLio.Helpers;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using log4net;
using TalvoLio.Workflow.Default;
using TalvoLio.Workflow;
using TalvoLio.Data.Enums;

namespace TalvoLio.Service.GalviTo
{
    public class GalviToService : IEventNotification
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(GalviToService));

        /// <summary>
        /// Handle payment event notifications
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Response EventNotification(Event request)
        {
            var ip = WcfUtils.GetIpAddress(OperationContext.Current);
            // PortalID must be present and numeric, or int.Parse throws before the request is
            // examined.
            var portalId = int.Parse(ConfigurationManager.AppSettings["PortalID"]);
            var message = request.GetStringFromRequest();

            Log.DebugFormat("Notification called from {0}", ip);
            Log.DebugFormat("Param:{0}", request.Msisdn);

            PortalExtended portal = DataAccess.GetPortal(portalId);
            var cmd = string.Empty;
            // The action is lowercased before matching, so "PAYMENT" also maps to the command; a
            // null action throws NullReferenceException.
            var action = request.Action.ToLower();
            // Any action other than payment leaves cmd empty, yet the record is still stored with
            // that empty command.
            switch(action)
            {
                case GalviToCommand.Payment:
                    cmd = GalviToCommand.Command.Payment.GetDescription();
                    break;
            }

            // The first 14 characters of the order id are skipped; with no character after them
            // there is no game id, so error -1 with description Undefined is returned.
            if (request.Data.OrderId.Length <= 14)
            {
                return new Response
                {
                    Action = request.Action,
                    Msisdn = request.Msisdn,
                    DataInfo = new DataEventNotificationResponse
                    {
                        Error = -1,
                        Error_Desc = GalviToResult.NotificationResult.Undefined.GetDescription()
                    }
                };
            }

            // Example: a 17-character order id yields its last 3 characters as the game id.
            var gameId = request.Data.OrderId.Substring(14);
            var price = request.Data.Price;
            var urlReturn = ConfigurationManager.AppSettings["Xhtt_Root8eUrlVMS"];
            var transactionId = request.Data.TransactionId;
            var mobile = request.Msisdn;
            // There is no try/catch here, so a failure while storing propagates as an exception
            // instead of an error response.
            AddUserConfirmRequestInDb(cmd, portal.ChargingApiConfiguration.ServiceId, portal.CpCode, gameId, price, urlReturn, mobile, transactionId);

            const int error = 0;

            return new Response
            {
                Action = request.Action,
                Msisdn = request.Msisdn,
                DataInfo = new DataEventNotificationResponse
                {
                    Error = error,
                    Error_Desc = GalviToResult.NotificationResult.Success.GetDescription()
                }
            };
        }

        /// <summary>
        /// To insert request charge method to user_confirm_charging table.
        /// </summary>
        /// <param name="cmd">command</param>
        /// <param name="serviceId">serviceId from cp_config table</param>
        /// <param name="cpcode">cpcode for request</param>
        /// <param name="gameId">characteristic id</param>
        /// <param name="price">price</param>
        /// <param name="urlReturn">result url</param>
        /// <param name="mobile">mobile number</param>
        private void AddUserConfirmRequestInDb(string cmd, string serviceId, string cpcode, string gameId, decimal price, string urlReturn, string mobile, string transactionId = "")
        {
            // This reads the same PortalID setting the caller used, so the record's portal id
            // matches the portal that supplied the service id and CP code.
            var portalId = int.Parse(ConfigurationManager.AppSettings["PortalID"]);
            var userConfirmRequestInDb = new UserConfirmCharging
            {
                PortalId = portalId,
                Cmd = cmd,
                RequestTime = DateTime.Now,
                CpId = cpcode,
                ServiceId = serviceId,
                GameId = gameId,
                Price = price,
                UrlReturn = urlReturn,
                Msisdn = mobile,
                CpRequestId = transactionId,
            };
            DataAccess.AddToUserConfirmChargings(userConfirmRequestInDb);
        }
    }
}
