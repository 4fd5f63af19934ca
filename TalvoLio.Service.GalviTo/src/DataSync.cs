using TalvoLio.Data.Enums;
using TalvoLio.Helpers;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Default;
using log4net;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.Web.Configuration;

namespace TalvoLio.Service.GalviTo
{
    /// <summary>
    /// Implements the Parlay X commands
    /// This section defines the communication protocol of the DataSync service. 
    /// The element of the protocol is an XML text, which consists of the request message sent by the site and the response message notified by Parlay X. 
    /// </summary>
    [ServiceBehavior(Namespace = "http://www.csapi.org/schema/parlayx/data/sync/v1_0/local")]
    public class DataSync : IDataSync
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(DataSync));


        /// <summary>
        /// The result codes returned for a subscription relationship update.
        /// </summary>
        private enum SyncOrderRelationResponseCode
        {
            /// <summary>
            /// Undefined (-1) is what the caller receives when an exception escapes before any
            /// other code is chosen.
            /// </summary>
            [Description("Undefined")]
            Undefined = -1,
            [Description("Success")]
            Success = 0,
            /// <summary>
            /// Each number is sent as Result and each Description text as ResultDescription, so
            /// changing either changes the reply callers see.
            /// </summary>
            [Description("Field value is invalid")]
            BadRequest = 7001,
            [Description("System internal error")]
            InternalError = 7999,
            [Description("The subscription already exists")]
            SubscriptionFound = 7201,
            [Description("The subscription does not exist")]
            SubscriptionNotFound = 7219,
            [Description("The product does not exist")]
            ProductNotFound = 7203,
            [Description("The service is not open")]
            ServiceClosed = 7209
        };
        /// <summary>
        /// Accepted updateType values: 1 subscribes, 2 unsubscribes, anything else is answered with
        /// BadRequest.
        /// </summary>
        private const int ActionSubscribe = 1;
        private const int ActionUnsubscribe = 2;

        /// <summary>
        /// Holds the current call's request, because the helpers below read it instead of taking it
        /// as a parameter.
        /// </summary>
        private SyncOrderRelationRequest request;

        /// <summary>
        /// This interface is used by the CSP to trigger the update of the subscription relationship.
        /// </summary>
        /// <param name="requestParameter">The UserID structure is used to identify users.</param>
        /// <returns>Result The value cannot be null. Each return value is of the java.lang.String type, where 0 indicates that the operation is successfully performed, and other values indicate errors.
        /// ResultDescription The value cannot be null.
        /// ExtensionInfo ExtensionInfo can be null.</returns>
        public SyncOrderRelationResponse SyncOrderRelation(SyncOrderRelationRequest requestParameter)
        {
            // Must be assigned before ValidateParamaters and Execute run, since both read the
            // field.
            request = requestParameter;
            var restCode = SyncOrderRelationResponseCode.Undefined;

            // Any exception, including a missing userID, productID or serviceID, is logged and
            // answered with the Undefined code rather than faulting the call.
            try
            {
                var ip = WcfUtils.GetIpAddress(OperationContext.Current);
                Log.DebugFormat("DataSync.SyncOrderRelation called with parameters: {0} from {1}", request, ip);

                if (!ValidateParamaters())
                {
                    restCode = SyncOrderRelationResponseCode.BadRequest;
                }
                else
                {
                    restCode = Execute();
                }
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Exception thrown at DataSync.SyncOrderRelation: {0}", ex);
            }

            // A response is always returned, even after an exception. ExtensionInfo stays null.
            var response =  new SyncOrderRelationResponse
            {
                Result = (int)restCode,
                ResultDescription = restCode.GetDescription(),
            };

            return response;
        }

        /// <summary>
        /// Execute the update type (subscribe or unsubscribe)
        /// </summary>
        /// <returns></returns>
        private SyncOrderRelationResponseCode Execute()
        {

            // PortalID must exist in configuration and parse as an integer, otherwise int.Parse
            // throws and the caller receives Undefined.
            var portalId = int.Parse(ConfigurationManager.AppSettings["PortalID"]);
            var msisdn = request.UserId.Msisdn;

            switch (request.UpdateType)
            {
                case ActionSubscribe:
                    return Subscribe(portalId, msisdn);

                case ActionUnsubscribe:
                    return Unsubscribe(portalId, msisdn);

                default:
                    return SyncOrderRelationResponseCode.BadRequest;
            }
        }

        /// <summary>
        /// Handle the subscribe request
        /// </summary>
        /// <param name="portalId"></param>
        /// <param name="msisdn"></param>
        /// <returns></returns>
        private SyncOrderRelationResponseCode Subscribe(int portalId, string msisdn)
        {
            // Subscribes at the current local time through the API method, with no telecom id,
            // charging code or forced subscription type.
            var result = SubscribePortal.SubscribeUser(
                portalId,
                msisdn,
                DateTime.Now,
                subscriptionMethod: SubscriptionMethod.Api,
                telecomId: "",
                hardCodedChargingCode: HardCodedChargingCode.Undefined,
                forcedSubscriptionType: SubscriptionType.NotDefined);

            // Only a newly created subscription is success. An existing one maps to 7201 and every
            // other outcome to 7999.
            switch (result.Item1)
            {
                case SubscribeResult.SubscriptionCreated:
                    return SyncOrderRelationResponseCode.Success;

                case SubscribeResult.AlreadySubscribed:
                    return SyncOrderRelationResponseCode.SubscriptionFound;

                default:
                    return SyncOrderRelationResponseCode.InternalError;
            }
        }

        /// <summary>
        /// Handle the unsubscribe request
        /// </summary>
        /// <param name="portalId"></param>
        /// <param name="msisdn"></param>
        /// <returns></returns>
        private SyncOrderRelationResponseCode Unsubscribe(int portalId, string msisdn)
        {
            var result = SubscribePortal.UnSubscribe(portalId,
                                                     msisdn,
                                                     DateTime.Now,
                                                     subscriptionDeletedMethod: SubscriptionDeletedMethod.Api,
                                                     hardCodedChargingCode: HardCodedChargingCode.Undefined);

            // Unsubscribing counts as success even when the confirmation SMS was not received.
            switch (result)
            {
                case UnsubscribeResult.UnsubscribedSuccessfully:
                case UnsubscribeResult.UnsubscribedSuccessfullyButSmsNotReceived:
                    return SyncOrderRelationResponseCode.Success;

                case UnsubscribeResult.UserIsNotASubscriber:
                    return SyncOrderRelationResponseCode.SubscriptionNotFound;

                default:
                    return SyncOrderRelationResponseCode.InternalError;
            }
        }

        /// <summary>
        /// Validate the inputs (match to webconfig and formats)
        /// </summary>
        /// <returns></returns>
        private bool ValidateParamaters()
        {
            // serviceID must equal this configured alias and productID the fixed code below. A
            // null productID or serviceID throws here and ends as Undefined instead of BadRequest.
            var serviceAlias = WebConfigurationManager.AppSettings["GalviTo_SubscriptionId"];

            #region Check invalid paramaters

            if (string.IsNullOrWhiteSpace(request.UserId.Msisdn) ||
                !request.ProductId.Equals("MDSP2000120370") ||
                !request.ServiceId.Equals(serviceAlias))
            {
                return false;
            }

            // Rejected here with a log entry, so Execute only ever sees 1 or 2.
            if (request.UpdateType != ActionSubscribe && request.UpdateType != ActionUnsubscribe)
            {
                Log.DebugFormat("SyncOrderRelationRequest - Invalid update type: {0}", request.UpdateType);
                return false;
            }

            // Only the format is checked, and the parsed times are not used. A null value throws
            // ArgumentNullException, which escapes this catch and ends as Undefined.
            try
            {
                // updateTime; effectiveTime; expiryTime 
                DateTime.ParseExact(request.UpdateTime, "yyyyMMddHHmmss", null);
                DateTime.ParseExact(request.EffectiveTime, "yyyyMMddHHmmss", null);
                DateTime.ParseExact(request.ExpiryTime, "yyyyMMddHHmmss", null);
            }
            catch (FormatException ex)
            {
                Log.ErrorFormat("Exception at DataSync.ValidateParamaters: {0}", ex);
                return false;
            }

            #endregion

            return true;
        }
    }
}
