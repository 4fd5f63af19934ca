/*
 * Static data-access helpers that each open their own PingEntities context, do one query or write,
 * and dispose it before returning. They cover charging confirmations, temporary usernames, short
 * URLs per portal and subscriber, logs of repeated charging requests, visit logging, and daily
 * visit and request counts. No state is shared between calls, so every method can be called on its
 * own in any order. Most of the daily counts use a window from midnight of the given date to
 * midnight of the next day.
 */
using System;
using System.Linq;
using TalvoLio.Data.Ping;
using System.Data.Objects;
using TalvoLio.Helpers;
using log4net;
using System.Data.EntityClient;
using System.Web;
using System.Transactions;


namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        public static string GetCpRequestIdByPGM(int portalid, string gameid, string msisdn, string responsecode)
        {
            using (PingEntities context = new PingEntities())
            {
                // The game id and msisdn are matched as substrings, while the response code must
                // equal the trimmed stored value exactly; rows with a null response code are
                // excluded before Trim is called.
                var userConfirms  = context.UserConfirmChargings.Where(u => u.PortalId == portalid
                    && u.GameId.Contains(gameid) && u.Msisdn.Contains(msisdn) && u.ResponseCode != null && u.ResponseCode.Trim()==responsecode);

                // Any and the later FirstOrDefault each run the filtered query against the store,
                // so finding a match costs two round trips.
                if (userConfirms.Any())
                {
                    // The highest Id is taken as the most recent confirmation, so with several
                    // matches the newest row's CpRequestId is returned; null means no row matched.
                    UserConfirmCharging uc = userConfirms.OrderByDescending(u=>u.Id).FirstOrDefault();
                    return uc.CpRequestId;
                }
                return null;
            }
        }

        public static void InsertUserTemp(string user)
        {
            using (PingEntities context = new PingEntities())
            {
                UserTemp u = new UserTemp();
                u.Username = user;

                // Inserts without checking for an existing row; callers can use IsUserTempExist
                // first if they need usernames to stay unique.
                context.AddToUserTemps(u);
                context.SaveChanges();
            }
        }

        public static bool IsUserTempExist(string user)
        {
            using (PingEntities context = new PingEntities())
            {
                // Only the first row with this exact username is checked, so duplicates still
                // count as existing.
                UserTemp ut = context.UserTemps.Where(x => x.Username == user).FirstOrDefault();
                if (ut == null)
                {
                    return false;
                }
                return true;
            }
        }
        public static UserTemp getUserTemp(string user)
        {
            UserTemp ut;
            using (PingEntities context = new PingEntities())
            {
                // The entity is read inside the context and returned after the context is
                // disposed; null means no such username.
                ut = context.UserTemps.Where(x => x.Username == user).FirstOrDefault();
            }
            return ut;
        }

        public static UserTemp getUserTemp(int id)
        {
            using (PingEntities context = new PingEntities())
            {
                // Returns null when no row has this ID.
                return context.UserTemps.Where(x => x.ID == id).FirstOrDefault();
            }
        }

        public static string GetShortUrlInDB(int portalId, string msisdn)
        {
            using (PingEntities context = new PingEntities())
            {
                var shortUrl = from u in context.UrlShorteneds where u.PortalID == portalId && u.Msisdn == msisdn select u.ShortUrl;
                // SingleOrDefault returns null when no row exists and throws if more than one row
                // shares this portal and msisdn.
                return shortUrl.SingleOrDefault();
            }
        }

        public static void SaveShortUrlInDB(int portalId, string msisdn, string shortUrl)
        {
            // A portal id of 0, or a blank msisdn or URL, is rejected before any database work.
            if (portalId == 0 || String.IsNullOrWhiteSpace(msisdn) || String.IsNullOrWhiteSpace(shortUrl))
            {
                throw new ApplicationException(string.Format("Incorrect parameters in SaveShortUrlInDB {0} {1} {2}", portalId, msisdn, shortUrl));
            }

            using (PingEntities context = new PingEntities())
            {
                // The lookup opens its own separate context, so the existence check and the later
                // update run in different contexts.
                if (String.IsNullOrWhiteSpace(GetShortUrlInDB(portalId, msisdn)))
                {
                    context.AddToUrlShorteneds(new UrlShortened() { PortalID = portalId, Msisdn = msisdn, ShortUrl = shortUrl, CreateDate = DateTime.Now });
                }
                else
                {
                    // The row is loaded again in this context so that changing ShortUrl and
                    // LastUpdate is tracked and saved by the SaveChanges below.
                    var shortUrlObj = context.UrlShorteneds.Where(u => u.PortalID == portalId && u.Msisdn == msisdn).SingleOrDefault();
                    shortUrlObj.ShortUrl = shortUrl;
                    shortUrlObj.LastUpdate = DateTime.Now;
                }

                context.SaveChanges();
            }
        }

        public static void LogVCGWDoubleCharging(int portalId, string msisdn, string charging, string username, string password, DateTime reqTime, string providerId, string serviceId, string cmd, string contents, int requestId, int resCode, bool chktimeout, int recallTimes)
        {
            using (PingEntities context = new PingEntities())
            {
                VCGWDoubleCharging doubleCharging = new VCGWDoubleCharging()
                {
                    PortalId = portalId,
                    MSISDN = msisdn,
                    Charging = charging,
                    Username = username,
                    Password = password,
                    ReqTime = reqTime,
                    ProviderID = providerId,
                    ServiceID = serviceId,
                    CMD = cmd,
                    Contents = contents,
                    RequestID = requestId,
                    ResCode = resCode,
                    CHKTIMEOUT = chktimeout,
                    RecallTimes = recallTimes,
                };

                context.AddToVCGWDoubleChargings(doubleCharging);
                context.SaveChanges();
            }
        }

        public static int UpdateVCGWDoubleCharging(int portalId, DateTime reqTime, int requestId, bool chktimeout)
        {
            using (PingEntities context = new PingEntities())
            {
                // Matches on portal and request id only; if several rows match, only the first one
                // returned is updated.
                VCGWDoubleCharging doubleCharging = context.VCGWDoubleChargings.FirstOrDefault(v => v.PortalId == portalId && v.RequestID == requestId);
                if (doubleCharging == null)
                {
                    return -1;
                }
                doubleCharging.ReqTime = reqTime;
                doubleCharging.CHKTIMEOUT = chktimeout;
                // Each call counts one more recall, so a row logged with RecallTimes 0 and updated
                // twice ends at 2.
                doubleCharging.RecallTimes = doubleCharging.RecallTimes + 1;
                context.SaveChanges();

                // Returns -1 both when no row matches and when the stored response code is null,
                // so callers cannot tell these two cases apart.
                return doubleCharging.ResCode ?? -1;
            }
        }

        public static void LogVisit(HttpRequest request, int portalId, string msisdn, int handsetId)
        {
            // Delegates with no remarks.
            LogVisit(HttpContext.Current.Request, portalId, msisdn, handsetId, null);
        }

        public static void LogVisit(HttpRequest request, int portalId, string msisdn, int handsetId, string remarks)
        {
            using (PingEntities context = new PingEntities())
            {
                DateTime createDate = DateTime.Now;

                int? userAgentId = null;
                // The user-agent lookup runs only when a non-blank user agent is present;
                // otherwise the visit is logged with a null user-agent id.
                if (!string.IsNullOrWhiteSpace(request.UserAgent))
                {
                    // The stored procedure fills this output parameter with the user-agent row id,
                    // and that id is then passed on to the visit row.
                    ObjectParameter objUserAgentId = new ObjectParameter("ID", typeof(int));
                    context.LogUserAgent(createDate, HttpContext.Current.Request.UserAgent, (short?)request.Browser.ScreenPixelsWidth, (short?)request.Browser.ScreenPixelsHeight, objUserAgentId);

                    userAgentId = objUserAgentId.Value as int?;
                }

                ObjectParameter objVisitId = new ObjectParameter("ID", typeof(int));
                // The visit's id also comes back through an output parameter, but nothing reads it
                // afterwards.
                context.LogVisit(createDate, request.Url.AbsolutePath, portalId, msisdn, handsetId, userAgentId, request.UserHostAddress, remarks, objVisitId);
            }
        }

        public static int GetVisitNumber(int portalId, DateTime dateToLog)
        {
            using (PingEntities context = new PingEntities())
            {
                // Counts distinct msisdns, not rows, so a subscriber visiting five times on the
                // date counts once; a visit stamped exactly at midnight of the next day is also
                // included by the inclusive upper bound.
                return context.Visits.Where(v => v.PortalID == portalId
                                                 && v.CreateDate >= dateToLog.Date
                                                 && v.CreateDate <= EntityFunctions.AddDays(dateToLog.Date, 1)).Select(v => v.Msisdn).Distinct().Count();
            }
        }

        public static int GetTotalVisitNumber(int portalId, DateTime dateToLog)
        {
            int result = 0;

            // Style 126 cut to 16 characters gives yyyy-MM-ddTHH:mm, so visits in the same minute
            // with the same handset, user agent and extra values form one group, and the groups
            // are counted; the window starts one second after midnight, so for 5 March a visit at
            // 00:00:00 belongs to 4 March's count.
            string sql = string.Format(@"select count(t.a) from (SELECT [HandsetID] a 
                FROM [8ePing].[dbo].[Visit] where portalid = {0} and CreateDate >= '{1}' and CreateDate <= '{2}'
                group by CONVERT(VARCHAR(16),[CreateDate],126) ,[HandsetID] ,[UserAgentID] ,[ExtraValues]) t", portalId, dateToLog.Date.ToString("yyyy-MM-dd 00:00:01.000"), dateToLog.Date.AddDays(1).ToString("yyyy-MM-dd 00:00:01.000"));

            using (PingEntities context = new PingEntities())
            {
                // A longer timeout lets the grouping over a day of visits finish before the
                // command is cancelled.
                context.CommandTimeout = 300;
                var connectVisitNumbers = context.ExecuteStoreQuery<int?>(sql).ToList();

                int? visitNumber = connectVisitNumbers.FirstOrDefault();
                // A null count leaves the result at 0.
                if (visitNumber != null)
                    result = connectVisitNumbers.Any() ? visitNumber.Value : -1;

                return result;
            }
        }

        public static int GetTotalRequestNumber(int portalId, DateTime dateToLog)
        {
            int result = 0;
            // Portals other than the five listed here return 0 without querying.
            if (portalId != 19 && portalId != 390 && portalId != 388 && portalId != 393 && portalId != 384)
                return result;

            using (PingEntities context = new PingEntities())
            {

                // Counts every REGISTER request row in the day window, so repeated requests from
                // one msisdn each count.
                result = context.UserConfirmChargings.Where(v => v.PortalId == portalId
                                                 && v.RequestTime >= dateToLog.Date
                                                 && v.RequestTime <= EntityFunctions.AddDays(dateToLog.Date, 1)
                                                 && v.Cmd.Contains("REGISTER")).Select(v => v.Msisdn).Count();


                return result;
            }
        }

        public static int GetTotalNotConfirmNumber(int portalId, DateTime dateToLog)
        {
            int result = 0;
            // The same portal filter without 384, so that portal returns 0 here even though
            // GetTotalRequestNumber counts it.
            if (portalId != 19 && portalId != 390 && portalId != 388 && portalId != 393)
                return result;

            using (PingEntities context = new PingEntities())
            {

                // A row counts only while its ConfirmTime is still null, so this count is a subset
                // of the REGISTER requests counted by GetTotalRequestNumber for the same day.
                result = context.UserConfirmChargings.Where(v => v.PortalId == portalId
                                                 && v.RequestTime >= dateToLog.Date
                                                 && v.RequestTime <= EntityFunctions.AddDays(dateToLog.Date, 1)
                                                 &&v.ConfirmTime == null
                                                 && v.Cmd.Contains("REGISTER")).Select(v => v.Msisdn).Count();


                return result;
            }
        }
    }
}
