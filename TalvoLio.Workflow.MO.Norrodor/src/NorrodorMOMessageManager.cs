/*
 * Validates and decrypts an MO request, finds the sender's MSISDN through Viettel, logs the
 * message and a tracking entry, then routes the message body to a stop, subscribe or help handler
 * or to a game purchase confirmation. HandelMO drives the flow: CheckAndDecryptParameters returns
 * a ChargingResponse whose ID "0" means all checks passed, and any other ID is returned to the
 * caller unchanged. The portal comes from the PortalID app setting and the decryption key path
 * from TripleDESKeyPath. Unmatched messages get a 204 response whether or not the purchase
 * confirmation succeeds.
 */
namespace TalvoLio.Workflow.MO.Norrodor
{
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Net;

    using TalvoLio.Data;
    using TalvoLio.Data.Models;
    using TalvoLio.Helpers;
    using TalvoLio.Helpers.Cryptography;
    using TalvoLio.Service.Partner.Norrodor;
    using TalvoLio.Service.Sms.Viettel;
    using log4net;
    using TalvoLio.Web.Rest.Helpers;
    using TalvoLio.Data.Ping;
    using TalvoLio.Data.Enums;
    using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;

    /// <summary>
    /// Implement Norrodor preparing and sending MO messages to server.
    /// </summary>
    public class NorrodorMOMessageManager : MOMessageManagerBase
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(NorrodorMOMessageManager));
        /// <summary>
        /// Matched against the whole message body, ignoring case, after the portal's own stop,
        /// force-stop and subscribe commands.
        /// </summary>
        private const string HelpCommand = "EL HD";

        public static ChargingResponse HandelMO(string reqType, string value, string signature)
        {
            Log.Debug("HandelMO");
            // Int32.Parse throws if the PortalID setting is missing or not a number, so a
            // misconfigured host fails every request.
            var portalID = Int32.Parse(ConfigurationManager.AppSettings["PortalID"]);
            
            //get portal information
            var portal = DataAccess.GetPortal(portalID);
            //get msisdn and parameters
            string msisdn;
            MOParameters parameters;
            IWorkflow workflow;
            ChargingResponse response = CheckAndDecryptParameters(portal, reqType, value, signature, out msisdn, out parameters, out workflow);
            // Both logs run before the check result is read, so rejected requests are recorded
            // too, with msisdn null and parameters left at their defaults when validation stopped
            // early.
            LogReceivedSMS(portal, msisdn, parameters);
            LogActionTrackingWithTrafficResource(msisdn, portalID);

            //return if checking result has errors
            if (response.ID != "0") 
                return response;

            // The MO time is taken only after validation and the MSISDN lookup, and is passed on
            // to the command handlers.
            DateTime MOdate = DateTime.Now;
            //execute sms command and return result    
            return ExecuteAction(workflow, portal, msisdn, parameters, MOdate);
            
        }

        /// <summary>
        /// Writes an MO action tracking row with an empty back link and a fixed request link, keyed
        /// by MSISDN and portal.
        /// </summary>
        private static void LogActionTrackingWithTrafficResource(string msisdn, int portalId)
        {
            var backlink = string.Empty;
            var actionTracking = new ActionTracking
            {
                BackLink = backlink,
                Msisdn = msisdn,
                PortalId = portalId,
                Remarks = "MO",
                RequestLink = "http://portal.example/mo/subrequest?",
                CreateDate = DateTime.Now
            };
            DataAccess.LogTracking(actionTracking, ActionTrackingType.MO);
        }

        /// <summary>
        /// Checks the and decrypt parameters.
        /// </summary>
        /// <param name="reqType">Type of the req.</param>
        /// <param name="value">The value.</param>
        /// <param name="signature">The signature.</param>
        /// <param name="msisdn">The MSISDN.</param>
        /// <param name="moParameters">The mo parameters.</param>
        /// <param name="workflow"> </param>

        /// <returns></returns>
        private static ChargingResponse CheckAndDecryptParameters(PortalExtended portal, string reqType, string value, string signature, out string msisdn, out MOParameters moParameters, out IWorkflow workflow)
        {
            // The out values are set first so that every early return hands HandelMO a non-null
            // parameters object for logging.
            msisdn = null;
            moParameters = new MOParameters("");

            //check portal
            if (portal == null)
            {
                // A missing portal aborts with an exception before HandelMO logs anything.
                throw new ApplicationException("Unable to retrieve portal information.");
            }

            // The workflow is created before the checks, so it is set on every return path,
            // failing ones included.
            workflow = WorkflowFactory.Create(portal);

            Log.Debug("HandelMO - Check parameters");
            //Check parameters
            if (!CheckQueryStrings(reqType, value, signature))
            {
                return new ChargingResponse { ID = "400", Description = "400 Bad Request", HttpStatusCode = HttpStatusCode.BadRequest };
            }

            Log.Debug("HandelMO - DES Decrypt");
            //Decrypt
            string decrypedValue = TripleDesAndRSA.DESDecrypt(value, ConfigurationManager.AppSettings["TripleDESKeyPath"]);
            if (!CheckDecryptedValue(decrypedValue))
            {
                return new ChargingResponse { ID = "400", Description = "Cannot decrypt value", HttpStatusCode = HttpStatusCode.BadRequest };
            }

            // Strips NUL characters and turns '+' into spaces before parsing; for example "a+b"
            // followed by two NUL characters becomes "a b".
            decrypedValue = decrypedValue.Replace("\0", "");
            decrypedValue = decrypedValue.Replace("+", " ");
            moParameters = new MOParameters(decrypedValue);

            Log.DebugFormat("HandelMO - Check decrypted MO Parameters[{0}]", decrypedValue);
            //Check decrypted parameters
            if (!CheckParameters(moParameters))
            {
                return new ChargingResponse { ID = "400", Description = "Some decoded parameters are not valid", HttpStatusCode = HttpStatusCode.BadRequest };
            }

            ChargingResponse response;
            // The MSISDN is not in the request; it is fetched from Viettel using MoSeq, and the
            // lookup's own response becomes this method's result, so its ID decides whether
            // HandelMO goes on.
            ViettelGetMsisdn.SendRequestToViettelToGetMsisdnFromTransactionId(portal, moParameters.MoSeq, out response, out msisdn);
            if (string.IsNullOrEmpty(msisdn))
            {
                // An empty lookup result is reported as 400 with the lookup's description
                // appended.
                return new ChargingResponse { ID = "400", Description = "MSISDN Not detected. " + response.Description, HttpStatusCode = HttpStatusCode.BadRequest };
            }
            return response;
        }

        /// <summary>
        /// Checks the parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        private static bool CheckParameters(MOParameters parameters)
        {
            // Valid only when ShortCode, CmdCode and MsgBody are all non-empty and MoSeq is not
            // "-1".
            return !(string.IsNullOrEmpty(parameters.ShortCode) ||
                     string.IsNullOrEmpty(parameters.CmdCode) ||
                     string.IsNullOrEmpty(parameters.MsgBody) ||
                     parameters.MoSeq == "-1");
        }

        /// <summary>
        /// Checks the query strings.
        /// </summary>
        /// <param name="reqType">Type of the req.</param>
        /// <param name="value">The value.</param>
        /// <param name="signature">The signature.</param>
        /// <returns></returns>
        private static bool CheckQueryStrings(string reqType, string value, string signature)
        {
            // reqtype must be "mo" in any letter case; value and signature only need to be
            // present, and may be empty.
            if (reqType == null || reqType.ToLower() != "mo" || value == null || signature == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the decrypted value.
        /// </summary>
        /// <param name="decrypedValue">The decryped value.</param>
        /// <returns></returns>
        private static bool CheckDecryptedValue(string decrypedValue)
        {
            // Null or empty output from decryption is rejected.
            if (string.IsNullOrEmpty(decrypedValue))
                return false;
            return true;
        }

        /// <summary>
        /// Executes the action.
        /// </summary>
        /// <param name="portal">The portal.</param>
        /// <param name="msisdn">The MSISDN.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        protected static ChargingResponse ExecuteAction(IWorkflow workflow, PortalExtended portal, string msisdn,
                                        MOParameters parameters, DateTime MOdate)
        {
            var sms = SmsMessageManagerFactory.Create(portal);
            Log.DebugFormat("MO Command [{0}]", parameters.MsgBody);
            // Commands are checked in a fixed order and the first whole-body, case-insensitive
            // match wins; a portal command that is null never matches, since MsgBody is non-empty
            // here.
            if (string.Compare(parameters.MsgBody, portal.StopCommand, StringComparison.OrdinalIgnoreCase) == 0)
            {
                Log.DebugFormat("MO Command [{0}] run [TalvoLio.Service.Sms.MO.PreStop]", parameters.MsgBody);
                return TalvoLio.Service.Sms.MO.PreStop(portal.ID, msisdn, parameters.MoSeq, MOdate);
            }
            if (string.Compare(parameters.MsgBody, portal.ForceStopCommand, StringComparison.OrdinalIgnoreCase) == 0)
            {
                Log.DebugFormat("MO Command [{0}] run [TalvoLio.Service.Sms.MO.Stop]", parameters.MsgBody);
                return TalvoLio.Service.Sms.MO.Stop(portal.ID, msisdn, parameters.MoSeq, MOdate);
            }

            if (string.Compare(parameters.MsgBody, portal.SubscribeCommand, StringComparison.OrdinalIgnoreCase) == 0)
            {
                Log.DebugFormat("MO Command [{0}] run [TalvoLio.Service.Sms.MO.SmsConfirm]", parameters.MsgBody);
                return TalvoLio.Service.Sms.MO.SmsConfirm(portal.ID, msisdn, parameters.MoSeq);
            }
            if (string.Compare(parameters.MsgBody, HelpCommand, StringComparison.OrdinalIgnoreCase) == 0)
            {
                Log.DebugFormat("MO Command [{0}] run [TalvoLio.Service.Sms.MO.Help]", parameters.MsgBody);
                return TalvoLio.Service.Sms.MO.Help(portal.ID, msisdn, parameters.MoSeq);
            }

            // Any other body is tried as a game purchase; its outcome does not change the 204
            // Accepted response.
            ProccessBuyGameWithMo(msisdn, parameters);
            return new ChargingResponse { ID = "204", Description = "No command corresponds", HttpStatusCode = HttpStatusCode.Accepted };
        }

        private static void ProccessBuyGameWithMo(string msisdn, MOParameters parameters)
        {
            Log.InfoFormat("CmdCode {0}, MoSeq {1}, MsgBody {2}, ShortCode {3}", parameters.CmdCode, parameters.MoSeq, parameters.MsgBody, parameters.ShortCode);

            try
            {
                var gameId = GetGameIdFromSmsBody(parameters.MsgBody);
                // A body with no usable game ID ends here without calling the partner.
                if (gameId <= 0) return;
                var providerID = ContentDataAccess.FindProviderOfContentId(gameId);
                // Payment is confirmed with the partner service only when the game's provider is
                // in the configured provider list.
                if (ConfigHelper.ProviderIds.Contains(providerID))
                {
                    var soapConnection = new Connection(ConfigHelper.AltariaSecretPartnerCode, 
                        ConfigHelper.AltariaServiceURL);
                    soapConnection.PaymentConfirm(msisdn, parameters.MsgBody, 
                        parameters.ShortCode, parameters.MoSeq);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the lookup or the partner call is logged and swallowed so the MO
                // response is still returned.
                Log.ErrorFormat("Error ProccessBuyGameWithMO: {0}", ex);
            }
        }

        /// <summary>
        /// Reads the game ID from the second space-separated word of the body, returning 0 when it
        /// is absent or not numeric; for example "GAME 123" gives 123, while "GAME" and "GAME abc"
        /// give 0.
        /// </summary>
        private static int GetGameIdFromSmsBody(string smsBody)
        {
            int gameId = 0;
            try
            {
                // Splits on single spaces, so two spaces in a row make the second word empty.
                var smsBodies = smsBody.Split(' ').AsEnumerable().ToList();
                if (smsBodies.Count <= 1)
                {
                    Log.WarnFormat("GetGameIdFromSMSBody - gameId not found in [{0}]", smsBody);
                    return gameId;
                }
                double result;
                if (smsBodies[1].IsNumeric(out result))
                {
                    // A fractional value is rounded to the nearest integer, ties to even; a value
                    // outside the int range throws and is caught below, leaving 0.
                    gameId = Convert.ToInt32(result);
                }
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("ProccessBuyGameWithMO error {0}", ex);
            }
            return gameId;

        }
    }
}
