/*
 * Handles a telco unsubscribe notification. The event, service id and list id are checked against
 * fixed expected values. Only when all three match is the number unsubscribed from portal 399, at
 * the current time, as deleted by the telco.
 */
using System;
using TalvoLio.Data.Enums;
using TalvoLio.Workflow.Default;
using log4net;

// ReSharper disable once CheckNamespace
namespace TalvoLio.Workflow.Rennobex
{
    using TalvoLio.Data.Enums;
    using TalvoLio.Workflow.Default;
    using log4net;
    using System;
    using System.Web;

    public static class Unsubscribe
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Unsubscribe));
        public static void UnsubscribeUser(string @event, string msisdn, string listId, string date, string serviceID)
        {
           // Failed checks are logged inside CheckFields and end the call with nothing reported
           // back to the caller.
           if (!CheckFields(@event, msisdn, listId, date, serviceID))
            {
                return;
            }
            Default.SubscribePortal.UnSubscribe(399, msisdn, DateTime.Now, SubscriptionDeletedMethod.DeletedByTelco, HardCodedChargingCode.None);
        }

        private static bool CheckFields(string @event, string msisdn, string listId, string date, string serviceID)
        {
            // The event comparison ignores case, but serviceID "130" and listId "9343" must match
            // exactly.
            if (@event.ToLower() != "unsubscribe")
            {
                log.ErrorFormat("Rennobex Unsubscribe event field is not as expected [{0}]", @event);
                return false;
            }
            if (serviceID != "130") 
            {
                log.ErrorFormat("Rennobex Unsubscribe. ServiceID incorrect [{0}] should be [{1}]", serviceID, "130");
                return false;
            }
            if (listId != "9343")
            {
                log.ErrorFormat("Rennobex Unsubscribe. listId incorrect [{0}] should be [{1}]", listId, "9343");
                return false;
            }
            return true;
        }
    }
}
