/*
 * Builds the text of the subscriber SMS for this portal: welcome texts per subscription type,
 * renewal, cancel, pre-stop, purchase and top-up reminders. Most methods fill fixed English text
 * with portal fields. The subscribe and renewal paths also read the subscription, credit counts
 * and the paid micro-charge count through DataAccess. Monthly and unknown types with an existing
 * subscription go on to GetSubscriptionRenewalMessage, which picks a daily, last-charge or
 * part-payment text. A generated Resource class supplies the three top-up reminder templates from
 * this assembly's resources.
 */
namespace TalvoLio.Workflow.Smart
{
    using TalvoLio.Data;
    using TalvoLio.Data.Models;
    using TalvoLio.Data.Ping;
    using TalvoLio.Data.Enums;
    using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;
    using System;
    using System.Linq;
    using System.Reflection;
    using TalvoLio.Data.Lib;
    using System.Text;

    public class SmsMessageManager : TalvoLio.Workflow.Default.SmsMessageManagerBase
    {
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(SmsMessageManager));

        public override string GetSubscribeMessage(IPrice price, IWorkflowSetting portal, string msisdn, DateTime time, byte subscriptionType)
        {
            Subscription subscription = DataAccess.GetSubscription(portal.ID, msisdn);
            // The cast drops any fraction, so an amount below 1 counts as a free subscription.
            int amount = (int)price.Amount;
            bool isfreeSubscription = amount == 0;

            // Credit count comes from DataAccess, given the free flag and the subscription type.
            int creditsNumberForSub = DataAccess.GetNumberOfCreditForNewSub(portal.ID, msisdn, isfreeSubscription, subscriptionType);

            int creditIncrement;

            switch (subscriptionType)
            {
                case (byte)SubscriptionType.DailyMicroCharge:
                    // Both daily texts add the plural "s" unless the count is exactly 1, so 0 and
                    // 3 credits both read "credits".
                    if(isfreeSubscription){
                        return string.Format("Welcome to 8e Games Club! You are subscribed to the club at free charge and received {1} game credit{2}! " +
                        "Visit {0} now and choose your favorite titles! To unsubscribe reply 8G OFF for free.",
                        portal.Url, creditsNumberForSub,creditsNumberForSub!=1?"s":"");
                    }
                    else{
                        return string.Format("Welcome to 8e Games Club! You now have {1} game credit{2} for P5 daily! " +
                        "Visit {0} now and choose your favorite titles! To unsubscribe reply 8G OFF for free.",
                        portal.Url, creditsNumberForSub,creditsNumberForSub!=1?"s":"");
                    }

                case (byte)SubscriptionType.Weekly:
                   
                	  // The free weekly text adds "s" only when the count is above 1, so 0 credits
                	  // reads "credit". The paid weekly text uses "not 1", so 0 reads "credits".
                	  if(isfreeSubscription) {
                    return string.Format("Welcome to 8e Games Club! You are subscribed to the club at free charge and received {1} game credit{2}! Visit {0} now and choose your favorite titles! To unsubscribe reply 8W OFF.",
                    portal.Url, creditsNumberForSub, creditsNumberForSub > 1 ? "s" : "");
                    }
                    else{
                        return string.Format("Welcome to 8e Games Club! You now have {1} game credit{2} for P30 weekly! " +
                                "Visit {0} now and choose your favorite titles! To unsubscribe reply 8W OFF for free.",
                                portal.Url, creditsNumberForSub,creditsNumberForSub!=1?"s":"");
                    }

                case (byte)SubscriptionType.Monthly:
                // Monthly and any other type end here. With no stored subscription yet, the text
                // is a fixed welcome naming 2 credits; otherwise the renewal text is used.
                default:
                    if (subscription == null)
                    {
                        return string.Format("Welcome to 8e Games Club! You are now a member and receive 2 game credits! Visit {0} now and choose your favorite titles! P30/Week. To unsubscribe reply 8E OFF for free.", portal.Url);
                    }
                    creditIncrement = 1;
                    return GetSubscriptionRenewalMessage(portal, subscription, price, creditIncrement);
            }
        }

        /// <summary>
        /// Same wording as GetBalanceNotEnoughSubscriptionNotCreated below; price and msisdn do not
        /// enter the text.
        /// </summary>
        public override string GetUnableToSubscribeWithInsufficientBalanceMessage(IWorkflowSetting portal, IPrice price, string msisdn)
        {
            return string.Format("{0}: There is no game credit due to insufficient balance. Visit {1} to complete your membership and download free games",
                portal.Title, portal.Url);
        }

        public string GetBalanceNotEnoughSubscriptionNotCreated(IWorkflowSetting portal, IPrice price, string msisdn)
        {
            return string.Format("{0}: There is no game credit due to insufficient balance. Visit {1} to complete your membership and download free games",
                portal.Title, portal.Url);
        }

        public override string GetSubscribedAsPendingWhenErrorHappenMessage(IWorkflowSetting portal)
        {
            return string.Format("{0}: An error happened during the subscription. The subscription status is pending. visit {1} to complete your membership and download free games.",
                portal.Title,
                portal.Url);
        }

        public override string GetAlreadySubscribedMessage(IWorkflowSetting portal, string msisdn)
        {
            return string.Format("You are already a member of {0}. Visit {1} to get favorite games!", portal.Title, portal.Url);
        }

        /// <summary>
        /// Both dates are formatted with the default DateTime formatting of the current culture.
        /// </summary>
        public override string GetCannotResubscribeForAShortPeriodMessage(IWorkflowSetting portal, DateTime cancellationDate, DateTime earliestAllowedDate)
        {
            return string.Format("You were a member of the {0} and unsubscribed on {1}. You cannot resubscribe until {2}.",
                portal.Title, cancellationDate, earliestAllowedDate);
        }

        public override string GetUnscribeMessage(IWorkflowSetting portal)
        {
            return string.Format("Thank you for being a member. You successfully unsubscribed from 8e Games Club. Visit {0} or txt 8G ON to 8328 to join again.", portal.Url);
        }

        public override string GetAlreadyNotSubscribedMessage(IWorkflowSetting portal)
        {
            return string.Format("You are not subscribed to 8328 Subscription service. To subscribe, txt 8g ON to 8328 or go to {0} .P5/day", portal.Url);
        }

        public override string GetPreStopMessage(IWorkflowSetting portal, ISubscription subscription)
        {
            // Slot order: 0 credits, 1 plural suffix (empty only when credits is 1), 2 portal URL,
            // 3 force-stop command, 4 short code, 5 portal title.
            return string.Format("You still have {0} credit{1} to get games on {5}at {2}. Are you sure you want to cancel membership and lose the credits?" + "Send {3} to {4} if you wish to proceed.", subscription.Credits, subscription.Credits == 1 ? "" : "s", portal.Url, portal.ForceStopCommand, portal.ShortCode,  portal.Title);
        }
        
        public string GetDailyCodeToCancelMessage(IWorkflowSetting portal)
        {
            return string.Format("To cancel 8e daily subscription, send 8G OFF to {0}", portal.ShortCode);
        }

        public string GetWeeklyCodeToCancelMessage(IWorkflowSetting portal)
        {
            return string.Format("To cancel 8e weekly subscription, send 8E OFF to {0}", portal.ShortCode);
        }

        public override string GetPurchaseMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn)
        {
            // Only slots 2 to 4 appear in the text: content title, portal URL and portal title.
            return string.Format("Thank you for downloading {2} from the {4}. Click: {3} to get more games.", price.Currency.Trim(), price.Amount.ToString("N0"), contentTitle, portal.Url, portal.Title);
        }

        public override string GetPurchaseWithCreditsMessage(string contentTitle, IPrice price, IWorkflowSetting portal, string msisdn)
        {
            // Purchases paid with credits get exactly the same text as other purchases.
            return GetPurchaseMessage(contentTitle, price, portal, msisdn);
        }

        public override string GetSubscriptionRenewalMessage(IWorkflowSetting portal, ISubscription subscription, IPrice price, int creditIncrement)
        {
            // A stored subscription whose type is DailyMicroCharge always gets the daily text and
            // skips the micro-charge count.
            if(subscription!=null){
                var sub = subscription as TalvoLio.Data.Ping.Subscription;
                if(sub.SubspType==(byte)SubscriptionType.DailyMicroCharge){
                    return GetDailyMessage(portal,subscription);
                }
            }
            
            log.DebugFormat("[{0}] - GetSubscriptionRenewalMessage", portal.ID);
            bool isLastCharge = true;
            // The count of paid micro-charges decides where the subscriber is in a three-step
            // cycle.
            int nbMicroCharged = DataAccess.GetPaidMicroChargedNb(subscription);

            // Only a price of 10 can be a part payment. With 4 paid micro-charges, 4 % 3 = 1, so
            // the part-payment text is used; with 5, 5 % 3 = 2, so it is the last charge. Any
            // other price always takes the last-charge text.
            if (price.Amount == 10 && nbMicroCharged % 3 != 2)
                isLastCharge = false;

            if (isLastCharge)
            {
                return GetLastChargeMessage(portal, subscription, price);
            }
            else
            {
                return GetMicroChargedMessage(subscription, nbMicroCharged, portal, price);
            }
        }

        private string GetDailyMessage(IWorkflowSetting portal, ISubscription subscription)
        {
            // Shows the credit count after this day's credit, capped at 20: 5 shows 6, 19 shows
            // 20, and 20 or more shows 20.
            var cred = subscription.Credits < 20? subscription.Credits + 1: 20;
            return string.Format("8g Club: Time to download ur game today. P5/game. " +
                "You now have {0} credits! Click the link {1}. To unsubscribe, text 8G OFF to 8328 (FREE)", cred, portal.Url);
        }
        
        public override string GetSubscriptionNotificationMessage(IWorkflowSetting portal, IPrice price)
        {
            return string.Format("{0} reminder: 1 game at PHP{1} per week. Auto renewal unless you cancel the subscription. To cancel, send {2} to {3}.", portal.Title, price.Amount.ToString("N0"), portal.StopCommand, portal.ShortCode);
        }

        public override string GetMotivateToTopUpNotificationMessage(IWorkflowSetting portal, byte subscriptionStatus, int messageNum)
        {
            // PendingSync subscribers get the pending template. For other statuses, messageNum 1
            // picks the first suspended template and any other number the second. Each template is
            // filled with portal title and URL.
            return string.Format(subscriptionStatus == (byte)SubscriptionStatus.PendingSync ?
                                Resource.MotivatePendingUsersToTopUpNotificationMessage :
                                    (messageNum == 1 ?
                                Resource.MotivateSupendedUsersToTopUpNotification1Message :
                                Resource.MotivateSupendedUsersToTopUpNotification2Message),
                                portal.Title, portal.Url);
        }

        string GetLastChargeMessage(IWorkflowSetting portal, ISubscription subscription, IPrice price)
        {
            log.DebugFormat("[{0}] - GetLastChargeMessage", portal.ID);

            // A missing subscription or one still in PendingSync is treated as new and gets the
            // welcome text; any other status gets the new-credit text.
            if (subscription == null || DataAccess.GetSubscriptionStatus(subscription)==SubscriptionStatus.PendingSync)
            {
                return string.Format("Welcome to 8e Games Club! You are now a member and received game credits! " +
                    "Visit {0} now and choose your favorite titles!", portal.Url);
            }
            else
            {
                return string.Format("8e Games Club: You just got a new credit, choose any game you like now! " +
                    "Check out {0} .  1 game/week for only P30.", portal.Url);
            }
        }

        string GetMicroChargedMessage(ISubscription subscription, int nbMicroCharged, IWorkflowSetting portal, IPrice price)
        {
            log.DebugFormat("[{0}] - GetMicroChargedMessage", portal.ID);
            int alreadyChargedAmount = 0;
            int toChargeAmount = 0;
            // Maps the cycle position to amounts. Remainder 0 means 10 paid and 20 left; remainder
            // 1 means 20 paid and 10 left. Remainder 2 should reach the last-charge text instead.
            // A negative count gives a negative remainder in C# (-1 % 3 is -1), so it also throws.
            switch (nbMicroCharged % 3)
            {
                case 0:
                    alreadyChargedAmount = 10;
                    toChargeAmount = 20;
                    break;
                case 1:
                    alreadyChargedAmount = 20;
                    toChargeAmount = 10;
                    break;
                case 2:
                default:
                    throw new ApplicationException(string.Format("GetMicrochargedMessage - nbMicroCharged Out of range [{0}]", nbMicroCharged));
            }

            // The welcome variant appears only on the first step of a PendingSync subscription.
            // Every other case gets the deduction text with the remaining amount.
            if (DataAccess.GetSubscriptionStatus(subscription) == SubscriptionStatus.PendingSync && alreadyChargedAmount == 10)
            {
                return string.Format("Welcome to 8e Games Club! P{0} charged only. Just P{1} remaining to get your new game credit and enjoy club benefits.",
                    alreadyChargedAmount, toChargeAmount);
            }
            else
            {
                return string.Format("8e Games Club: P10 deducted. Balance due is only P{0} before you get a new credit and choose any game you like!  ", 
                    toChargeAmount);
            }
        }
    }

    /// <summary>
    /// Strongly typed accessor for the string resources named TalvoLio.Workflow.Smart.Resource in
    /// this assembly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The ResourceManager is created on first access and reused afterwards.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalvoLio.Workflow.Smart.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                // Stays null unless set, and ResourceManager then looks strings up with the
                // thread's current UI culture.
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string MotivatePendingUsersToTopUpNotificationMessage
        {
            get
            {
                // Each getter looks up its own key, passing the Culture value, and returns the
                // template that GetMotivateToTopUpNotificationMessage formats.
                return ResourceManager.GetString("MotivatePendingUsersToTopUpNotificationMessage", resourceCulture);
            }
        }

        internal static string MotivateSupendedUsersToTopUpNotification1Message
        {
            get
            {
                return ResourceManager.GetString("MotivateSupendedUsersToTopUpNotification1Message", resourceCulture);
            }
        }

        internal static string MotivateSupendedUsersToTopUpNotification2Message
        {
            get
            {
                return ResourceManager.GetString("MotivateSupendedUsersToTopUpNotification2Message", resourceCulture);
            }
        }
    }
}
