/*
 * Data-access helpers read and update visit, recall-log, registration, subscription and
 * session-token records through a PingEntities context. Each public method opens its own context,
 * runs one query or update, and disposes the context before returning, so no context or state is
 * shared between calls. Daily counts use a window from midnight of the given date to midnight of
 * the next day. The methods that create, read or mark a registration all look a user up by MSISDN.
 * Session tokens are built by GenerateLoginToken and then stored by CreateToken.
 */
using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using TalvoLio.Core;
using TalvoLio.Data;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers.Cryptography;
using System.Data.SqlClient;
using System.Data;
using TalvoLio.Data.Enums;
using TransactionType = TalvoLio.Data.Enums.TransactionType;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using ActionTrackingType = TalvoLio.Data.Enums.ActionTrackingType;
using System.Configuration;

namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        public static int GetRecallView(int portalId, DateTime dateToLog)
        {
            int count = 0;
            // Only these portal IDs are queried; any other portal returns 0 without opening a
            // context.
            if (portalId == 19 || portalId == 390 || portalId == 388 || portalId == 393)
            {
                using (var ctx = new PingEntities())
                {
                    // The window is inclusive at both ends, so for a dateToLog of 14:30 it covers
                    // 00:00 that day through 00:00 the next day. Every matching log row is
                    // counted, with no Distinct, and Contains matches "VIEW" anywhere in Action.
                    count = (ctx.ReCallLogs.Where(v => v.PortalId == portalId && v.ReCallTime >= dateToLog.Date && v.ReCallTime <= EntityFunctions.AddDays(dateToLog.Date, 1) && v.Action.Contains("VIEW"))
                            .Select(v => v.Msisdn)).Count();

                    return count;
                }
            }
            else
                return count;
        }

        public static int GetRecallJoin(int portalId, DateTime dateToLog)
        {
            int count = 0;
            if (portalId == 19 || portalId == 390 || portalId == 388 || portalId == 393)
            {
                using (var ctx = new PingEntities())
                {
                    // Same window and counting as GetRecallView, but matches "JOIN" anywhere in
                    // the Action text.
                    count = (ctx.ReCallLogs.Where(v => v.PortalId == portalId && v.ReCallTime >= dateToLog.Date && v.ReCallTime <= EntityFunctions.AddDays(dateToLog.Date, 1) && v.Action.Contains("JOIN"))
                        .Select(v => v.Msisdn)).Count();

                    return count;

                }
            }
            else
                return count;
        }

        public static int GetVisitNumber(int portalId, string trafficSource, DateTime dateToLog)
        {
            using (var ctx = new PingEntities())
            {
                // Counts distinct MSISDNs, not rows: three visits by one number on the same day
                // count as 1. trafficSource is matched as a substring of ExtraValues.
                return ctx.Visits.Where(v => v.PortalID == portalId && v.ExtraValues.Contains(trafficSource) && v.CreateDate >= dateToLog.Date && v.CreateDate <= EntityFunctions.AddDays(dateToLog.Date, 1))
                    .Select(v => v.Msisdn).Distinct().Count();
            }
        }

        public static int GetTotalVisitNumber(int portalId, string trafficSource, DateTime dateToLog)
        {
            using (var ctx = new PingEntities())
            {
                // Each group is one handset, user agent and ExtraValues value within one minute,
                // because style 126 cut to 16 characters gives yyyy-mm-ddThh:mi. The outer count
                // is the number of such groups. The window starts at 00:00:01 of the day and ends
                // at 00:00:01 of the next day.
                var query = string.Format(@"select count(t.a) from (SELECT [HandsetID] a 
                FROM [8ePing].[dbo].[Visit] 
                where portalid = {0} and CreateDate >= '{1}' and CreateDate <= '{2}' and CHARINDEX(@trafficSource, extravalues) > 0
                group by CONVERT(VARCHAR(16),[CreateDate],126) ,[HandsetID] ,[UserAgentID] ,[ExtraValues]) t", portalId, dateToLog.Date.ToString("yyyy-MM-dd 00:00:01.000"), dateToLog.Date.AddDays(1).ToString("yyyy-MM-dd 00:00:01.000"));
                // A null trafficSource is sent as an empty string so that the parameter always
                // carries a value.
                var queryResult = ctx.ExecuteStoreQuery<int?>(query, new SqlParameter("@trafficSource", (object)trafficSource ?? string.Empty)).ToList();
                var firstResult = queryResult.FirstOrDefault();
                if (firstResult.HasValue)
                {
                    return queryResult.Any() ? firstResult.Value : -1;
                }
                // A null count from the query ends up here as 0.
                return 0;
            }
        }

        public static int GetVisitNumber(int portalId, int durationInHours, DateTime checkedTime)
        {
            using (var ctx = new PingEntities())
            {
                // For example, a durationInHours of 24 and a checkedTime of 12:00 give a window
                // from 12:00 the previous day to 12:00 on checkedTime's day, both ends inclusive.
                var startSelectionDate = checkedTime.AddHours(-durationInHours);
                var visits = ctx.Visits.Where(v => v.PortalID == portalId && v.CreateDate >= startSelectionDate && v.CreateDate <= checkedTime)
                    .Select(v => v.Msisdn).Distinct().Count();

                return visits;
            }
        }

        /// <summary>
        /// <para>Determine if there is a recent visit. </para>
        /// </summary>
        public static bool GetRecentVisit(int portalId, long durationInSeconds = 2)
        {
            using (var ctx = new PingEntities())
            {
                // The latest visit is chosen by highest ID, not by the latest CreateDate.
                var lastvisit =
                    ctx.Visits.Where(
                        v => v.PortalID == portalId).OrderByDescending(
                        v => v.ID).Select(v => v.CreateDate).FirstOrDefault();
                // With the default of 2 seconds, the result is true only if that visit was created
                // within the last 2 seconds. A portal with no visits yields false.
                return (lastvisit > DateTime.Now.AddSeconds(-durationInSeconds));
            }
        }

        public static void UpdateVisitMsisdn(int portalId, int handsetId, string msisdn)
        {
            using (var ctx = new PingEntities())
            {
                // Only the newest visit for this handset that is still marked "Guest" is replaced;
                // older guest visits keep the placeholder.
                var visit = ctx.Visits.Where(v => v.PortalID == portalId && v.HandsetID == handsetId &&
                    v.Msisdn == "Guest").OrderByDescending(v => v.CreateDate).FirstOrDefault();

                if (visit != null)
                {
                    visit.Msisdn = msisdn;
                }

                // SaveChanges runs even when no visit matched, and then it has nothing to write.
                ctx.SaveChanges();
            }
        }

        public static void GenerateSubscriptions(int portalId, int NumberOfObjects)
        {
            using (var ctx = new PingEntities())
            {
                for (int i = 0; i < NumberOfObjects; i++)
                {
                    // Each generated row has the MSISDN "Test" plus its index, was created 8 days
                    // ago and expired yesterday, so every row is already in the Expired state.
                    Subscription subscription = new Subscription
                    {
                        PortalID = portalId,
                        Msisdn = "Test" + i,
                        Credits = 0,
                        CreateDate = DateTime.Today.AddDays(-8),
                        LastUpdate = DateTime.Today.AddDays(-8),
                        ExpiryDate = DateTime.Today.AddDays(-1),
                        SubspType = (int)SubscriptionType.Weekly,
                        MethodType = (int)SubscriptionMethod.Otp,
                        Status = (int)SubscriptionStatus.Expired
                    };

                    ctx.AddToSubscriptions(subscription);
                    // Saving inside the loop writes one insert per iteration rather than a single
                    // batch at the end.
                    ctx.SaveChanges();
                }
            }
        }

        static bool IsHappyHourNow()
        {
            return true;
        }

        /// <summary>
        /// Maps a subscription type to its period in days. For example, Monthly gives 30, and
        /// DailyMicroCharge gives 1 unless the status is FirstWeekFree, in which case it uses the
        /// free-trial length. Unlisted types throw.
        /// </summary>
        static int GetNbDaySubscription(SubscriptionStatus subscriptionStatus, SubscriptionType subscriptionType)
        {
            switch (subscriptionType)
            {
                case SubscriptionType.DailyMicroCharge:
                    if (subscriptionStatus == SubscriptionStatus.FirstWeekFree)
                        return GetFreeTrialPeriod();
                    else
                        return 1;
                case SubscriptionType.Weekly:
                case SubscriptionType.UnlimitedDownload:
                    return 7;
                case SubscriptionType.Monthly:
                    return 30;
                case SubscriptionType.XL:
                    return 2;
                case SubscriptionType.TwiceWeekly:
                case SubscriptionType.Indosat:
                case SubscriptionType.Telkomsel:
                    return 3;
                default:
                    throw new NotImplementedException(string.Format("GetNbDay not defined for this subscriptionType {0}", subscriptionType));
            }
        }

        static int GetFreeTrialPeriod()
        {
            int portalId;
            // If the PortalId setting is missing or not numeric, TryParse leaves portalId at 0,
            // which gives the 3-day period.
            int.TryParse(ConfigurationManager.AppSettings["PortalId"], out portalId);

            var freeTrialPeriedod = portalId == 335 ? 1 : 3;
            return freeTrialPeriedod;
        }

        public static TransactionType GetTransactionType(int transactionId)
        {
            using (var ctx = new PingEntities())
            {
                var byteType =
                  ctx.Transactions.Where(t => t.ID == transactionId)
                    .Select(t => t.Type);

                // SingleOrDefault throws if more than one transaction has this ID. The stored Type
                // value is cast straight to the TransactionType enum.
                return (TransactionType)byteType.SingleOrDefault();
            }
        }

        /// <summary>
        /// Return true if there is no existing registration for this MSISDN in database
        /// </summary>
        public static bool SaveRegistrationInfo(String msisdn, Int32 portalId)
        {
            using (var ctx = new PingEntities())
            {
                // The duplicate check matches the MSISDN on any portal, so a number already
                // registered on one portal is refused on all others.
                if (ctx.UserRegistrations.Any(u => u.Msisdn.Equals(msisdn)))
                {
                    return false;
                }

                // New registrations start with no UserID and an incomplete profile.
                // SetUserRegistered and SetRegistrationComplete fill these in later.
                UserRegistration ur = new UserRegistration()
                {
                    Msisdn = msisdn,
                    PortalID = portalId,
                    CreateDate = DateTime.Now,
                    LastUpdate = DateTime.Now,
                    UserID = null,
                    ProfileCompleted = false
                };
                ctx.UserRegistrations.AddObject(ur);
                ctx.SaveChanges();
                return true;
            }
        }

        public static UserRegistration GetRegistrationInfo(String msisdn)
        {
            using (var ctx = new PingEntities())
            {
                // SingleOrDefault throws if more than one registration exists for the MSISDN.
                // SaveRegistrationInfo's per-MSISDN check keeps it to one.
                var userRegistration = ctx.UserRegistrations.SingleOrDefault(u => u.Msisdn.Equals(msisdn));
                return userRegistration;
            }
        }

        /// <summary>
        /// This gets all registrations for a given msisdn no matter from which server the subscribed
        /// This indicates that the user can watch contents on the server
        /// </summary>        
        public static String GetUserRegistrationId(String msisdn)
        {
            // "Guest" is the placeholder MSISDN for unidentified visitors, so it and blank input
            // return null without a query.
            if (String.IsNullOrWhiteSpace(msisdn) || msisdn.Equals("Guest"))
            {
                return null;
            }
            using (var ctx = new PingEntities())
            {
                var userId = ctx.UserRegistrations.Where(u => u.Msisdn.Equals(msisdn))
                        .Select(u => u.UserID);
                // Returns null both when no registration exists and when the registration has no
                // UserID yet.
                return userId.SingleOrDefault();
            }
        }

        public static bool SetUserRegistered(String msisdn, Int32 portalId, String userId)
        {
            using (var ctx = new PingEntities())
            {
                // Unlike the other registration lookups, this one also requires the portal to
                // match, so a registration made on another portal returns false.
                var userRegistration = ctx.UserRegistrations.SingleOrDefault(u => u.Msisdn.Equals(msisdn) && u.PortalID == portalId);
                if (userRegistration == null)
                {
                    return false;
                }
                userRegistration.UserID = userId;
                userRegistration.LastUpdate = DateTime.Now;
                ctx.SaveChanges();
                return true;
            }
        }

        /// <summary>
        /// This will mark the user profile as complete. No completeness is dependent on whether user is able to watch contents.
        /// The function is rather serviced for identification purpose only
        /// </summary>        
        public static bool SetRegistrationComplete(String msisdn)
        {
            using (var ctx = new PingEntities())
            {
                var userRegistration = ctx.UserRegistrations.SingleOrDefault(u => u.Msisdn.Equals(msisdn));
                if (userRegistration == null)
                {
                    return false;
                }
                userRegistration.ProfileCompleted = true;
                userRegistration.LastUpdate = DateTime.Now;
                ctx.SaveChanges();
                return true;
            }
        }

        public static List<Subscription> GetAllSubscriptions(Int32 portalId)
        {
            using (var ctx = new PingEntities())
            {
                // ToList runs the query while the context is still open, so the returned list is
                // already loaded.
                var subscriptions = ctx.Subscriptions.Where(s => s.PortalID == portalId).ToList();
                return subscriptions;
            }
        }

        public static string CreateToken(string msisdn, int portalId, DateTime expiryDate)
        {
            using (var ctx = new PingEntities())
            {
                // GenerateLoginToken opens its own context to check uniqueness, separate from the
                // context used here to insert.
                var newToken = new SessionToken
                {
                    PortalID = portalId,
                    Msisdn = msisdn,
                    Token = GenerateLoginToken(),
                    CreateDate = DateTime.Now,
                    ExpiryDate = expiryDate
                };

                ctx.SessionTokens.AddObject(newToken);
                ctx.SaveChanges();
                // The token is returned only after SaveChanges, so the caller receives a value
                // that is already stored.
                return newToken.Token;
            }
        }

        public static void DeleteToken(string token)
        {
            using (var ctx = new PingEntities())
            {
                var existingToken = ctx.SessionTokens.SingleOrDefault(t => t.Token == token);
            }
        }

        public static string GetMsisdnFromToken(string token)
        {
            if (string.IsNullOrEmpty(token))
                return null;
            using (var ctx = new PingEntities())
            {
                var existingToken = ctx.SessionTokens.SingleOrDefault(t => t.Token == token);
                // Returns null for an unknown token as well as for empty input. ExpiryDate is not
                // checked here.
                return existingToken == null ? null : existingToken.Msisdn;
            }
        }

        public static string GenerateLoginToken()
        {
            using (var ctx = new PingEntities())
            {
                SessionToken loginToken;
                string token;
                do
                {
                    // Draws 32 characters from a 36-symbol lowercase alphanumeric set and repeats
                    // until no stored session token has the same value.
                    token = RandomGenerator.Generate(32, "abcdefghijklmnopqrstuvwxyz1234567890");
                    loginToken = ctx.SessionTokens.SingleOrDefault(l => l.Token == token);
                } while (loginToken != null);

                return token;
            }
        }

        public static bool SetTermsAccepted(int portalId, string msisdn)
        {
            // Empty and "Guest" MSISDNs are refused before anything is recorded.
            if (string.IsNullOrEmpty(msisdn) || msisdn == "Guest")
                return false;

            var actionTracking = new ActionTracking()
            {
                BackLink = string.Empty,
                RequestLink = string.Empty,
                Msisdn = msisdn,
                PortalId = portalId,
                Remarks = "User accepted Terms and Conditions"
            };

            // The acceptance is recorded as an ActionTracking entry of type AcceptTerms through
            // LogTracking. The method reports true as soon as that call returns.
            LogTracking(actionTracking, ActionTrackingType.AcceptTerms);
            return true;
        }
    }
}
