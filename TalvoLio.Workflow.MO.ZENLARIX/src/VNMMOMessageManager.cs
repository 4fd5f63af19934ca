/*
 * Handles one MO message. The credentials are first checked against app settings. On success the
 * configured portal is loaded, the message is logged as received, and its body is matched against
 * the portal's commands. A ChargingResponse comes back with ID "-1" for rejected credentials,
 * "204" for an unmatched body, or whatever the matched Service.Sms.MO call returns.
 */
namespace TalvoLio.Workflow.MO.ZENLARIX
{
    using System.Configuration;
    using System;
    using Data;
    using Data.Enums;
    using Data.Models;
    using Service.Sms;
    using TalvoLio.Service.Sms.Viettel;
    using TalvoLio.Workflow.MO.Norrodor;

    using TalvoLio.Workflow;


    public class VNMMOMessageManager : MOMessageManagerBase
    {
        public static ChargingResponse HandelMO(string src, string dest, string msgbody, string user,string password)
        {
            // Check user name and password of message
            var chargingResponse = CheckZENLARIX_UsernameAndPassword(user, password);

            // Return the failed response when username and password are incorrect
            if (chargingResponse.ID != "0")
            { 
                // Returning here skips all configuration and data access, so a rejected request
                // never loads the portal or logs a received SMS.
                return chargingResponse;
            }

            // Get portal from the configured portal id
            var PortalID =int.Parse(ConfigurationManager.AppSettings["PortalID"]);
            // PortalID comes from int.Parse just above, so a missing or non-numeric setting throws
            // before this lookup.
            var portal = DataAccess.GetPortal(PortalID);
            var wf = TalvoLio.Workflow.WorkflowFactory.Create(portal);
            // Only the short code and body come from the request; the command code is empty and
            // the sequence is fixed at "0".
            var motry = new MOParameters
            {
                ShortCode = dest,
                MsgBody = msgbody,
                CmdCode = "",
                MoSeq = "0"
            };

            // Log ReceivedSMS.
            LogReceivedSMS(portal, src, motry);
            
            // Local time, taken after the received-SMS log and passed as the MO date to whichever
            // subscription call runs.
            var MODate = DateTime.Now;
            

            return ExecuteAction(wf, portal, src, dest,msgbody,MODate);
        }

        /// <summary>
        /// Check ZENLARIX_UsernameAndPassword.
        /// </summary>
        private static ChargingResponse CheckZENLARIX_UsernameAndPassword(string user, string password)
        {
            var uname = ConfigurationManager.AppSettings["ZENLARIXUserName"];
            var upwd = ConfigurationManager.AppSettings["ZENLARIXPassword"];

            // The user name is compared ignoring case and the password exactly, so "Admin" matches
            // a configured "admin" but "Secret" does not match "secret".
            if (user.Equals(uname, StringComparison.OrdinalIgnoreCase) &&
                password.Equals(upwd, StringComparison.Ordinal))
            {
                return new ChargingResponse()
                {
                    ID = "0",
                    Description = "User name and password are corrected",

                    HttpStatusCode = System.Net.HttpStatusCode.OK

                };
            }

            return new ChargingResponse()
            {
                ID = "-1",
                Description = "Wrong user name or password",

                HttpStatusCode = System.Net.HttpStatusCode.BadRequest
            }; 
        }

        /// <summary>
        /// Excute action.
        /// </summary>
        private static ChargingResponse ExecuteAction(IWorkflow workflow, PortalExtended portal, string msisdn,string dest,string msgbody, DateTime MOdate)
        {
            var smsMgr = SmsMessageManagerFactory.Create(portal);

            // Stop command
            if (String.Compare(msgbody, portal.StopCommand, true) == 0)
            {
                return Service.Sms.MO.PreStop(portal.ID, msisdn, 0, MOdate);
            }

            // ForceStop command
            if (String.Compare(msgbody, portal.ForceStopCommand, true) == 0)
            {
                return Service.Sms.MO.Stop(portal.ID, msisdn, 0, MOdate);
            }

            // Subscribe commands
            if (String.Compare(msgbody, portal.SubscribeCommand, true) == 0)
            {
                return Service.Sms.MO.On(portal.ID, msisdn, 0, MOdate, TalvoLio.Service.Sms.MO.ChargedStatus.Waiting, SubscriptionType.MobileSubscription);
            }

            // An unmatched body is not treated as an error: it returns ID "204" with HTTP 202
            // Accepted.
            return new ChargingResponse()
            {
                ID = "204",
                Description = "No command corresponds",

                HttpStatusCode = System.Net.HttpStatusCode.Accepted
            };
        }
    }
}
