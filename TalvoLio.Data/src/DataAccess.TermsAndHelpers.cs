/*
 * Static helpers on the DataAccess partial class: they check whether a subscriber accepted the
 * terms on a portal, list the distinct msisdns tracked on portal 3 under a given remarks value,
 * decide from app settings whether an msisdn uses the new Smart charging, and read values from
 * subscription records. Each database helper opens its own PingEntities context and disposes it
 * before returning, so no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TalvoLio.Data.Ping;
using log4net;
using System.Data.SqlClient;
using System.Configuration;
using TalvoLio.Data.Enums;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using TalvoLio.Data.Models;
using System.Data.Objects;
using TalvoLio.Helpers;
using TalvoLio.Core;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.Common;
using System.Data.Entity;
using System.Xml.Schema;
namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        public static bool IsTermsAccepted(int portalId, string msisdn)
        {
            // Only subscriber can accept the terms. Guest can't
            if (string.IsNullOrEmpty(msisdn) || msisdn == "Guest")
            {
                return false;
            }

            using (var context = new PingEntities())
            {
                // A single matching tracking row is enough, so duplicate accept-terms rows change
                // nothing.
                var result = context.ActionTrackings.FirstOrDefault(t => t.PortalId == portalId && t.Msisdn == msisdn && t.ActionTrackingTypeId == (int)ActionTrackingType.AcceptTerms);

                return result != null;
            }
        }

        #region Airpush
        public static List<string> GetMsisdn(string source)
        {
            using (var context = new PingEntities())
            {
                // Grouping by Msisdn returns each number once, however many tracking rows it has.
                var query = from tracking in context.ActionTrackings
                                              where (tracking.PortalId == 3 && tracking.Remarks == source)
                                              group tracking by tracking.Msisdn into g
                                              select new
                                              {
                                                  Msisdn = g.Key
                                              };
                // ToList runs the query here, while the context is still open, because the context
                // is disposed right after the return.
                return query.Select(tracking => tracking.Msisdn).ToList();
            }
        }        
        #endregion

        public static bool UseSmartNewCharging(string msisdn)
        {
            // A missing setting gives false here, while text other than true or false throws.
            bool checkNewMsisdn = Convert.ToBoolean(ConfigurationManager.AppSettings["Smart_UseNewChargingForAllMsisdn"]);
            if (checkNewMsisdn)
                return true;

            //One time Smart New Charging for particular msisdn.
            string newMsisdn = ConfigurationManager.AppSettings["Smart_MsisdnUseNewCharging"];
            if (string.IsNullOrEmpty(newMsisdn))
                return false;

            // This is a plain substring test, so with the setting "0911,0922" the msisdn "0922"
            // matches and so does "91".
            return newMsisdn.Contains(msisdn);
        }

        #region OPTIMISE

        private static SubscriptionTypePrice ConvertFromSubscriptionTypePrice(byte subscriptionTypeId, Price price)
        {
            return new SubscriptionTypePrice()
            {
                SubscriptionType = (SubscriptionType)Enum.Parse(typeof(SubscriptionType), subscriptionTypeId.ToString()),
                Price = price
            };
        }

        private static int LastSubscriptionPeriod(SubscriptionDeleted sd)
        {
            // Days counts whole days only, so a span of 1 day and 23 hours gives 1.
            return (sd.DeleteDate - sd.SubscriptionCreateDate).Days;
        }

        private static int CreditsBeforeDelete(SubscriptionDeleted sd)
        {
            return sd.CreditsBeforeDelete;
        }

        #endregion

        #region INFOMERCIAL
        private static int CalculateSubscriptionPeriodInDays(Subscription s)
        {
            // Measured from local DateTime.Now and truncated to whole days.
            return (System.DateTime.Now - s.CreateDate).Days;
        }

        private static int GetNumberOfCreditsLeft(Subscription s)
        {
            return s.Credits;
        }
        #endregion

        /// <summary>
        /// Shape shared by log rows: an id, a level string and a date.
        /// </summary>
        public interface ILogTable
        {
            int Id { get; set; }
            string Level { get; set; }
            DateTime Date { get; set; }
        }
    }
}
