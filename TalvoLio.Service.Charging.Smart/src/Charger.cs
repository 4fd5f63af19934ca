/*
 * Switches a subscription on or off for an msisdn through a SOAP authentication client. Both
 * public methods first load portal 335 through DataAccess. If its IsWapChargingCallDesactivated
 * flag is set, they return a success-shaped result without calling the service. Otherwise they
 * create a new client for the call, invoke the operation, and map the response code to a bool or a
 * string. Exceptions are logged and turned into a failure result. Apart from the logger, no state
 * is shared between calls.
 */
using System;

using log4net;

using TalvoLio.Data;
using TalvoLio.Data.Models;

namespace TalvoLio.Service.Charging.Smart
{
    public static class Charger
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Charger));

        /// <summary>
        /// Returns true when the portal flag skips the call or when the service answers "0000". Any
        /// other code or any exception inside the try returns false, so a caller cannot tell a
        /// skipped call from a real success.
        /// </summary>
        public static bool TurnOnSubscription(string msisdn)
        {
            log.InfoFormat("TurnOnSubscription for msisdn [{0}] start", msisdn);
            // This lookup runs before the try, so an exception from GetPortal reaches the caller
            // instead of becoming false.
            var portal = DataAccess.GetPortal(335);
            if (portal.IsWapChargingCallDesactivated) 
            {
                return true;
            }
            try
            {
                SmartAuthenticationService.AuthenticationWebServiceSoapClient service =
                    new SmartAuthenticationService.AuthenticationWebServiceSoapClient();

                SmartAuthenticationService.AwsResponse awsResponse = service.TurnOnSubscription(msisdn);

                // Only "0000" counts as success here. For example, a "9810" response returns
                // false, although TurnOffSubscription accepts that code.
                if (awsResponse.ResponseCode != "0000")
                {
                    log.Error(string.Format("Subscribe User Error: Invalid AWS Response\r\n" +
                                             "                                             Code: {0}\r\n" +
                                             "                                             Description: {1}\r\n" +
                                             "                                             TxnCode: {2}\r\n" +
                                             "                                             VaeRRN: {3}\r\n" +
                                             "                                             SvcID: {4}\r\n" +
                                             "                                             Msisdn: {5}",
                                awsResponse.ResponseCode,
                                awsResponse.ResponseCodeDescription,
                                awsResponse.TxnCode,
                                awsResponse.VaeRRN,
                                awsResponse.SvcID, msisdn));

                    return false;
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Subscribe User Error AWS Exception Msisdn: {0}", msisdn);
                log.Error(string.Format("Subscribe User Error AWS Exception Msisdn: {0}", msisdn), ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the response's VaeRRN on success, the fixed string "123456" when the portal flag
        /// skips the call, and null for any other code or any exception.
        /// </summary>
        public static string TurnOffSubscription(string msisdn, byte subscriptionType)
        {
            try
            {
                log.DebugFormat("TurnOffSubscription[{0}] subscriptionType [{1}]", msisdn, subscriptionType);
                // Unlike TurnOnSubscription, the portal lookup sits inside the try, so a failure
                // here is logged and yields null.
                var portal = DataAccess.GetPortal(335);
                if (portal.IsWapChargingCallDesactivated)
                {
                    return "123456";
                }
                SmartAuthenticationService.AuthenticationWebServiceSoapClient service = 
                    new SmartAuthenticationService.AuthenticationWebServiceSoapClient();

                SmartAuthenticationService.AwsResponse awsResponse = service.TurnOffSubscriptionWithSubType(msisdn, subscriptionType);

                // Every response is logged at Info level before its code is checked; rejected
                // responses are logged a second time at Error level.
                log.Info(GetLogString(msisdn, awsResponse));

                // Both codes are treated as success and return the VaeRRN unchanged.
                if (awsResponse.ResponseCode == "0000" || awsResponse.ResponseCode == "9810")
                {
                    return awsResponse.VaeRRN;
                }
                else
                {
                    log.Error(GetLogString(msisdn, awsResponse));

                    return null;
                }
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Subscribe User Error AWS Exception Msisdn: {0}", msisdn), ex);
                return null;
            }
        }

        /// <summary>
        /// Formats the response's code, description, TxnCode, VaeRRN and SvcID plus the msisdn as
        /// one multi-line message. The same text is used for both the Info and the Error entries.
        /// </summary>
        private static string GetLogString(string msisdn, SmartAuthenticationService.AwsResponse awsResponse)
        {
            return string.Format("Subscribe User Error: Invalid AWS Response\r\n" +
                                            "                                Code: {0}\r\n" +
                                            "                                Description: {1}\r\n" +
                                            "                                TxnCode: {2}\r\n" +
                                            "                                VaeRRN: {3}\r\n" +
                                            "                                SvcID: {4}\r\n" +
                                            "                                Msisdn: {5}",
                        awsResponse.ResponseCode,
                        awsResponse.ResponseCodeDescription,
                        awsResponse.TxnCode,
                        awsResponse.VaeRRN,
                        awsResponse.SvcID, msisdn);
        }
    }
}
