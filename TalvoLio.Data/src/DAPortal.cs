/*
 * Maps a numeric portal id to its per-portal settings: type, default portal, language,
 * new-subscriber plan, revenue share, country, Wi-Fi flow and display titles. Each lookup is a
 * separate switch over the id constants declared in DAPortal. The switches are independent, so a
 * portal can be listed in one and missing from another. The plan, revenue share, FWF, country and
 * Wi-Fi lookups throw NotImplementedException for an unlisted id, while the other lookups fall
 * back to a default. Adding a portal therefore means declaring its constant and then adding a case
 * to each throwing switch that will see it.
 */
namespace TalvoLio.Data
{
    using System;
    using System.Data.Objects;
    using System.Linq;
    using System.Transactions;
    using System.Collections.Generic;
    using ping = TalvoLio.Data.Ping;
    using TalvoLio.Data.Enums;


    public static class DAPortal
    {
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(DAPortal));

        /// <summary>
        /// Every switch below uses these constants as case labels. The values are not in numeric
        /// order, and two constants with the same value would fail to compile in any switch that
        /// lists both.
        /// </summary>
        public const int CommonLogTablePortalId = 0;
        public const int BelverexMMPortalId = 3;
        public const int ViettelPortalId = 19;
        public const int TelderiaPortalId = 330;
        public const int LorroliaGGCPortalId = 331;
        public const int SmartPortalId = 335;
        public const int LorroliaAGLPortalId = 354;
        public const int ElteraPortalId = 375;
        public const int ZENLARIXPortalId = 384;
        public const int CydevoPortalId = 388;
        public const int SelvaFenPortalId = 387;
        public const int VelraniaPortalId = 390;
        public const int XhttCDRSyncPortalId = 391;
        public const int FendalioPortalId = 393;
        public const int GalviToId = 395;
        public const int GamerHeavenRennobexPortalId = 399;
        public const int DigitalTurbinPortalId = 400;
        public const int QtGirlsPortalId = 403;
        public const int SOLVEDEXMiniPortalId = 406;
        public const int MaxitechPortalId = 402;
        public const int FenraViaPortalId = 410;
        public const int SysalixPortalId = 411;
        public const int SolvedexPortalId = 419;
        public const int SysalixDtPortalId = 413;
        public const int D1gcPortalId = 416;
        public const int TGCPortalId = 418;
        public const int GHRennobexPortalId = 420;
        public const int EAClubBrasaroPortalId = 427;
        public const int GirlsClubBelverex = 428;
        public const int GGEvnezoPortalId = 429;

        // Smart New Charging
        public const int SmartMaxCreditsNbForDailySub = 20;

        /// <summary>
        /// Each portal has its specified portal type
        /// </summary>
        /// <param name="portalId"></param>
        /// <returns></returns>
        public static PortalType GetPortalType(int portalId)
        {
            // GirlsClubBelverex shares its language, country and Wi-Fi flow with
            // BelverexMMPortalId, yet it alone is classed as a web game portal.
            switch (portalId)
            {
                case GirlsClubBelverex:
                    return PortalType.WebGamePortal;

                default :
                    // Every id other than GirlsClubBelverex, known or not, is a game portal; this
                    // lookup never throws.
                    return PortalType.GamePortal;
            }
            
        }

        /// <summary>
        /// Returns the portal whose defaults a portal borrows. The three ids that map to Eltera
        /// below also get Country.Australia from GetCountry, the same as Eltera itself.
        /// </summary>
        public static int GetDefaultPortalId(int portalId)
        {
            switch (portalId)
            {
                case GamerHeavenRennobexPortalId:
                case SysalixDtPortalId:
                case GHRennobexPortalId:
                    // These portals fall back to Eltera as their default portal; all other ids
                    // map to themselves.
                    return ElteraPortalId;

                default:
                    return portalId;
            }
        }

        /// <summary>
        /// Returns a code for five portals and null for every other id, so callers must handle null
        /// rather than expect a default language.
        /// </summary>
        public static string GetDefaultLanguageCode(int portalId)
        {
            switch (portalId)
            {
                case BelverexMMPortalId:
                case GirlsClubBelverex:
                    return "mk"; //myanmar
                case SelvaFenPortalId:
                case GGEvnezoPortalId:
                case EAClubBrasaroPortalId:
                    return "id"; //Indonesian
                default:
                    return null;
            }
        }

        /// <summary>
        /// Picks the billing plan for a new subscriber. A forceValue other than NotDefined wins
        /// outright, even for an id that no case lists. Otherwise the portal id decides, and msisdn
        /// or telecomId are read only for Smart and for the operator-dependent portals.
        /// </summary>
        public static SubscriptionType GetNewSubscriberSubscriptionType(int portalId, string msisdn = "", string telecomId = "", SubscriptionType forceValue = SubscriptionType.NotDefined)
        {
            if (forceValue != SubscriptionType.NotDefined)
                return forceValue;

            switch (portalId)
            {
                case BelverexMMPortalId:
                case TelderiaPortalId:
                case LorroliaGGCPortalId:
                case LorroliaAGLPortalId:
                case ElteraPortalId:
                case CydevoPortalId:
                case VelraniaPortalId:
                case FendalioPortalId:
                case GalviToId:
                case GamerHeavenRennobexPortalId:
                case DigitalTurbinPortalId:
                case D1gcPortalId:
                case GHRennobexPortalId:
                case GirlsClubBelverex:
                case ViettelPortalId:

                    return SubscriptionType.Weekly;

                case SmartPortalId:

                    // For Smart the plan depends on the subscriber: Weekly when
                    // DataAccess.UseSmartNewCharging returns true for the msisdn, DailyMicroCharge
                    // otherwise.
                    if (DataAccess.UseSmartNewCharging(msisdn))
                        return SubscriptionType.Weekly;
                    return SubscriptionType.DailyMicroCharge;

                case ZENLARIXPortalId:

                    return SubscriptionType.DailyMicroCharge;

                case SelvaFenPortalId:
                case FenraViaPortalId:
                case SolvedexPortalId:
                case EAClubBrasaroPortalId:
                case GGEvnezoPortalId:

                    // These portals, and Maxitech below, choose the plan from the operator string,
                    // so with the default empty telecomId they all get Telkomsel. GetCountry maps
                    // every one of them to Indonesia.
                    return GetTelecomId(telecomId);

                case QtGirlsPortalId:
                case TGCPortalId:

                    return SubscriptionType.TwiceWeekly;

                case SysalixPortalId:
                case SysalixDtPortalId:

                    return SubscriptionType.UnlimitedDownload;

                case MaxitechPortalId:

                    return GetTelecomId(telecomId);

                // CommonLogTablePortalId and XhttCDRSyncPortalId both reach this case and throw
                // unless forceValue was supplied.
                default:
                    throw new NotImplementedException(string.Format("GetNewSubscriberSubscriptionType Not defined for Undefined Portal Id {0}", portalId));
            }
        }

        /// <summary>
        /// Returns the share as a fraction of one, for example 0.315 for 31.5%. The lookup uses the
        /// id as passed, not GetDefaultPortalId, so SysalixDt gets 0.45 even though its default
        /// portal Eltera gets 0.63.
        /// </summary>
        public static decimal GetPortalRevenueSharedPercentage(int portalId)
        {
            switch (portalId)
            {
                case ViettelPortalId:
                case CydevoPortalId:
                case GalviToId:
                    return 0.315M;

                case TelderiaPortalId:
                case LorroliaGGCPortalId:
                case SmartPortalId:
                case LorroliaAGLPortalId:
                    return 0.5M;

                case ElteraPortalId:
                case DigitalTurbinPortalId:
                case GamerHeavenRennobexPortalId:
                case D1gcPortalId:
                    return 0.63M;

                case QtGirlsPortalId:
                case FenraViaPortalId:
                case SysalixPortalId:
                case SysalixDtPortalId:
                case TGCPortalId:
                case SolvedexPortalId:
                case GHRennobexPortalId:
                case EAClubBrasaroPortalId:
                case GirlsClubBelverex:
                case GGEvnezoPortalId:
                case BelverexMMPortalId:
                case ZENLARIXPortalId:
                case SelvaFenPortalId:
                    return 0.45M; //45% revenue sharing

                case VelraniaPortalId:
                case FendalioPortalId:
                    return 0.3375M;

                // This returns the same value as the larger 0.45 group, so merging Maxitech into
                // that group would not change the result.
                case MaxitechPortalId:
                     return 0.45M;


                // CommonLogTablePortalId and XhttCDRSyncPortalId are not listed and throw here.
                default:
                    throw new NotImplementedException(string.Format("Revenue shared percentage not defined for portal [{0}]", portalId));
            }
        }

        /// <summary>
        /// Every declared portal constant is classed as true or false except CommonLogTablePortalId
        /// and XhttCDRSyncPortalId, which reach the default and throw. The result depends on the id
        /// alone.
        /// </summary>
        public static bool IsImplementingFWF(int portalId)
        {
            switch (portalId)
            {
                case SmartPortalId:
                case ElteraPortalId:
                case ZENLARIXPortalId:
                case CydevoPortalId:
                case VelraniaPortalId:
                case FendalioPortalId:
                case GalviToId:
                case GamerHeavenRennobexPortalId:
                // SOLVEDEXMiniPortalId appears here and in GetCountry but in none of the other
                // switches, so the revenue share, plan and Wi-Fi lookups throw for it.
                case SOLVEDEXMiniPortalId:
                    return true;

                case ViettelPortalId:
                case TelderiaPortalId:
                case LorroliaGGCPortalId:
                case LorroliaAGLPortalId:
                case SelvaFenPortalId:
                case FenraViaPortalId:
                case SysalixPortalId:
                case DigitalTurbinPortalId:
                case MaxitechPortalId:
                case SysalixDtPortalId:
                case QtGirlsPortalId:
                case TGCPortalId:
                case SolvedexPortalId:
                case D1gcPortalId:
                case GHRennobexPortalId:
                case EAClubBrasaroPortalId:
                case GirlsClubBelverex:
                case GGEvnezoPortalId:
                case BelverexMMPortalId:
                    return false;
                default :
                    throw new NotImplementedException(string.Format("IsImplementingFWF not defined for portal [{0}]", portalId));
            }
        }

        /// <summary>
        /// The six Vietnam portals are exactly the ones that get an operator suffix in
        /// GetInternalPortalTitle, plus DigitalTurbin, which is Australian here but also gets a
        /// suffix.
        /// </summary>
        public static Country GetCountry(int portalId)
        {
            switch (portalId)
            {
                case ViettelPortalId:
                case ZENLARIXPortalId:
                case CydevoPortalId:
                case VelraniaPortalId:
                case FendalioPortalId:
                case GalviToId:
                    return Country.Vietnam;
                case TelderiaPortalId:
                case LorroliaGGCPortalId:
                case LorroliaAGLPortalId:
                    return Country.Malaysia;
                case BelverexMMPortalId:
                case GirlsClubBelverex:
                    return Country.Myanmar;
                case SmartPortalId:
                    return Country.Philippines;
                case ElteraPortalId:
                case GamerHeavenRennobexPortalId:
                case DigitalTurbinPortalId:
                case SysalixDtPortalId:
                case D1gcPortalId:
                case GHRennobexPortalId:
                    return Country.Australia;
                case FenraViaPortalId:
                case SysalixPortalId:
                case MaxitechPortalId:
                case SelvaFenPortalId:
                case QtGirlsPortalId:
                case SOLVEDEXMiniPortalId:
                case TGCPortalId:
                case SolvedexPortalId:
                case EAClubBrasaroPortalId:
                case GGEvnezoPortalId:
                    return Country.Indonesia;
                // Among the declared constants, only CommonLogTablePortalId and
                // XhttCDRSyncPortalId lack a country and throw.
                default :
                    throw new NotImplementedException(string.Format("GetCountry not defined for portal [{0}]", portalId));
            }
        }

        /// <summary>
        /// Classifies an operator name by case-insensitive substring: it tests for XL first, then
        /// the Indosat spellings, and treats anything else as Telkomsel. For example,
        /// "ISAT-Prepaid" has no "xl" but contains "isat", so it returns Indosat. A string
        /// containing both "xl" and "indosat" returns XL, because that test runs first. A null
        /// telecomId throws NullReferenceException from IndexOf, and an empty one returns
        /// Telkomsel.
        /// </summary>
        public static SubscriptionType GetTelecomId(string telecomId)
        {
            if (telecomId.IndexOf("xl", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return SubscriptionType.XL;
            }
            else if (telecomId.IndexOf("indosat", StringComparison.OrdinalIgnoreCase) >= 0
                || telecomId.IndexOf("isat", StringComparison.OrdinalIgnoreCase) >= 0
                || telecomId.IndexOf("im3", StringComparison.OrdinalIgnoreCase) >= 0
                || telecomId.IndexOf("si", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return SubscriptionType.Indosat;
            }
            else
            {
                return SubscriptionType.Telkomsel;
            }
        }

        /// <summary>
        /// Tests membership against four fixed ids. The list is rebuilt on every call, and any
        /// other id, declared or not, returns false.
        /// </summary>
        public static bool IsInTopPortals(int portalId)
        {
            List<int> topPortals = new List<int>{ViettelPortalId, SmartPortalId, LorroliaAGLPortalId, ElteraPortalId };

            return topPortals.Contains(portalId);
        }

        public static bool IsSupportRestoreSubscription(int portalId)
        {
            // Only Fendalio allows restore; any other id returns false instead of throwing.
            List<int> portalsAllowRestore = new List<int> { FendalioPortalId };

            return portalsAllowRestore.Contains(portalId);
        }

        /// <summary>
        /// Reads the stored title through DataAccess.GetPortal and then applies the same suffix
        /// rule as the two-argument overload.
        /// </summary>
        public static string GetInternalPortalTitle(int portalId)
        {
            return GetInternalPortalTitle(portalId, DataAccess.GetPortal(portalId).Title);
        }

        /// <summary>
        /// Appends a space and an operator label for seven portals and returns currentTitle
        /// unchanged for all others. For ViettelPortalId and "Games" the result is "Games Viettel
        /// Thang Long". A null currentTitle is formatted as empty, giving " Viettel Thang Long"
        /// with a leading space.
        /// </summary>
        public static string GetInternalPortalTitle(int portalId, string currentTitle)
        {
            switch (portalId)
            {
                case ViettelPortalId:
                    return String.Format("{0} {1}", currentTitle, "Viettel Thang Long");
                case ZENLARIXPortalId:
                    return String.Format("{0} {1}", currentTitle, "ZENLARIX");
                case CydevoPortalId:
                    return String.Format("{0} {1}", currentTitle, "Cydevo Centech");
                case VelraniaPortalId:
                    return String.Format("{0} {1}", currentTitle, "Velrania XHTT");
                case FendalioPortalId:
                    return String.Format("{0} {1}", currentTitle, "Viettel Fendalio");
                case GalviToId:
                    return String.Format("{0} {1}", currentTitle, "Cydevo XHTT");
                case DigitalTurbinPortalId:
                    return String.Format("{0} {1}", currentTitle, "GardeLor");

                default:
                    return currentTitle;
            }
        }

        /// <summary>
        /// Builds on the internal title, so Viettel reports carry the operator suffix. SelvaFen has
        /// no suffix case, so with currentTitle "Games" and subscriptionType "Weekly" it returns
        /// "Games - Weekly". Every other portal ignores subscriptionType.
        /// </summary>
        public static string GetReportTitle(int portalId, string currentTitle, string subscriptionType)
        {
            var internalPortalTitle = GetInternalPortalTitle(portalId, currentTitle);

            // Only SelvaFen splits reports by plan, as "title - subscriptionType".
            if (portalId == SelvaFenPortalId)
                return string.Format("{0} - {1}", internalPortalTitle, subscriptionType);

            return internalPortalTitle;
        }

        /// <summary>
        /// Xử lý Wifi khi user đổi IP, hay chuyển đến wap khác vẫn giữ được php session
        /// </summary>
        /// <param name="portalId"></param>
        /// <returns></returns>
        public static WifiFlowType GetPortalWifiFlowType(int portalId)
        {
            // Each listed portal gets exactly one of three flow types. Unlisted ids, including
            // CommonLogTablePortalId and XhttCDRSyncPortalId, throw.
            switch (portalId)
            {
                case TelderiaPortalId:
                case LorroliaGGCPortalId:
                case SmartPortalId:
                case LorroliaAGLPortalId:
                case CydevoPortalId:
                case ElteraPortalId:
                case FendalioPortalId:
                case GalviToId:
                case GamerHeavenRennobexPortalId:
                case SolvedexPortalId:
                case EAClubBrasaroPortalId:
                case GGEvnezoPortalId:
                    // Every portal returned here also has a country in GetCountry, but unlisted
                    // portals such as Sysalix or ZENLARIX throw here.
                    return WifiFlowType.PretextMO;

                case ViettelPortalId:
                case DigitalTurbinPortalId:
                    return WifiFlowType.MT;

                // Both Myanmar portals from GetCountry use AccountKit, and so does GHRennobex,
                // whose country is Australia.
                case BelverexMMPortalId:
                case GHRennobexPortalId:
                case GirlsClubBelverex:
                    return WifiFlowType.AccountKit;
                default :
                    throw new NotImplementedException(string.Format("Wifi flow not defined for portal [{0}]", portalId));
            }
        }
    }
}
