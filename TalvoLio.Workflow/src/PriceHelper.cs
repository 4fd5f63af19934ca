/*
 * Works out what a subscriber pays for a content item. The base price comes from DataAccess, and
 * portals 419 and 387 return it unchanged. Otherwise an open download window makes the item cost
 * 0. A subscriber without entitlement pays the base price. An entitled subscriber's price is
 * applied as a factor or capped against the base price.
 */
using System;
using System.Configuration;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using log4net;


namespace TalvoLio.Workflow
{
    public class PriceHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(PriceHelper));

        public static GamePrice GetGamePrice(int contentId, int portalId, string msisdn, int handsetId)
        {
            Log.DebugFormat("GetGamePrice [content_id={0}, msisdn={1}, handset_id={2}", contentId, msisdn, handsetId);

            string portalCurrency = ConfigurationManager.AppSettings["PortalCurrency"];
            decimal price = DataAccess.GetPrice(portalId, contentId).Amount;
            // IsFree reflects the base price in every return, even when Amount is 0 because of the
            // download window.
            bool freeContent = decimal.Equals(price, 0);

            //To cater user that not subscribe bad-ass and wanna buy premium wallpaper
            if (portalId == 419 || portalId == 387)
            {
                return new GamePrice { Amount = price, ContentId = contentId, Currency = portalCurrency, IsFree = freeContent };
            }

            // Portal 375 checks subscriptions against the PortalId setting. int.Parse throws if
            // that setting is missing or not a number.
            int subscriptionPortalId = portalId == 375 ? int.Parse(ConfigurationManager.AppSettings["PortalId"]) : portalId;

            if (DataAccess.IsInDownloadWindow(subscriptionPortalId, msisdn, contentId, handsetId))
                return new GamePrice { Amount = 0, ContentId = contentId, Currency = portalCurrency, IsFree = freeContent };

            Log.Debug("Not in download window");

            if (!DataAccess.IsEntitledToSubscriberContentPrice(subscriptionPortalId, msisdn))
                return new GamePrice { Amount = price, ContentId = contentId, Currency = portalCurrency, IsFree = freeContent };

            decimal subscriberPrice = DataAccess.GetSubscriberPrice(subscriptionPortalId, contentId, msisdn).Amount;

            // On portal 3, a subscriber price below 1 acts as a multiplier: 0.5 with a base price
            // of 4 gives 2.
            if (portalId == 3 && subscriberPrice < 1)
            {
                return new GamePrice { Amount = subscriberPrice * price, ContentId = contentId, Currency = portalCurrency, IsFree = freeContent };
            }

            // Otherwise the lower value wins: a subscriber price of 3 against a base of 2 gives 2.
            return new GamePrice { Amount = Math.Min(subscriberPrice, price), ContentId = contentId, Currency = portalCurrency, IsFree = freeContent };
        }
    }

}
