/*
 * Builds one regional variant of the game-portal workflow: a Workflow that plugs in a subscription
 * portal and a two-step game purchase, an SMS text builder, and a reader for the caller's MSISDN.
 * For subscriptions and paid purchases on portals 354 and 331, the code records an action-tracking
 * row and builds a fixed set of charge parameters. It signs them with a SHA-256 hash over a
 * constant prefix followed by the fields in a fixed order, then appends the query string to an
 * endpoint read from app settings. Other portals or actions yield an empty URL, and other purchase
 * prices yield a query that carries only the hash. TransactionType and ContentType hold the short
 * codes written into those parameters.
 */
using System;
using System.Collections.Specialized;
using System.Xml.Linq;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Helpers;
using TalvoLio.Helpers.Cryptography;
using log4net;
using Helper = TalvoLio.Workflow.Helper;
using System.Web;
using System.Web.Configuration;

#region Workflow

namespace TalvoLio.Workflow.Lorrolia
{
    public class Workflow : Default.Workflow
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Workflow));

        /// <summary>
        /// Assigns the base workflow's setting and replaces its purchase and subscribe handlers
        /// with the variants defined below, so every charge redirect built for this workflow comes
        /// from this namespace.
        /// </summary>
        public Workflow(IWorkflowSetting workflowSetting)
        {
            _workflowSetting = workflowSetting;
            _purchaseMachine = new PurchaseGame(workflowSetting);
            _subscribePortal = new SubscribePortal(workflowSetting);
        }
    }
}

#endregion Workflow

#region SmsManagerObject

namespace TalvoLio.Workflow.Lorrolia
{
    using Default;
    using System.Web;

    /// <summary>
    /// Supplies the SMS texts for this workflow by overriding each message builder of the base
    /// manager. Only the values shown are inserted, and the msisdn and time parameters are not used
    /// in any of these texts.
    /// </summary>
    public class SmsMessageManager : SmsMessageManagerBase
    {
        /// <summary>
        /// The format arguments are indexed out of order: {5} is the title, {4} the URL, {2} the
        /// stop command and {3} the short code. The amount is formatted with N2 before insertion,
        /// so an amount of 3 appears as "3.00".
        /// </summary>
        public override string GetSubscribeMessage(IPrice price, IWorkflowSetting portal, string msisdn, DateTime time, byte subscriptionType)
        {
            return string.Format("{0}{1:0.00}(Excl GST). {5}: Successful registration. Visit {4} for your free games. To cancel, send {2} to {3}.",
                price.Currency.Trim(), price.Amount.ToString("N2"), portal.StopCommand, portal.ShortCode, portal.Url, portal.Title);
        }

        public override string GetUnableToSubscribeWithInsufficientBalanceMessage(IWorkflowSetting portal, IPrice price, string msisdn)
        {
            // "{0}0" prints the trimmed currency followed by a literal 0, so this message always
            // quotes a zero charge.
            return string.Format("{0}0. {2}: There is no game credit due to insufficient balance. Top up now then visit {1} to complete your membership and download free games.", portal.Currency.Trim(), portal.Url, portal.Title);
        }

        public override string GetSubscribedAsPendingWhenErrorHappenMessage(IWorkflowSetting portal)
        {
            return string.Format("{0}0. {2}: An error happened during the subscription. The subscription status is pending. visit {1} to complete your membership and download free games.", portal.Currency.Trim(), portal.Url, portal.Title);
        }

        public override string GetAlreadySubscribedMessage(IWorkflowSetting portal, string msisdn)
        {
            return string.Format("RM0. {0}: You are already a member. Visit {1} to get games!", portal.Title, portal.Url);
        }

        /// <summary>
        /// Both dates are inserted with string.Format's default DateTime formatting, which follows
        /// the current culture.
        /// </summary>
        public override string GetCannotResubscribeForAShortPeriodMessage(IWorkflowSetting portal, DateTime cancellationDate, DateTime earliestAllowedDate)
        {
            return string.Format("RM0. {0}: You were a member and unsubscribed on {1}. You cannot resubscribe until {2}. Visit {3} to find new games!",
                             portal.Title,
                             cancellationDate,
                             earliestAllowedDate,
                             portal.Url);
        }

        public override string GetPreStopMessage(IWorkflowSetting portal, ISubscription subscription)
        {
            // Only a credit count of exactly 1 gets the singular, so 0 credits reads "0 credits".
            // The reply asks for the force-stop command, not the normal stop command.
            return string.Format("RM0. {0}: You still have {1} {2} to get games at {3}. Are you sure you want to stop? Reply {4} if you wish to proceed.", 
                                 portal.Title,
                                 subscription.Credits,
                                 subscription.Credits == 1 ? "credit" : "credits",
                                 portal.Url,
                                 portal.ForceStopCommand);
        }

        public override string GetUnscribeMessage(IWorkflowSetting portal)
        {
            return string.Format("{0}0. {2}: Thanks and you've successfully unsubscribed. Visit {1} to join again.", portal.Currency.Trim(), portal.Url, portal.Title);
        }

        public override string GetAlreadyNotSubscribedMessage(IWorkflowSetting portal)
        {
            return string.Format("RM0. {0}: You are already not a member. Visit {1} to find new games", portal.Title, portal.Url);
        }

        public override string GetPurchaseMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn)
        {
            return string.Format("{0}{1:0.00}(Excl GST). {4}: Thank you for downloading {2}. Click: {3} to get more games.",
                                 price.Currency.Trim(), price.Amount.ToString("N2"), contentTitle, portal.Url, portal.Title);
        }

        /// <summary>
        /// Credit-paid downloads send the same text as paid downloads, including the price line.
        /// </summary>
        public override string GetPurchaseWithCreditsMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn)
        {
            return GetPurchaseMessage(contentTitle, price, portal, msisdn);
        }

        public override string GetSubscriptionRenewalMessage(IWorkflowSetting portal, ISubscription subscription, IPrice price, int creditIncrement)
        {
            // Currency and amount ({0}{1:0.00}) appear twice, once for the charge and once for the
            // weekly renewal price. The singular is used unless the increment is above 1, so an
            // increment of 1 gives "1 game credit" and 2 gives "2 game credits".
            return string.Format(
                "{0}{1:0.00}(Excl GST). {2}: Received {3} game {4}@{5}.Weekly renewal@{0}{1:0.00}(Excl GST). To cancel, send {6} to {7}.",
                price.Currency.Trim(), price.Amount, portal.Title, creditIncrement, creditIncrement > 1 ? "credits" : "credit", portal.Url,
                portal.StopCommand, portal.ShortCode);
        }

        public override string GetSubscriptionNotificationMessage(IWorkflowSetting portal, IPrice price)
        {
            return string.Format("RM0. {0} reminder: 1 game at RM{1:00}/week (Excl GST). Auto renewal unless you cancel the subscription. To cancel, send {2} to {3}.",
                                 portal.Title, price.Amount, portal.StopCommand, portal.ShortCode);
        }

        public override string GetTanCodeNotificationMessage(IWorkflowSetting portal, string tanCode)
        {
            // The TAN code is placed inside square brackets exactly as passed in.
            return string.Format("RM0. {0}: Please enter your tancode [{1}] for the transaction!", portal.Title, tanCode);
        }
    }
}

#endregion SmsManagerObject

#region MsisdnManager

namespace TalvoLio.Workflow.Lorrolia
{
    using Default;
    using global::TalvoLio.Helpers;
    using log4net;

    /// <summary>
    /// Resolves the subscriber's MSISDN for the current web request from a carrier-supplied
    /// calling-line header.
    /// </summary>
    public class MsisdnManager : IMsisdnManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(MsisdnManager));

        /// <summary>
        ///     Get MSISDN from the calling line id header of the current request.
        /// </summary>
        public string GetMsisdn(System.Web.HttpContext context)
        {
            // Delegates to the static reader so that other code can use the same lookup without an
            // instance.
            return GetMsisdnFromParameter(context);
        }

        public static string GetMsisdnFromParameter(System.Web.HttpContext context)
        {
            // ASP.NET exposes request headers as server variables with an HTTP_ prefix, so this
            // reads the X-Up-Calling-Line-Id header of HttpContext.Current.
            var msisdn = System.Web.HttpContext.Current.Request.ServerVariables["HTTP_X_UP_CALLING_LINE_ID"];
            // Request fields are logged before the empty check, so every lookup is logged,
            // including ones that find no MSISDN.
            Helper.LogAllFieldsForGetMsisdnDebuging(context);
            // A missing, empty or whitespace-only header gives null rather than an empty string.
            // Any other value is returned trimmed.
            if (string.IsNullOrWhiteSpace(msisdn))
            {
                return null;
            }
            return msisdn.Trim();
        }

      
    }
}

#endregion MsisdnManager

#region SubscribePortal

namespace TalvoLio.Workflow.Lorrolia
{
    using TalvoLio.Data.Enums;
    using TalvoLio.Data.Models;
    using log4net;
    using System.Web.Configuration;
    using System.Collections.Specialized;
    using Data;
    using TalvoLio.Helpers.Cryptography;
    using Helpers;
    using TalvoLio.Data.Ping;
    using SubscriptionType = global::TalvoLio.Data.Enums.SubscriptionType;
    using SubscriptionMethod = global::TalvoLio.Data.Enums.SubscriptionMethod;
    using ActionTrackingType = global::TalvoLio.Data.Enums.ActionTrackingType;
    
    /// <summary>
    /// Subscription portal that sends subscribe requests to the AOC charging page with signed
    /// parameters, and adjusts the resubscribe window and one hard-coded charging case of the base
    /// portal.
    /// </summary>
    public class SubscribePortal : Default.SubscribePortal
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(SubscribePortal));

        public SubscribePortal(IWorkflowSetting setting)
            : base(setting)
        {
        }


        protected override void ForbidUnsubscribeResubscribeWithinAWeek(string msisdn, out DateTime? result, out int days)
        {
            // The resubscribe block window here is 15 days. Both the day count and the date
            // returned by the data layer go back to the base class through the out parameters.
            days = 15;
            result = DataAccess.WasSubscribedForLessThanAWeek(false, msisdn, _portal.ID, days);
        }

        public override string GetRedirectUrl(ChargingAction action, IWorkflowSetting portal, string msisdn)
        {
            // The tracking row is written before the action and portal are checked, so a row is
            // added even when the method then returns an empty URL. Its ID becomes the ChargeId
            // parameter.
            var actionTrackingId = DataAccess.AddActionTracking(msisdn, portal.ID, "0", ActionTrackingType.AocToLorroliaForSubscription, "Redirect to Lorrolia AOC", "");

            if (action == ChargingAction.Subscribe)
            {
                // Only portals 354 and 331 have parameter sets. Each passes its own ApplicationId,
                // BillServiceId and ServiceDescription, with short code and ContentId both "26700"
                // and BillPrice "300".
                switch (portal.ID)
                {
                    case 354:
                        {
                            var parameters = CreateParameters(msisdn, "3330", "26700", actionTrackingId.ToString(), "821258", "300", "AGL", "26700");
                            // The hash is computed before "hashvalue" is added, so the hash never
                            // covers its own field.
                            parameters["hashvalue"] = GetHashCode(parameters);
                            var queryString = parameters.ToQueryString();
                            // The query string is appended directly to the configured endpoint, so
                            // that setting must already end where the parameters begin.
                            var endpoint = WebConfigurationManager.AppSettings["LorroliaAOC_Endpoint"];
                            return endpoint + queryString;
                        }

                    case 331:
                        {
                            var parameters = CreateParameters(msisdn, "13662", "26700", actionTrackingId.ToString(), "820957", "300", "GGC", "26700");
                            parameters["hashvalue"] = GetHashCode(parameters);
                            var queryString = parameters.ToQueryString();
                            var endpoint = WebConfigurationManager.AppSettings["LorroliaAOC_Endpoint"];
                            return endpoint + queryString;
                        }
                }
            }

            // A non-subscribe action or any other portal ID gives an empty string, not null.
            return "";
        }

        /// <summary>
        /// Intercepts one hard-coded charging code: for that code the amount is forced to 0 and the
        /// base receives None in place of the code. Every other code passes through unchanged with
        /// the caller's amount.
        /// </summary>
        protected override Tuple<ChargingResponse, ISms> ChargeUserToActivateSubscriptionIfChargeNeeded(string msisdn, string message, decimal amount, int subscriberTransactionID, ISmsMessageManager smsMessageManager, string smsType, XElement extraValuesXElem, SubscriptionMethod subscriptionMethod, SubscriptionType subType, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            if (hardCodedChargingCode == HardCodedChargingCode.HardCodedCodeForXl8ForAzim650WeeklyForHybrisResubscribeAndPlayNow)
            {
                amount = 0;
                return base.ChargeUserToActivateSubscriptionIfChargeNeeded(msisdn, message, amount, subscriberTransactionID, smsMessageManager, smsType, extraValuesXElem,
                                                                           subscriptionMethod, subType, HardCodedChargingCode.None);
            }
            else
            {
                return base.ChargeUserToActivateSubscriptionIfChargeNeeded(msisdn, message, amount, subscriberTransactionID, smsMessageManager, smsType, extraValuesXElem,
                                                                           subscriptionMethod, subType, hardCodedChargingCode);
            }
        }

        /// <summary>
        /// Builds the subscription charge parameters. ContentType is always the Java games code,
        /// ChargeType is "W", and TransactionType is the new-subscription code "NS". The msisdn
        /// becomes ChargeMSISDN.
        /// </summary>
        private static NameValueCollection CreateParameters(string msisdn, string applicationId, string shortCode, string chargeId, string BillServiceId, string billPrice, string serviceDescription, string contentId)
        {
            return new NameValueCollection
            {
                {"ApplicationId",applicationId},
                {"ShortCode",shortCode},
                {"ChargeId",chargeId},
                {"BillServiceId",BillServiceId},
                {"BillPrice",billPrice},
                {"ContentType" , ContentType.JavaGames},
                {"ChargeType", "W"},
                {"ServiceDescription",serviceDescription},
                {"ContentId",contentId},
                {"TransactionType",TransactionType.NewSubscription},
                {"ChargeMSISDN",msisdn}
            };
        }

        /// <summary>
        /// This static overload takes a collection and is unrelated to object.GetHashCode. The
        /// prefix and the eleven fields are concatenated in a fixed order, so reordering or adding
        /// a field changes every hash. A missing key reads as null and concatenates as an empty
        /// string.
        /// </summary>
        private static string GetHashCode(NameValueCollection parameters)
        {
            return HashUtils.GetSha256Hash("HASH_SECRET_PLACEHOLDER"
                                        + parameters["ApplicationId"]
                                        + parameters["ShortCode"]
                                        + parameters["ChargeId"]
                                        + parameters["BillServiceId"]
                                        + parameters["BillPrice"]
                                        + parameters["ContentType"]
                                        + parameters["ChargeType"]
                                        + parameters["ServiceDescription"]
                                        + parameters["ContentId"]
                                        + parameters["TransactionType"]
                                        + parameters["ChargeMSISDN"]);
        }

        private static string ShortenUrl(string url)
        {
            for (int i = 0; i < 10; i++)
            {
                var shortKey = TalvoLio.Helpers.Cryptography.RandomGenerator.Generate(5);
                var shortKeyInDb = TalvoLio.Data.DataAccess.GetShortKey(shortKey, url, 1);

                if (shortKey.Equals(shortKeyInDb))
                {
                    return string.Format("http://short.example/{0}", shortKeyInDb);
                }
            }

            throw new Exception("Failed to generate short url.");
        }

    }
}

#endregion SubscribePortal

#region PurchaseGame

namespace TalvoLio.Workflow.Lorrolia
{
    using global::TalvoLio.Data.Enums;
    using global::TalvoLio.Data.Models;
    using global::TalvoLio.Helpers;
    using System;
    using System.Collections.Specialized;
    using System.Web.Configuration;
    using global::TalvoLio.Helpers.Cryptography;
    using global::TalvoLio.Data;
    using global::TalvoLio.Data.Ping;
    using ActionTrackingType = global::TalvoLio.Data.Enums.ActionTrackingType;

    /// <summary>
    /// Purchase handler that charges games in two steps and, for paid first downloads, redirects to
    /// the AOC charging page with price-specific signed parameters.
    /// </summary>
    internal class PurchaseGame : Default.PurchaseGame
    {
        public PurchaseGame(IWorkflowSetting setting)
            : base(setting)
        {
        }

        public override int? Purchase(int contentId, string msisdn, Handset handset, int? handsetGameMapId, string userIP, bool forceUsePpd, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            // Every purchase goes through the base class's two-step flow, using the portal held by
            // the base.
            return base.PurchaseIn2Steps(_portal, contentId, msisdn, handset, handsetGameMapId, userIP, forceUsePpd, hardCodedChargingCode);
        }

        public override string GetRedirectUrl(PreDownloadOrder order, bool reDownload)
        {
            // Re-downloads and free orders need no charge page, so they get an empty URL and no
            // tracking row is written.
            if (reDownload || order.Price == 0)
            {
                return string.Empty;
            }

            // Unlike the subscribe path, the order's transaction ID is stored with the tracking
            // row. The returned tracking ID is sent as ChargeId.
            var actionTrackingId = DataAccess.AddActionTracking(order.Msisdn, order.PortalID, order.TransactionID.ToString(), ActionTrackingType.AocToLorroliaForPurchase, "Redirect to Lorrolia AOC", "");

            switch (order.PortalID)
            {
                case 354:
                    {
                        // The price is cast to int before matching, so only prices 3, 4 and 6
                        // select a parameter set.
                        var queryString = GetParameterForAGL(order.Msisdn, (int)order.Price, actionTrackingId.ToString(), order.ContentID.ToString());
                        var endpoint = WebConfigurationManager.AppSettings["LorroliaAOC_Endpoint"];
                        return endpoint + queryString;
                    }

                case 331:
                    {
                        var queryString = GetParameterForGGC(order.Msisdn, (int)order.Price, actionTrackingId.ToString(), order.ContentID.ToString());
                        var endpoint = WebConfigurationManager.AppSettings["LorroliaAOC_Endpoint"];
                        return endpoint + queryString;
                    }
            }

            // Portals other than 354 and 331 get an empty URL, but the tracking row has already
            // been added.
            return "";
        }

        /// <summary>
        /// Maps a whole price to its parameter set. BillPrice is the price times 100 as text, so
        /// price 4 gives "400". ApplicationId differs by price: prices 3 and 4 share "24635" and
        /// price 6 uses "7731".
        /// </summary>
        private static string GetParameterForAGL(string msisdn, int price, string trackingId, string contentId)
        {
            NameValueCollection parameters;
            switch (price)
            {
                case 3:
                    parameters = CreateParameters(msisdn, "24635", "26700", trackingId, "821258", "300", "AGL Content", contentId);
                    break;

                case 4:
                    parameters = CreateParameters(msisdn, "24635", "26700", trackingId, "821258", "400", "AGL Content", contentId);
                    break;

                case 6:
                    parameters = CreateParameters(msisdn, "7731", "26700", trackingId, "821258", "600", "AGL Content", contentId);
                    break;

                default:
                    // An unmatched price gives an empty collection, so the hash covers only the
                    // constant prefix and the query string carries just "hashvalue".
                    parameters = new NameValueCollection();
                    break;
            }
            // Signed before "hashvalue" is added, as in the subscription path.
            parameters["hashvalue"] = GetHashCode(parameters);

            return parameters.ToQueryString();
        }

        /// <summary>
        /// Same price mapping as above, with a different BillServiceId and ServiceDescription and a
        /// separate ApplicationId for each price ("24635", "8558", "11599" for 3, 4, 6).
        /// </summary>
        private static string GetParameterForGGC(string msisdn, int price, string trackingId, string contentId)
        {
            NameValueCollection parameters;
            switch (price)
            {
                case 3:
                    parameters = CreateParameters(msisdn, "24635", "26700", trackingId, "820957", "300", "GGC Content", contentId);
                    break;

                case 4:
                    parameters = CreateParameters(msisdn, "8558", "26700", trackingId, "820957", "400", "GGC Content", contentId);
                    break;

                case 6:
                    parameters = CreateParameters(msisdn, "11599", "26700", trackingId, "820957", "600", "GGC Content", contentId);
                    break;

                default:
                    parameters = new NameValueCollection();
                    break;
            }
            parameters["hashvalue"] = GetHashCode(parameters);

            return parameters.ToQueryString();
        }

        /// <summary>
        /// Same field layout as the subscription builder, except TransactionType is the
        /// content-charge code "IC", so the two signatures differ for otherwise equal inputs.
        /// </summary>
        private static NameValueCollection CreateParameters(string msisdn, string applicationId, string shortCode, string chargeId, string BillServiceId, string billPrice, string serviceDescription, string contentId)
        {
            return new NameValueCollection
            {
                {"ApplicationId",applicationId},
                {"ShortCode",shortCode},
                {"ChargeId",chargeId},
                {"BillServiceId",BillServiceId},
                {"BillPrice",billPrice},
                {"ContentType" , ContentType.JavaGames},
                {"ChargeType", "W"},
                {"ServiceDescription",serviceDescription},
                {"ContentId",contentId},
                {"TransactionType",TransactionType.IodCharge},
                {"ChargeMSISDN",msisdn}
            };
        }

        /// <summary>
        /// Same signing order as the subscription hash. Any change to one should be matched in the
        /// other so both paths build their hashes the same way.
        /// </summary>
        private static string GetHashCode(NameValueCollection parameters)
        {
            return HashUtils.GetSha256Hash("HASH_SECRET_PLACEHOLDER"
                                        + parameters["ApplicationId"]
                                        + parameters["ShortCode"]
                                        + parameters["ChargeId"]
                                        + parameters["BillServiceId"]
                                        + parameters["BillPrice"]
                                        + parameters["ContentType"]
                                        + parameters["ChargeType"]
                                        + parameters["ServiceDescription"]
                                        + parameters["ContentId"]
                                        + parameters["TransactionType"]
                                        + parameters["ChargeMSISDN"]);
        }
    }
}

#endregion PurchaseGame

#region TransactionType

namespace TalvoLio.Workflow.Lorrolia
{
    /// <summary>
    /// Short transaction codes sent as the TransactionType parameter. Only IodCharge (purchases)
    /// and NewSubscription (subscriptions) are used here.
    /// </summary>
    public class TransactionType
    {
        public static readonly string IodCharge = "IC";

        public static readonly string NewSubscription = "NS";

        public static readonly string SubscriptionCharge = "SC";

        public static readonly string SubscriptionRenewal = "SR";
    }
}

#endregion TransactionType

#region ContentType

namespace TalvoLio.Workflow.Lorrolia
{
    /// <summary>
    /// Single-letter content codes for the ContentType parameter. Only JavaGames is sent by the
    /// parameter builders here.
    /// </summary>
    public class ContentType
    {
        public static readonly string JavaGames = "J";

        public static readonly string PolyphonicRingtones = "P";

        public static readonly string Wallpapers = "W";

        public static readonly string Logos = "L";

        public static readonly string Graphics = "G";

        public static readonly string ScreenSavers = "S";

        public static readonly string MonoRingtones = "M";

        public static readonly string Themes = "T";
    }
}

#endregion ContentType
