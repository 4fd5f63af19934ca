/*
 * Static helpers over the PingEntities context cover several areas: handset brand and model lists,
 * operating-system checks, game-to-handset support maps, a saved handset choice per MSISDN,
 * user-agent detection, CDR history records and error counts from per-portal log tables. Most
 * public methods open their own context in a using block and fully run their query before it is
 * disposed. The overload of GetOperatingSystem that takes a PingEntities lets a caller reuse an
 * open context. Error counting goes through GetLogTable, which picks a table by portal ID, and
 * then the private GetErrorNumber extension, which filters and counts rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Transactions;
using System.Runtime.ConstrainedExecution;
using System.Web.Security;

using TalvoLio.Data.Ping;
using TalvoLio.Data.Models;
using TalvoLio.Data.Enums;
using log4net;

namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        #region GetHandset

        /// <summary>
        /// Returns every brand as a Models.HandsetBrand, sorted by name. The projection happens
        /// inside the query, so only ID and Name are read.
        /// </summary>
        public static List<Models.HandsetBrand> GetHandsetBrandList()
        {
            List<Models.HandsetBrand> items;
            using (var dc = new PingEntities())
            {
                var query = from h in dc.HandsetBrands
                            orderby h.Name
                            select new Models.HandsetBrand()
                            {
                                ID = h.ID,
                                Name = h.Name,
                            };

                // ToList runs the query while the context is still open. A deferred query returned
                // after disposal could not be enumerated.
                items = query.ToList();
            }
            return items;
        }

        /// <summary>
        /// Returns the models of one brand, with Name taken from the Model column and sorted by it.
        /// A brandId with no handsets gives an empty list.
        /// </summary>
        public static List<HandsetModel> GetHandsetModelList(int brandId)
        {
            using (var dc = new PingEntities())
            {
                var query = from h in dc.Handsets
                            where h.BrandID == brandId
                            orderby h.Model
                            select new HandsetModel()
                            {
                                ID = h.ID,
                                Name = h.Model
                            };
                
                return query.ToList();
            }
        }

        #endregion

        #region HandsetOperatingSystem

        public static HandsetOperatingSystem GetOperatingSystem(Handset handset)
        {
            using (var dc = new PingEntities())
            {
                return GetOperatingSystem(dc, handset);
            }
        }
        /// <summary>
        /// Returns null when handset is null or has no OperatingSystemID. SingleOrDefault throws if
        /// more than one OS row has that ID.
        /// </summary>
        public static HandsetOperatingSystem GetOperatingSystem(PingEntities dc, Handset handset)
        {
            if (handset == null)
                return null;
            if (!handset.OperatingSystemID.HasValue)
                return null;
            return dc.HandsetOperatingSystems.SingleOrDefault(s => s.ID == handset.OperatingSystemID.Value);
        }

        /// <summary>
        /// Returns false when no handset has this ID or the handset has no OS. Otherwise it defers
        /// to IsSmartPhone(os), which throws for an OS name not listed there.
        /// </summary>
        public static bool IsSmartPhone(int handsetId)
        {
            using (var dc = new PingEntities())
            {
                var handset = dc.Handsets.SingleOrDefault(h => h.ID == handsetId);
                if (handset == null)
                    return false;
                var os = DataAccess.GetOperatingSystem(dc, handset);
                return IsSmartPhone(os);
            }
        }

        public static bool IsAndroid(int handsetId)
        {
            using (var dc = new PingEntities())
            {
                var handset = dc.Handsets.SingleOrDefault(h=> h.ID == handsetId);
                
                if (handset == null)
                    return false;
                
                // Tests the raw OperatingSystemID against 1 rather than the OS name. A null
                // OperatingSystemID compares unequal, so the method returns false.
                return (handset.OperatingSystemID == 1);
            }
        }

        public static bool IsSmartPhone(HandsetOperatingSystem os)
        {
            if (os == null)
                return false;
            // The match is exact and case-sensitive, so "android" would not reach the Android
            // case.
            switch (os.Name)
            {
                case "Android":
                case "Apple":
                case "RIM":
                case "Windows Mobile":
                case "Bada":
                    return true;
                case "Symbian":
                case "Other":
                    return false;
                // Any name not listed throws NotSupportedException, so a new OS row needs a case
                // here before smartphone checks work for it.
                default:
                    throw new NotSupportedException(string.Format("Operating system [{0}] is not supported.", os.Name));
            }
        }

        #endregion

        #region Game
        /// <summary>
        /// Get Game - Handset Map
        /// </summary>
        public static HandsetGmeCtntMap GetGameHandsetMap(int contentId, int handsetId)
        {
            HandsetGmeCtntMap map = null;

            // -1 means no handset and returns null without a query. GetAnySupportedHandsetId uses
            // the same -1 when nothing is found.
            if (handsetId == -1)
                return map;

            // Database errors are logged and swallowed, so the caller gets null just as when no
            // map row exists.
            try
            {
                using (PingEntities dc = new PingEntities())
                {
                    map = dc.HandsetGmeCtntMaps.Where(h => h.ContentID == contentId && h.HandsetID == handsetId).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                log.Error("Can not get Game Handset", ex);
            }

            return map;
        }

        /// <summary>
        /// True only when a map row was found. Because errors come back as null, a failed query
        /// reads as not supported.
        /// </summary>
        public static bool isGameSupportHandset(int contentId, int handsetId)
        {
            HandsetGmeCtntMap map = GetGameHandsetMap(contentId, handsetId);

            return !(map == null);
        }

        /// <summary>
        /// Inserts or updates the row keyed on MSISDN. It must run during an HTTP request, because
        /// the stored user agent is read from HttpContext.Current.
        /// </summary>
        public static void SaveOrUpdateHandsetSelection(int handsetId, string userAgent, string msisdn, int portalId)
        {
            using (var dc = new PingEntities())
            {
                // SingleOrDefault throws if two rows share the MSISDN, so the table is expected to
                // hold at most one selection per number.
                var hs = dc.HandsetSelections.SingleOrDefault(s => s.Msisdn.Equals(msisdn));
                if (hs == null)
                {
                    hs = new HandsetSelection();
                    // CreateDate is set only when a new row is made, while UpdateDate and the
                    // other fields are rewritten on every call.
                    hs.CreateDate = DateTime.Now;
                    dc.HandsetSelections.AddObject(hs);
                }
                hs.PortalID = portalId;
                hs.Msisdn = msisdn;
                hs.HandsetID = handsetId;
                hs.UserAgent = HttpContext.Current.Request.UserAgent;
                hs.UpdateDate = DateTime.Now;

                dc.SaveChanges();
            }
        }

        public static int GetSelectedHandsetId(string msisdn)
        {
            using (var dc = new PingEntities())
            {
                var hs = from s in dc.HandsetSelections where s.Msisdn.Equals(msisdn) select s.HandsetID;
                // With no saved selection this returns the default int, 0, not -1.
                return hs.SingleOrDefault();
            }
        }

        public static string GetHandsetBrandAndModel(int handsetId)
        {
            using (var dc = new PingEntities())
            {
                var handset = dc.Handsets.SingleOrDefault(h => h.ID == handsetId);
                if(handset == null)
                    return null;
                // Joins brand name and model with one space and reads the brand before the context
                // is disposed. An unknown ID gives null.
                return handset.HandsetBrand.Name + " " + handset.Model;
            }
        }

        public static int GetAnySupportedHandsetId(int contentId)
        {
            using (var dc = new PingEntities())
            {
                // Picks the first map for the content whose GameFileName contains "apk" anywhere
                // in the name. With no OrderBy, which row comes first is left to the database.
                var handsetMap = dc.HandsetGmeCtntMaps.FirstOrDefault(h => h.ContentID == contentId && h.GameFileName.Contains("apk"));

                if (handsetMap == null)
                    return -1;
                
                return handsetMap.HandsetID;
            }
        }
        #endregion

        #region HandsetDetection
        public static int? GetHandsetIdFromUserAgent(string userAgent, HandsetDetectionSource source = HandsetDetectionSource.System)
        {
            using (var dc = new PingEntities())
            {
                // Calls the HandsetDetection_GetHandsetIdByUserAgent function with false as its
                // second argument. It yields null when no row comes back and throws if more than
                // one does.
                var id = dc.HandsetDetection_GetHandsetIdByUserAgent(userAgent, false).SingleOrDefault();
                return id;
            }
        }

        #endregion

        #region CDR

        public static CdrHistory GetLatestCdr()
        {
            using (var dc = new PingEntities())
            {
                // "Latest" means the highest Id, not a date. An empty table gives null.
                var cdr = dc.CdrHistories.OrderByDescending(c => c.Id).FirstOrDefault();
                return cdr;
            }
        }

        public static CdrHistory GetLatestCdrByMsisdn(string msisdn)
        {
            using (var dc = new PingEntities())
            {
                // The Where after OrderByDescending still forms one query: the newest record for
                // that MSISDN, or null.
                var cdr = dc.CdrHistories.OrderByDescending(c => c.Id).Where(c => c.Msisdn == msisdn).FirstOrDefault();
                return cdr;
            }
        }

        public static void InsertCDRHistory(CdrHistory cdr)
        {
            using (var dc = new PingEntities())
            {
                dc.CdrHistories.AddObject(cdr);
                dc.SaveChanges();
            }
        }

        /// <summary>
        /// This extension attaches a detached record and marks the whole entity Modified, so
        /// SaveChanges writes every column, not just the status.
        /// </summary>
        public static void UpdateStatusCDR(this CdrHistory cdr)
        {
            using (var dc = new PingEntities())
            {
                dc.CdrHistories.Attach(cdr);
                dc.ObjectStateManager.ChangeObjectState(cdr, EntityState.Modified);
                dc.SaveChanges();
            }
        }

        public static bool ExistCDRContent(string cdrContent)
        {
            using (var dc = new PingEntities())
            {
                // Exact equality on the full content. Count above zero means a duplicate exists.
                var count = dc.CdrHistories.Count(c => c.Content == cdrContent);

                if (count > 0)
                    return true;
                else
                    return false;
            }
        }

        public static bool ExistCDRFile(string file)
        {
            using (var dc = new PingEntities())
            {
                var count = dc.CdrHistories.Count(c => c.CdrFile == file);

                if (count > 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Returns unsynced records with ChargeType 3. Through the out parameter it also returns
        /// the subscriptions joined to those same records by MSISDN.
        /// </summary>
        public static List<CdrHistory> GetRenewalListFromCdrHistory(out List<Subscription> subscriptions)
        {
            using (var dc = new PingEntities())
            {
                var query = from c in dc.CdrHistories where c.ChargeType == 3 && c.SyncStatus == null select c;

                // The join yields one subscription per matching CDR row, so two unsynced CDRs for
                // one MSISDN list that subscription twice.
                var threeDaysConditions = from h in dc.CdrHistories
                                join sub in dc.Subscriptions on h.Msisdn equals sub.Msisdn
                                where h.SyncStatus == null && h.ChargeType == 3
                                select sub;

                subscriptions = threeDaysConditions.ToList();

                return query.ToList();
            }
        }


        #endregion

        #region Error
        public static int GetErrorNumber(int portalId, int durationInHours, DateTime checkedTime)
        {
            using (var dc = new PingEntities())
            {
                var logTable = GetLogTable(dc, portalId);
                return logTable.GetErrorNumber(durationInHours, checkedTime);
            }
        }

        /// <summary>
        /// Maps a portal ID to its own log table. 331 and 354 share the Lorrolia table, and 0 selects
        /// the common Logs table. An unmapped ID throws, so a new portal needs a case here before
        /// error counts work for it.
        /// </summary>
        private static IQueryable<ILogTable> GetLogTable(PingEntities dc, int portalId)
        {
            switch (portalId)
            {
                case 0:
                    return dc.Logs;
                case 330:
                    return dc.Log_Telderia;
                case 331:
                case 354:
                    return dc.Log_Lorrolia;
                case 335:
                    return dc.Log_Smart;
                case 375:
                    return dc.Log_Eltera;
                case 19:
                    return dc.Log_Viettel;
                case 387:
                    return dc.Log_Telkomsel;
                case 390:
                    return dc.Log_Mobi;
                case 388:
                    return dc.Log_Cydevo;
                case 393:
                    return dc.Log_Fendalio;
                case 384:
                    return dc.Log_ZENLARIX;
                case 395:
                    return dc.Log_GalviTo;
                case 399:
                    return dc.Log_GH_Rennobex;
                default:
                    throw new NotImplementedException(string.Format("GetLogTable not defined for this portalId {0}", portalId));
            }
        }
        /// <summary>
        /// Keeps ERROR rows dated at or before checkedTime, then applies a time window. For
        /// example, durationInHours 24 with checkedTime 12:00 counts errors from 12:00 the day
        /// before. EntityFunctions.AddHours lets that date arithmetic run in SQL.
        /// </summary>
        private static int GetErrorNumber(this IQueryable<ILogTable> table, int durationInHours, DateTime checkedTime)
        {
            var listLogError = from l in table
                               where l.Level == "ERROR"
                               && l.Date <= checkedTime
                               select l;

            // Take(200) is applied to the newest rows by Id before the window filter. The result
            // can never exceed 200, even when more errors fall inside the window.
            var listError = listLogError.OrderByDescending(l => l.Id).Take(200)
                .Where(l => l.Date >= System.Data.Objects.EntityFunctions.AddHours(checkedTime, -durationInHours) && l.Date <= checkedTime);

            var errNumber = listError.Count();

            return errNumber;
        }
        #endregion
    }
}
