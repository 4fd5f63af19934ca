/*
 * Saves an outgoing SMS, sends it through the charging service, then reads the charging response
 * code to decide whether to mark the SMS delivered and how to log the result. SaveSmsInDbAndSendMT
 * drives the flow: CreateSms builds the record, sms.Log() is the step the code treats as the
 * database save, ChargeService.SendMT sends it, and SetDeliveredAndLogResult classifies the
 * response. Failures in saving or charging are caught and logged. The caller still gets a
 * (response, sms) tuple instead of an exception.
 */
using System;
using System.Xml.Linq;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Helpers;
using TalvoLio.Workflow;
using log4net;
using TalvoLio.Data.Enums;
using TalvoLio.Service.Charging;
using TalvoLio.Data.Ping;

namespace TalvoLio.Workflow.Default
{
    /// <summary>
    /// Its members are virtual or protected, so a derived workflow machine can replace how the SMS
    /// record is built or the whole send flow.
    /// </summary>
    public class MachineBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(MachineBase));

        public virtual Tuple<ChargingResponse, ISms> SaveSmsInDbAndSendMT(IWorkflowSetting portal, ChargingAction chargingAction, string message, string msisdn, decimal amount, XElement extraValuesXElem,
            int? transactionId, string smsType, string chargingServiceID, bool deliverMessageToUser = true, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded)
        {
            log.DebugFormat("SaveSmsInDbAndSendMT: portalId [{0}] msisdn [{1}] message [{2}] amount [{3}] smsType [{4}] extraValue [{5}]", portal.ID, msisdn, message, amount, smsType, extraValuesXElem);
            // Starts as null so that if CreateSms itself throws, the failure tuple carries a null
            // SMS. If only sms.Log() throws, the tuple carries the built but unsaved record.
            ISms sms = null;

            //Save the sms request
            try
            {
                // A failed save is logged and the message is not sent.
                sms = CreateSms(portal, message, msisdn, extraValuesXElem, transactionId, smsType);
                log.DebugFormat("SMS created [ PortalId:{0}, TransactionId:{1}, Msisdn:{2}, ShortCode:{3}, DateTime:{4}, MessageText:{5}, MessageType:{6}, ExtraValues:{7}, IsDelivered:{8} ]",
                    sms.PortalID, sms.TransactionID, sms.Msisdn, sms.ShortCode, sms.DateTime, sms.MessageText, sms.MessageType, sms.ExtraValues, sms.IsDelivered);
                sms.Log();
                log.Debug("SMS saved in db");
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Exception in SaveSmsInDbAndSendMT: [{0}] Inner Exception: [{1}]", ex.Message, ex.InnerException != null ? ex.InnerException.Message : null);
                // The ID stays "Not set", so a caller that checks only the response ID sees
                // neither a success code nor a known failure code.
                return new Tuple<ChargingResponse, ISms>(new ChargingResponse { ID = "Not set", Description = "Sms Save Exception Thrown" }, sms);
            }

            // Pre-set so that if SendMT throws, the catch can still set a Description. The ID "Not
            // set" then matches no case in SetDeliveredAndLogResult and is logged at error level
            // by the default branch.
            ChargingResponse response = new ChargingResponse { ID = "Not set" };
            var chargeService = new ChargeService(portal, hardCodedChargingCode);

            //Send sms through charging module
            try
            {
                response = chargeService.SendMT(portal, sms, amount, chargingAction, chargingServiceID);
            }
            catch (Exception ex)
            {
                response.Description = "Charging Exception Thrown";
                log.Error("Charging Exception", ex);
            }

            // The record is passed by ref, but the method only changes its properties and never
            // replaces the reference.
            SetDeliveredAndLogResult(response, portal, msisdn, deliverMessageToUser, ref sms);

            return new Tuple<ChargingResponse, ISms>(response, sms);
        }

        /// <summary>
        /// Builds the record in memory only, stamped with local time and IsDelivered false. The
        /// extra values are stored as the XML element's string form, or null when no element is
        /// given.
        /// </summary>
        protected virtual ISms CreateSms(IWorkflowSetting portal, string message, string msisdn, XElement extraValuesXElem, int? transactionId, string smsType)
        {
            var sms = new Sm
            {
                Msisdn = msisdn,
                TransactionID = transactionId,
                PortalID = portal.ID,
                ShortCode = portal.ShortCode,
                DateTime = DateTime.Now,
                MessageText = message,
                MessageType = smsType,
                IsDelivered = false,
                ExtraValues = extraValuesXElem != null ? extraValuesXElem.ToString() : null
            };
            return sms;
        }

        /// <summary>
        /// Codes "0" and "100024" count as delivered, but IsDelivered is set and persisted with
        /// Update only when deliverMessageToUser is true. Otherwise a successful send leaves the
        /// stored flag false. Four codes log "not delivered", and "100012" logs that a delivery
        /// notification is awaited. Any other ID, including "Not set" after a charging exception,
        /// is logged as an error. Only the delivered branch changes the SMS.
        /// </summary>
        protected void SetDeliveredAndLogResult(ChargingResponse response, IWorkflowSetting portal, string msisdn, bool deliverMessageToUser, ref ISms sms)
        {
            switch (response.ID)
            {
                case "0":
                case "100024":
                    log.InfoFormat("Sms Delivered: {0} - {1}. Portal: {2} Msisdn: {3} MT Message ID: {4}", response.ID, response.Description, portal.Title, msisdn, sms.ID);
                    if (deliverMessageToUser)
                    {
                        sms.IsDelivered = true;
                        sms.Update();
                    }
                    break;
                case "100000":
                case "100005":
                case "100021":
                case "100020":
                    log.InfoFormat("Sms not delivered: {0} - {1} Portal: {2} Msisdn: {3} MT Message ID: {4}", response.ID, response.Description, portal.Title, msisdn, sms.ID);
                    break;
                case "100012":
                    log.InfoFormat("Request sent, need to wait for Delivery Notification: {0} Portal: {1} Msisdn: {2} MT Message ID: {3}", response.ID, portal.Title, msisdn, sms.ID);
                    break;
                default:
                    log.ErrorFormat("Sms not delivered: other reason: {0} - {1} Portal: {2} Msisdn: {3} MT Message ID: {4}", response.ID, response.Description, portal.Title, msisdn, sms.ID);
                    break;
            }
        }
    }
}
