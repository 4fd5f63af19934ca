/*
 * Database helpers for download URL requests, game content, localized texts and content file
 * versions, plus extension methods that turn stored integer codes into enums and status text. Most
 * methods open and dispose their own PingEntities context, while GetContentInMasterList and
 * GetContentTexts query a context the caller passes in and keeps open. GetGame maps the portal to
 * its default, loads the game, and keeps it only if the portal has a matching master price. Every
 * failure in GetGame reaches the caller as GameNotFoundException. Name and text lookups fall back
 * to English when the requested language has no rows.
 */
using TalvoLio.Data.Enums;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
using SubscriberTransactionType = TalvoLio.Data.Enums.SubscriberTransactionType;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using TalvoLio.Core.Exceptions;


namespace TalvoLio.Data
{
    public static partial class DataAccess
    {
        /// <summary>
        /// Sets the order id, link and transaction id on the request whose ReqId matches. If no row
        /// matches, nothing is saved and no error is raised.
        /// </summary>
        public static void UpdateDownloadUrlRequest(string reqId, int preDownloadOrderId, string dnldLink, int transactionId)
        {
            using (var dc = new PingEntities())
            {
                var request = dc.DownloadUrlRequests.FirstOrDefault(p => p.ReqId == reqId);
                if (request != null)
                {
                    request.PreDownloadOrderId = preDownloadOrderId;
                    request.DnldLink = dnldLink;
                    request.TransactionID = transactionId;
               
                    dc.SaveChanges();
                }
            }
        }

        public static TalvoLio.Data.Ping.DownloadUrlRequest GetDownloadUrlRequestByreqId(string reqId)
        {
            TalvoLio.Data.Ping.DownloadUrlRequest ret;
            using (var dc = new PingEntities())
            {
                // The inner join returns a request only when a UserConfirmCharging row has a
                // CpRequestId equal to reqId and a ResponseCode of "0". Otherwise the result is
                // null, even if the request itself exists.
                ret = (from dur in dc.DownloadUrlRequests
                                join uri in dc.UserConfirmChargings on dur.ReqId equals uri.CpRequestId
                                where dur.ReqId == reqId
                                    && uri.ResponseCode == "0"
                                select dur).FirstOrDefault();
                    
                        }
            return ret;
        }

        public static TalvoLio.Data.Ping.DownloadUrlRequest GetDownloadUrlRequestById(int id)
        {
            using (var dc = new PingEntities())
            {
                return dc.DownloadUrlRequests.FirstOrDefault(p => p.Id == id);
            }
        }

        public static SubscriptionType GetSubscriptionType(this Subscription subscription)
        {
            int type = subscription.SubspType;
            // Enum.Parse on the number's string form still succeeds for a number with no named
            // member and returns an unnamed enum value. It throws only if the text cannot be
            // parsed.
            SubscriptionType note = (SubscriptionType)Enum.Parse(typeof(SubscriptionType), type.ToString());
            return note;
        }

        public static SubscriptionStatus GetSubscriptionStatus(this ISubscription subscription)
        {
            int type = subscription.Status;
            SubscriptionStatus note = (SubscriptionStatus)Enum.Parse(typeof(SubscriptionStatus), type.ToString());
            return note;
        }

        /// <summary>
        /// Only "FirstWeekFree" is rewritten, depending on the portal: portal 19 gets "First Week
        /// 5000d", portals 384 and 335 get "First Day Free", and every other portal gets "First
        /// Week Free". Any other status string is returned unchanged.
        /// </summary>
        public static string GetSubscriptionStatusText(this string subscriptionStatus, int portalId)
        {
            switch (subscriptionStatus)
            {
                case "FirstWeekFree":
                    if (portalId == 19)
                    {
                        return "First Week 5000d";
                    }
                    else if(portalId == 384 || portalId == 335)
                    {
                        return "First Day Free";
                    }

                    return "First Week Free";
                default:
                    return subscriptionStatus;
            }
        }

        public static string GetSubscriptionStatusText(this SubscriptionStatus subscriptionStatus, int portalId)
        {
            // Matching uses the enum's name. An undefined numeric status becomes its digits and
            // passes through unchanged.
            return subscriptionStatus.ToString().GetSubscriptionStatusText(portalId);
        }

        public static SubscriberTransactionType GetSubscriberTransactionType(this SubscriberTransaction transaction)
        {
            int type = transaction.Type;
            SubscriberTransactionType note = (SubscriberTransactionType)Enum.Parse(typeof(SubscriberTransactionType), type.ToString());
            return note;
        }

        public static void SetStatus(this Subscription subscription, SubscriptionStatus status)
        {
            // Stores the enum's numeric value as a byte; GetSubscriptionStatus reads it back into
            // the enum.
            subscription.Status = (Byte)status;
        }

        /// <summary>
        /// Returns the content IDs in list group "M" for the portal. The query runs at ToList, so
        /// the caller's context must still be open.
        /// </summary>
        public static List<int> GetContentInMasterList(PingEntities dc, int portalId)
        {
            var matches = dc.ContentListPriorities
                .Where(clp => clp.PortalID == portalId && clp.ListGrp.Equals("M"))
                .Select(clp => clp.ContentID);
            return matches.ToList();
        }

        public static GetGame_Result GetGame(int contentId, int portalId, string language, int contentType)
        {
            // Every lookup below uses the default portal, not the id the caller passed in.
            portalId = DAPortal.GetDefaultPortalId(portalId);
            GetGame_Result gameResult = null;

            try
            {
                using (var dc = new PingEntities())
                {   
                    var portalMasterPrices = dc.PortalMasterPrices.Where(x => x.PortalID == portalId).ToList();

                    if (portalMasterPrices != null)
                    {
                        // Takes the first row the stored query returns for this content, language
                        // and portal.
                        gameResult = dc.GetGame(contentId, language, portalId).FirstOrDefault();

                        if(gameResult != null)
                        {
                            // The game is kept only if one of the portal's master prices has both
                            // the requested content type and the game's price class. For example,
                            // a game in price class 2 is rejected when the portal's class-2 prices
                            // exist only for other content types.
                            var prices = portalMasterPrices
                                .Where(c => c.ContentType == contentType)
                                .Where(p => p.PriceClass == gameResult.PriceClass);

                            if (!prices.Any())
                            {
                                gameResult = null;
                            }
                        }
                    }
                    else
                    {
                        log.WarnFormat("{0} has no master prices", portalId);
                    }
                }

                // Null here covers both a game that is missing and a game with no matching price.
                if (gameResult == null)
                {
                    log.WarnFormat("ContentID = {0} not found", contentId);
                    throw new GameNotFoundException();
                }
            }
            catch (Exception ex)
            {
                // The not-found exception thrown just above reaches this catch. Skipping it keeps
                // a plain miss from being logged as an error.
                if (!(ex is GameNotFoundException))
                {
                    log.Error("Error when getgame", ex);
                }

                // Every failure, including database errors, is replaced by a new
                // GameNotFoundException, so callers only ever see that one exception type.
                throw new GameNotFoundException();
            }

            return gameResult;
        }

        public static List<ContentText> GetContentTexts(PingEntities dc, int contentId, string languageCode)
        {
            // If the requested language has no rows for the content, the English rows are used. If
            // English is also empty, the result is an empty list.
            var langTexts = dc.ContentTexts
                .Where(t => t.ContentId == contentId && t.LanguageCode.Equals(languageCode));
            if (!langTexts.Any())
            {
                langTexts = dc.ContentTexts
                    .Where(t => t.ContentId == contentId && t.LanguageCode.Equals("en"));
            }

            return langTexts.ToList();
        }

        /// <summary>
        /// Looks up the "Name" text, first in the requested language and then in English. A warning
        /// is logged on the first miss, and an error plus an empty string are returned when both
        /// miss.
        /// </summary>
        public static string GetGameName(int contentId, string lang)
        {
            ContentText ct;
            using (var dc = new PingEntities())
            {
                ct = dc.ContentTexts
                    .Where(t => t.ContentId == contentId && t.LanguageCode.Equals(lang) && t.Key == "Name")
                    .FirstOrDefault();
                if (ct == null)
                {
                    log.WarnFormat("Game Name not found for contentId {0} lang {1}", contentId, lang);
                    ct = dc.ContentTexts
                    .Where(t => t.ContentId == contentId && t.LanguageCode.Equals("en") && t.Key == "Name")
                    .FirstOrDefault();
                }
            }

            if (ct == null)
            {
                log.ErrorFormat("Game Name not found for contentId {0} lang {1}", contentId, lang);
                return string.Empty;
            }

            return ct.Text;
        }

        public static List<ContentFilesVersion> GetContentVersions(string packageId)
        {
            List<ContentFilesVersion> content;
            using (var dc = new PingEntities())
            {
                // Returns every version row whose APPID equals packageId, or an empty list when
                // there are none.
                content = dc.ContentFilesVersions.Where(e => e.APPID == packageId).ToList();
            }

            return content;
        }

        public static string GetContentUpdateUrl(int mcc, int mnc)
        {
            using (var dc = new PingEntities())
            {
                // Returns null when no configuration row exists for the MCC and MNC pair.
                return dc.ContentFilesUpdateConfigurations
                    .Where(e => e.MCC == mcc && e.MNC == mnc)
                    .Select(e => e.UpdateUrl)
                    .FirstOrDefault();
            }
        }

        public static bool IsGameActive(int contentId)
        {
            using (var dc = new PingEntities())
            {
                // SingleOrDefault throws if more than one content row has this ID. A missing row
                // counts as inactive.
                var game = dc.Contents.SingleOrDefault(e => e.ID == contentId);
                if (game == null)
                {
                    return false;
                }

                return game.IsActive;
            }
        }

        /// <summary>
        /// Returns true when the content is active, or when it is inactive but listed in the
        /// portal's "M" group. Content that does not exist returns false even if it is listed.
        /// </summary>
        public static bool IsGameActiveOrInMasterList(int contentId, int portalId)
        {
            using (var dc = new PingEntities())
            {
                var game = dc.Contents.SingleOrDefault(e => e.ID == contentId);
                if (game == null)
                {
                    return false;
                }

                // This list check runs even when the game is already active.
                bool inList = dc.ContentListPriorities.Any(e => e.PortalID == portalId && e.ListGrp == "M" && e.ContentID == contentId);

                return game.IsActive ? true : inList;
            }
        }
    }
}
