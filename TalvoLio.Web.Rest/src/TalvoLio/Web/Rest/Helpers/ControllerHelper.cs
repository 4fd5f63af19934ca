using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TalvoLio.Data;
using TalvoLio.Web.Rest.Controllers;
using log4net;
using Resources;
using System.Diagnostics;
using System.Data.Objects.DataClasses;
using TalvoLio.Helpers;
using TalvoLio.Web.Helpers;
using TalvoLio.Workflow;
using TalvoLio.Data.Rest.Models;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Enums;
using WorkflowPriceHelper = TalvoLio.Workflow.PriceHelper;
using GameCategory = TalvoLio.Data.Rest.Models.GameCategory;

namespace TalvoLio.Web.Rest.Helpers
{
    public partial class ControllerHelper : RestControllerBase
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ControllerHelper));

        /// <summary>
        /// Builds the UserDetail for the current web request. It resolves the msisdn, detects the
        /// handset and operating system from the request's user agent, and loads the subscription.
        /// It then turns these into display strings and flags. It reads HttpContext.Current, so it
        /// can only run while a request is being handled.
        /// </summary>
        public static UserDetail GetUserDetail(PingEntities dc,int portalId, string uid, int handsetId = 0)
        {
            var sw = Stopwatch.StartNew();

            // For portal 375 the msisdn is looked up through DataAccess.GetMsisdn. Every other
            // portal uses the uid itself as the msisdn.
            var msisdn = portalId == 375 ? DataAccess.GetMsisdn(portalId, uid) : uid;

            Handset handset = null;
            int portalIdTmp = 0;
            if (portalIdTmp == 0)
            {
                // Detection uses the request's user agent together with handsetId. The handset can
                // come back null, and every later use checks for that.
                handset = RequestHelper.GetHandset(dc, HttpContext.Current.Request.UserAgent, handsetId);
            }
            else
            {
                handset = DataAccess.GetHandset(portalIdTmp, dc);
            }
            var os = DataAccess.GetOperatingSystem(dc, handset);
            var subscription = DataAccess.GetSubscription(dc, portalId, uid);
            // For portal 419, when no subscription matches the uid, the value of the "UserTemp"
            // cookie is passed to GetSubscriptionByEmail. An empty string is passed when the
            // cookie is absent.
            if (portalId == 419 && subscription == null)
            {
                var userTemp =  HttpContext.Current.Request.Cookies["UserTemp"] == null ? "" : HttpContext.Current.Request.Cookies["UserTemp"].Value;
                subscription = DataAccess.GetSubscriptionByEmail(portalId, userTemp);
            }

            // Android is recognised either by the detected OS record's name or by the user-agent
            // check. An Android user agent therefore counts even when no OS record was found.
            var isAndroidOs =
                (os != null && os.Name == "Android") ||
                PingHandsetDetection.PingOSDetection.IsAndroid(HttpContext.Current.Request.UserAgent);

            var handsetModel = "";
            // With Android detection active, the model string comes from the Android version in
            // the user agent rather than the handset record. A placeholder OS named "Android" is
            // created when none was found, so OperatingSystem below still reports Android.
            // Otherwise the model is "Brand Model", for example brand "Acme" and model "X1" give
            // "Acme X1".
            if (isAndroidOs && PingHandsetDetection.PingOSDetection.IsActiveAndroidDetection())
            {
                handsetModel = PingHandsetDetection.PingOSDetection.GetAndroidVersion(HttpContext.Current.Request.UserAgent);
                os = os ?? new HandsetOperatingSystem { Name = "Android" };
            }
            else
            {
                handsetModel = handset == null ? "Handset not detected" : string.Format("{0} {1}", handset.HandsetBrand.Name, handset.Model);
            }
            // This text stays when there is no subscription, and also when the status block below
            // throws.
            var subscriptionStatus = "Not Subscribed";
            if (subscription != null)
            {
                log.Debug("Try getting subscription status");
                // Any exception while deriving the status is logged and swallowed, so the method
                // still returns a result with the default status text.
                try
                {
                    var status = (SubscriptionStatus)subscription.Status;
                    // An Active or PendingCancellation subscription whose ExpiryDate has already
                    // passed is shown as suspended. Any other status is shown by its enum name, so
                    // an expired Cancelled one stays "Cancelled".
                    if ((status == SubscriptionStatus.Active
                        || status == SubscriptionStatus.PendingCancellation)
                        && subscription.ExpiryDate < DateTime.Now)
                    {
                        // when we check the status on the front end, we should say suspended if expired, not active and expired
                        subscriptionStatus = Strings.MyAccount_Suspended;
                    }
                    else
                    {
                        subscriptionStatus = status.ToString();
                    }
                }
                catch (Exception ex)
                {
                    log.ErrorFormat("GetUserDetail: Exception thrown: {0}", ex);
                }

                // Null points are normalised to 0 on the entity so that Points.Value below cannot
                // throw.
                if (subscription.Points == null)
                {
                    subscription.Points = 0;
                }
            }

            // Missing data gets fixed fallbacks: HandsetId -1, a "not detected" OS text, zero
            // credits and points, a null expiry date and DateTime.MinValue for the create date.
            return new UserDetail
            {
                Msisdn = msisdn,
                HandsetId = handset == null ? -1 : handset.ID,
                HandsetModel = handsetModel,
                OperatingSystem = os == null ? "Operating system not detected" : os.Name,

                HasSubscription = subscription != null,
                HasActiveSubscription = subscription != null && subscription.ExpiryDate > DateTime.Now && (subscription.Status == 1 || subscription.Status == 4 || subscription.Status == 7),
                Credits = subscription != null ? subscription.Credits : 0,
                SubscriptionStatus = subscriptionStatus,
                SubscriptionExpiryDate = subscription == null ? (DateTime?)null : subscription.ExpiryDate,
                SubscriptionCreateDate = subscription != null ? subscription.CreateDate : DateTime.MinValue,
                Points = subscription != null ? subscription.Points.Value : 0,
                Referrer = subscription != null ? subscription.Referrer : null
            };
        }

        /// <summary>
        /// Loads the text rows for a content item in the requested language. When that language has
        /// no rows at all it falls back to "en" rows, and each Game field is then picked by key.
        /// LanguageCode on the result keeps the requested code, so a "fr" request served from
        /// English rows still reports "fr". When neither language has rows, an empty Game is
        /// returned.
        /// </summary>
        public static Game GetGame(PingEntities dc, int contentId, string languageCode)
        {
            IQueryable<ContentText> contentTextList =
                dc.ContentTexts.Where(t => t.ContentId == contentId && t.LanguageCode.Equals(languageCode));

            // Any() runs its own query. The fallback only swaps the query definition before ToList
            // materialises the rows, so at most one language's rows are loaded.
            if (!contentTextList.Any())
            {
                contentTextList =
                    dc.ContentTexts.Where(t => t.ContentId == contentId && t.LanguageCode.Equals("en"));
            }

            var gameContentText = contentTextList.ToList();

            // The category lookup runs before the empty check, so it is also executed when an
            // empty Game is returned.
            var gameCategory = GetGameCategory(dc, contentId, languageCode);
            if (gameContentText.Count() == 0)
            {
                return new Game();
            }

            var game = new Game
            {
                ContentId = contentId,
                LanguageCode = languageCode,
                Category = gameCategory.Name,
                Control = GetContentText(gameContentText, "Control"),
                Copyright = GetContentText(gameContentText, "Copyright"),
                Feature = GetContentText(gameContentText, "Feature"),
                Help = GetContentText(gameContentText, "Help"),
                LongDescription = GetContentText(gameContentText, "LongDescription"),
                Name = GetContentText(gameContentText, "Name"),
                ShortDescription = GetContentText(gameContentText, "ShortDescription"),
                Wap = GetContentText(gameContentText, "Wap")
            };
            return game;
        }

        private static string GetContentText(List<ContentText> texts, string key)
        {
            // SingleOrDefault throws InvalidOperationException if two rows share the same key. A
            // key with no row yields null for that field.
            var text = texts.SingleOrDefault(t => t.Key.Equals(key));
            return text == null ? null : text.Text;
        }

        public static GameProvider GetGameProvider(PingEntities dc, int contentId)
        {
            // Joins the content item to its provider by ProviderID and projects one row for
            // contentId. SingleOrDefault throws if the join yields more than one row.
            var gameProvider =
                dc.Contents.Join(dc.Providers, c => c.ProviderID, p => p.ID, (c, p) => new { c, p })
                    .Where(h => h.c.ID == contentId)
                    .Select(h => new
                    {
                        ProviderId = h.p.ID,
                        ProviderName = h.p.CoName,
                        LastUpdatedDate = h.c.LastUpdated
                    })
                    .SingleOrDefault();


            return new GameProvider { GameProviderId = gameProvider.ProviderId, LanguageCode = null, Name = gameProvider.ProviderName, ContentId = contentId };
        }

        public static List<GameCategory> GetIEnumerableGameCategory(PingEntities dc, int portalId, string languageCode)
        {
            // Lists the categories linked to the portal, each with its "ShortDescription" text in
            // the given language. Because this is an inner join filtered on language, categories
            // with no text in that language are left out. One entry is produced per matching
            // portal-category link.
            var categories =
                dc.PortalCategories.Join(dc.GameCategoryTexts, c => c.GmeCatgID, t => t.GameCategoryId,
                                    (c, t) => new { c, t })
                                    .Where(
                                        h =>
                                        h.c.PortalID == portalId && h.t.Key.Equals("ShortDescription") &&
                                        h.t.LanguageCode.Equals(languageCode)).Select(h => h.t)
                    .Select(t => new GameCategory
                    {
                        GameCategoryId = t.GameCategoryId,
                        LanguageCode = t.LanguageCode,
                        Name = t.Text
                    });

            return categories.ToList();
        }

        public static List<GameCategoryText> GetCategory(PingEntities dc, int portalId, int gameCategoryId)
        {
            // The language comes from configuration rather than from a parameter.
            var lang = ConfigHelper.GetLanguageCode();

            var categories =
                dc.PortalCategories.Join(dc.GameCategoryTexts, c => c.GmeCatgID, t => t.GameCategoryId,
                                    (c, t) => new { c, t })
                                    .Where(h => h.c.PortalID == portalId
                                    && h.t.Key.Equals("ShortDescription") && h.t.LanguageCode.Equals(lang) && h.t.GameCategoryId == gameCategoryId)
                                    .Select(h => h.t);

            // Returns one text row per matching portal-category link, so the list can be empty or
            // contain several rows for the same category id.
            return categories.ToList();
        }

        public static string GetCategoryName(List<GameCategoryText> categories)
        {
            // Only the first row is used. When there is none, a warning is logged and an empty
            // string is returned instead of null.
            var category = categories.FirstOrDefault();
            if (category == null)
            {
                log.WarnFormat("No GameCategoryText found");
                return string.Empty;
            }
            return category.Text;
        }

        public static IEnumerable<int> GetGamesByProvider(PingEntities dc, int portalId, int provider, int contentId, int handsetId)
        {
            // Requests the first page, with the page size taken from the NumberOfItemsPerPage app
            // setting. int.Parse throws if that setting is missing or not numeric.
            return GetGamesByProvider(dc, portalId, provider, contentId, 0, int.Parse(ConfigurationManager.AppSettings["NumberOfItemsPerPage"]), handsetId);
        }

        public static IEnumerable<int> GetGamesByProvider(PingEntities dc, int portalId, int provider, int contentId, int pageNumber, int itemCount, int handsetId)
        {
            // The session is used only to pass whether the phone is Android into the query.
            var session = TouchPortalSessionHelper.GetSession(DataAccess.GetPortal(portalId));
            // The cast assumes DataAccess returns a List<int>. Any other sequence type would throw
            // InvalidCastException.
            var gamesList = (List<int>)DataAccess.GetGamesByProvider(dc, portalId, provider, pageNumber, itemCount, handsetId, session.Phone.IsAndroidPhone);
            // The game being viewed is removed (only its first occurrence), and the result is
            // capped at four ids. For example, [10,11,12,13,14] with contentId 12 gives
            // [10,11,13,14], while the same list without 12 present gives [10,11,12,13].
            gamesList.Remove(contentId);
            return gamesList.GetRange(0, Math.Min(4, gamesList.Count));
        }

        public static IEnumerable<int> GetGamesBySameBuyer(PingEntities dc, int portalId, int contentId)
        {
            return GetGamesBySameBuyer(dc, portalId, contentId, 0, int.Parse(ConfigurationManager.AppSettings["NumberOfItemsPerPage"]));
        }

        public static IEnumerable<int> GetGamesBySameBuyer(PingEntities dc, int portalId, int contentId, int pageNumber, int itemCount)
        {
            // The whole result set is materialised before paging, so the paging happens in memory.
            // Page 2 with itemCount 10 skips 20 ids and takes 10. The .Value call below throws if
            // the query returns a null id.
            var games = dc.GetGamesBySameBuyer(portalId, contentId).ToList();
            var gamesList = games.Select(c => c.Value).Skip(pageNumber * itemCount).Take(itemCount).ToList();
            gamesList.Remove(contentId);
            // As with GetGamesByProvider, the current game is removed and at most four ids are
            // returned.
            return gamesList.GetRange(0, Math.Min(4, gamesList.Count));
        }

        public static string GetGamePriceBuyText(GamePrice gamePrice, UserDetail userDetail, bool isFree)
        {
            string priceText;

            // A zero amount shows a download label, and isFree picks between the plain and the
            // "free" wording. Any other amount is shown as a formatted buy text.
            if (gamePrice.Amount == 0)
            {
                if (isFree == false)
                {
                    priceText = Strings.CommonBuy_Download;
                }
                else  // isFree true
                {
                    priceText = Strings.CommonBuy_DownloadFree;
                }
            }
            else
            {
                // AUD and USD are displayed with "$". Any other currency shows its code unchanged.
                var currency = gamePrice.Currency == "AUD" || gamePrice.Currency == "USD" ? "$" : gamePrice.Currency;

                string amount = string.Empty;

                switch (gamePrice.Currency)
                {
                    case "AUD":
                        // The "0.#####" format shows up to five decimals and drops trailing zeros:
                        // 4.50 becomes "4.5" and 3 becomes "3".
                        amount = gamePrice.Amount.ToString("0.#####");
                        break;
                    case "USD":
                        amount = gamePrice.Amount.ToString("0.#####");
                        break;
                    case "RM":
                        amount = gamePrice.Amount.ToString("0.#####");
                        break;
                    default:
                        // "N0" rounds to a whole number and adds group separators in the current
                        // culture. For example, 12500.4 becomes "12,500" under an English culture.
                        amount = gamePrice.Amount.ToString("N0");
                        break;
                }
                // CommonBuy_Buy receives the currency symbol or code as argument 0 and the
                // formatted amount as argument 1.
                priceText = string.Format(Strings.CommonBuy_Buy, currency, amount);
            }
            return priceText;
        }

        public static IEnumerable<int> GetGamesByGroup(PingEntities dc, 
            int portalId, string groupId, int handsetId)
        {
            var session = TouchPortalSessionHelper.GetSession(DataAccess.GetPortal(portalId));
            // Always returns the first page, sized by the NumberOfItemsPerPage setting, filtered
            // by handset and the session's Android flag.
            return DataAccess.GetGamesByGroup(dc, portalId, groupId, 0, int.Parse(ConfigurationManager.AppSettings["NumberOfItemsPerPage"]), handsetId, session.Phone.IsAndroidPhone);

        }

        public static IEnumerable<GameCategory> GetGameCategories(PingEntities dc, int portalId)
        {
            return GetGameCategories(dc, portalId, ConfigHelper.GetLanguageCode());
        }
        public static IEnumerable<GameCategory> GetGameCategories(PingEntities dc, int portalId, string languageCode)
        {
            // This produces the same portal-category query as GetIEnumerableGameCategory.
            // Categories without a "ShortDescription" in the language are omitted.
            var categories =
                dc.PortalCategories.Join(dc.GameCategoryTexts, c => c.GmeCatgID, t => t.GameCategoryId,
                                    (c, t) => new { c, t })
                                    .Where(
                                        h =>
                                        h.c.PortalID == portalId && h.t.Key.Equals("ShortDescription") &&
                                        h.t.LanguageCode.Equals(languageCode)).Select(h => h.t)
                    .Select(t => new GameCategory
                    {
                        GameCategoryId = t.GameCategoryId,
                        LanguageCode = t.LanguageCode,
                        Name = t.Text
                    });

            return categories.ToList();
        }

        public static IEnumerable<GameGroup> GetPortalContentGroup(PingEntities dc, int portalId)
        {
            return GetPortalContentGroups(dc, portalId, ConfigHelper.GetLanguageCode());
        }

        public static IEnumerable<GameGroup> GetPortalContentGroups(PingEntities dc, int portalId, string languageCode)
        {
            // Lists the portal's content groups with their descriptions in the given language via
            // the DsptLangs join. Groups with no description in that language are left out.
            var contentGroupTexts =
                dc.PortalContentGroups.Join(dc.DsptLangs, c => c.DsptLangID, t => t.ID,
                                    (c, t) => new { c, t })
                                    .Where(
                                        h =>
                                        h.c.PortalID == portalId && h.t.Lang.Equals(languageCode)).Select(h => new { h.c.ID, h.t.Dspt, h.t.Lang })
                    .Select(t => new GameGroup
                    {
                        ContentGroupId = t.ID,
                        Name = t.Dspt,
                        LanguageCode = t.Lang
                    });

            return contentGroupTexts.ToList();
        }

        public static IEnumerable<int> GetGamesByKeyword(PingEntities dc, int portalId, string keyword, int handsetId)
        {
            return GetGamesByKeyword(dc, portalId, keyword, 0, int.Parse(ConfigurationManager.AppSettings["NumberOfItemsPerPage"]), handsetId);
        }

        public static IEnumerable<int> GetGamesByKeyword(PingEntities dc, int portalId, string keyword, int pageNumber, int itemCount, int handsetId)
        {
            // The full keyword result is materialised and then paged in memory. Unlike the
            // provider and same-buyer lists, it is neither capped at four nor stripped of any id.
            var games = dc.GetGamesByKeyword(portalId, keyword, handsetId).ToList();
            return games.Select(c => c.Value).Skip(pageNumber * itemCount).Take(itemCount).ToList();
        }



        public static PreDownloadOrder GetPreDownloadOrder(PingEntities dc, int portalId, string msisdn, int contentId, int transactionId)
        {
            // DownloadWindowPeriodInMinutes.Value throws if the portal has no window configured.
            var portal = DataAccess.GetPortal(portalId);
            // allow user to reload within the portal's download window
            var start = DateTime.Now;
            var hours = 0;
            // Only minutes matter because hours is 0, and TimeSpan normalises large values, so 90
            // minutes becomes 1h30m. With a 30-minute window at 14:00, orders created from 13:30
            // onward qualify.
            var dateAllowed = start.Subtract(new TimeSpan(hours, portal.DownloadWindowPeriodInMinutes.Value, 0));
            // An order matches only if it is paid and matches the msisdn, portal, content and
            // transaction. SingleOrDefault returns null when nothing matches and throws when more
            // than one order matches.
            var order = dc.PreDownloadOrders.Where(
                o =>
                    o.Msisdn.Equals(msisdn) && o.PortalID == portalId && o.ContentID == contentId &&
                    o.TransactionID == transactionId && o.CreateDate >= dateAllowed && o.IsPaid).SingleOrDefault();
            return order;
        }

        /// <summary>
        /// Opens its own PingEntities, which is disposed when the method returns. The handset is
        /// looked up by id first and falls back to user-agent detection. The handset that is found,
        /// or null, is passed back through the out parameter, and the returned status string comes
        /// from GetHandsetGameMapId.
        /// </summary>
        public static string GetHandsetAndHandSetMapId(string userAgent, int contentId, int handsetId, out Handset handset, out int? handsetGameMapId)
        {
            // The out value must be assigned before the using block. GetHandsetGameMapId then
            // overwrites it with -1 or with a real map id.
            handsetGameMapId = null;
            using (var dc = new PingEntities())
            {
                log.DebugFormat("HandsetId: {0}", handsetId);
                handset = DataAccess.GetHandset(handsetId, dc);
                if (handset == null)
                {
                    log.DebugFormat("HttpContext.Current.Request.UserAgent: {0}",userAgent);
                    handset = RequestHelper.GetHandset(dc, userAgent, 0);
                }
                return GetHandsetGameMapId(dc, handset, contentId, out handsetGameMapId);
            }
        }

        private static string GetHandsetGameMapId(PingEntities dc, Handset handset, int contentId, out int? handsetGameMapId)
        {
            // -1 is the value left in place on every return other than "ok".
            handsetGameMapId = -1;

            // The OS support check reads the current request's user agent, not the userAgent
            // argument passed to the caller.
            var osSupported = PingHandsetDetection.PingOSDetection.GetOperatingSystemSupport(HttpContext.Current.Request.UserAgent);
            // A non-conforming OS is rejected before the handset is even checked.
            if (osSupported == PingHandsetDetection.OperatingSystemSupport.DoesNotConformToPortal)
            {
                return "FileNotFoundForThisHandset";
            }

            if (osSupported == PingHandsetDetection.OperatingSystemSupport.ValidAndroid)
            {
                if (handset == null)
                {
                    return "HandsetNotDetected";
                }
                log.DebugFormat("GetHandsetAndMapId handset id: {0}", handset.ID);
                // Takes the first handset-to-content map row. With no ordering, which row is used
                // when several exist depends on the database. The non-Android branch performs the
                // same lookup.
                var handsetGameMaps =
                    dc.HandsetGmeCtntMaps.Where(m => m.HandsetID == handset.ID && m.ContentID == contentId);
                var handsetGameMap = handsetGameMaps.FirstOrDefault();
                if (handsetGameMap == null)
                {
                    log.DebugFormat("Unable to get handsetGameMapId");
                    return "FileNotFoundForThisHandset";
                }
                handsetGameMapId = handsetGameMap.ID;
                log.DebugFormat("handsetGameMapId [{0}]", handsetGameMapId);
                return "ok";
            }
            else
            {
                if (handset == null)
                {
                    return "HandsetNotDetected";
                }
                else
                {
                    log.DebugFormat("GetHandsetAndMapId handset id: {0}", handset.ID);
                    var handsetGameMaps =
                        dc.HandsetGmeCtntMaps.Where(m => m.HandsetID == handset.ID && m.ContentID == contentId);
                    var handsetGameMap = handsetGameMaps.FirstOrDefault();
                    if (handsetGameMap == null)
                    {
                        log.DebugFormat("Unable to get handsetGameMapId");
                        return "FileNotFoundForThisHandset";
                    }
                    handsetGameMapId = handsetGameMap.ID;
                    log.DebugFormat("handsetGameMapId [{0}]", handsetGameMapId);
                    return "ok";
                }
            }
        }

        /// <summary>
        /// Fetches up to itemcount games for the group named by ViewData["SectionType"]. For each
        /// content id it collects the category name, game texts, price label and raw amount into
        /// dictionaries. These are stored back in ViewData under keys suffixed with the section
        /// type, so section "Top" yields "DictGameTop", "DictGamePriceTop" and so on.
        /// </summary>
        public static void GetListInfo(Controllers.ControllerBase cb, PingEntities dc, int portalId, string msisdn, UserDetail userDetail, int itemcount)
        {
            var dictGame = new Dictionary<int, Game>();
            var dictCategory = new Dictionary<int, string>();
            var dictGamePrice = new Dictionary<int, string>();
            var dictAmountPrice = new Dictionary<int, string>();

            var lang = ConfigHelper.GetLanguageCode();

            var session = TouchPortalSessionHelper.GetSession(DataAccess.GetPortal(portalId));
            foreach (var contentId in DataAccess.GetGamesByGroup(dc, portalId, (string)cb.ViewData["SectionType"], 0, itemcount, userDetail.HandsetId, session.Phone.IsAndroidPhone))
            {
                var gameCategory = GetGameCategory(dc, contentId, lang);
                // Dictionary.Add throws ArgumentException if the group query returns the same
                // content id twice.
                dictCategory.Add(contentId, gameCategory.Name);
                GetGamePriceInfo(dc, portalId, msisdn, userDetail, dictGame, dictGamePrice, lang, contentId, dictAmountPrice);
            }

            var SectionType = (string)cb.ViewData["SectionType"];
            cb.ViewData["DictGameCategory" + SectionType] = dictCategory;
            cb.ViewData["DictGame" + SectionType] = dictGame;
            cb.ViewData["DictGamePrice" + SectionType] = dictGamePrice;
            cb.ViewData["DictAmountPrice" + SectionType] = dictAmountPrice;
        }

        private static void GetGamePriceInfo(PingEntities dc, int portalId, string msisdn, UserDetail userDetail, Dictionary<int, Game> dictGame, Dictionary<int, string> dictGamePrice, string lang, int contentId, Dictionary<int, string> dictAmount)
        {
            // The displayed price comes from the workflow helper for this user and handset. isFree
            // instead checks whether the portal's base price from DataAccess.GetPrice is zero. A
            // zero workflow price with a non-zero base price therefore shows the plain download
            // label, and both being zero shows the free label.
            var GamePrice = WorkflowPriceHelper.GetGamePrice(contentId, portalId, msisdn, userDetail.HandsetId);
            var isFree = decimal.Equals(DataAccess.GetPrice(portalId, contentId).Amount, 0);
            var priceText = GetGamePriceBuyText(GamePrice, userDetail, isFree);
            dictGamePrice.Add(contentId, priceText);
            // The raw amount is stored with the default decimal ToString of the current culture,
            // unlike the formatted price text.
            dictAmount.Add(contentId, GamePrice.Amount.ToString());

            // Each game's texts are loaded in the configured language with the English fallback
            // that GetGame applies.
            var game = GetGame(dc, contentId, lang);
            dictGame.Add(contentId, game);
        }
    }
}
