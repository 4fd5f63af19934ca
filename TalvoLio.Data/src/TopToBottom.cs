/*
 * Chooses a decreasing charge amount for a subscriber on a given portal, based on how many charge
 * attempts have already been made. GetTopToBottomAmount obtains that attempt number from
 * DataAccess. For a renewal it uses an execution count for today's date range; otherwise it uses a
 * per-msisdn count for today. It then dispatches by portal id to a private table method.
 * GetNbRetryChargeSubscription separately reports how many retries a portal gets, gated by the
 * portal's IsTopToBottomActivated flag.
 */
using System;
using Enums = TalvoLio.Data.Enums;

namespace TalvoLio.Data
{
    public static class TopToBottom
    {
        public static decimal GetTopToBottomAmount(int portalId, string msisdn, bool renewal)
        {
            // The renewal window runs from today to the start of tomorrow. Either count is then
            // used as the try index by the tables below, which start at 0.
            int tentative = renewal ? DataAccess.GetRenewalExecutionNumber(portalId, DateTime.Today, DateTime.Today.AddDays(1)) :
                DataAccess.GetSubscriptionIndexNbTryChargeSubToday(portalId, msisdn);
               
                                      
            switch (portalId)
            {
                case 19:
                    return NorrodorTopToBottomAmount(tentative);

                case 384:
                    return ZENLARIXTopToBottomAmount(tentative, portalId, msisdn);


                case 330:
                case 354:
                    return LorroliaTelderiaTopToBottomAmount(tentative);


                case 335:
                    return SmartTopToBottomAmount(tentative, portalId, msisdn);

                // Only portals 19, 384, 330, 354 and 335 have tables; any other id throws instead
                // of falling back to an amount.
                default:
                    throw new NotImplementedException(string.Format("Top To Bottom not implemented for this portalid [{0}]", portalId));
            }
        }

        public static int GetNbRetryChargeSubscription(int portalId)
        {
            bool isTopToBottomActivated = DataAccess.GetPortal(portalId).IsTopToBottomActivated;

            // With the flag off, every portal gets 0 retries; with it on, only portals 19 and 384
            // get 2.
            if (!isTopToBottomActivated)
                return 0;

            switch (portalId)
            {
                case 19:
                case 384:
                    return 2;
            }
            return 0;
        }

        /// <summary>
        /// Try 0 charges 9000, then 8000 and 7000; try 3 goes back to 9000 and try 4 drops to 5000.
        /// Any other number gives 9000, so tentative 2 yields 7000.
        /// </summary>
        private static decimal NorrodorTopToBottomAmount(int tryNumber)
        {
            switch (tryNumber)
            {
                case 0:
                    return 9000;

                case 1:
                    return 8000;

                case 2:
                    return 7000;

                case 3:
                    return 9000;

                case 4:
                    return 5000;

                default:
                    return 9000;
            }
        }

        private static decimal ZENLARIXTopToBottomAmount(int tryNumber, int portalId, string msisdn)
        {

            var subsc = DataAccess.GetSubscription(portalId, msisdn);
            // With no stored subscription, the amount follows the portal's default type for new
            // subscribers: 2000 for DailyMicroCharge, otherwise 10000.
            if (subsc == null)
                return DAPortal.GetNewSubscriberSubscriptionType(portalId, "", "", Enums.SubscriptionType.NotDefined) == Enums.SubscriptionType.DailyMicroCharge ? 2000 : 10000;

            // SubspType 3 alternates by try: tries 0, 2 and 4 charge 2000, tries 1, 3 and 5 charge
            // 1000, and any other try charges 2000.
            if (subsc.SubspType == 3)
            {
                switch (tryNumber)
                {
                    case 0:
                    case 2:
                    case 4:
                        return 2000;

                    case 1:
                    case 3:
                    case 5:
                        return 1000;

                    default:
                        return 2000;
                }    
            }
            else
            {
                // Other types step 10000, 9000, 8000, back to 10000 at try 3, then 7000 and 5000;
                // any try past 5 gives 10000.
                switch (tryNumber)
                {
                    case 0:
                        return 10000;

                    case 1:
                        return 9000;

                    case 2:
                        return 8000;

                    case 3:
                        return 10000;

                    case 4:
                        return 7000;

                    case 5:
                        return 5000;

                    default:
                        return 10000;
                }
            }
        }

        private static decimal SmartTopToBottomAmount(int tryNumber, int portalId, string msisdn)
        {
           
            var subsc = DataAccess.GetSubscription(portalId, msisdn);
            // A new subscriber is charged 10 if the portal's default type is DailyMicroCharge,
            // else 30.
            if (subsc == null)
                return DAPortal.GetNewSubscriberSubscriptionType(portalId, msisdn, "", Enums.SubscriptionType.NotDefined) == Enums.SubscriptionType.DailyMicroCharge ? 10 : 30;

            // The try number never changes the result here: SubspType 3 always yields 10 and any
            // other type yields 30.
            if (subsc.SubspType == 3)
            {
                switch (tryNumber)
                {
                    case 0:
                    case 1:
                    case 2:
                    default:
                        return 10;
                }
            }
            {
                return 30;
            }
        }

        private static decimal LorroliaTelderiaTopToBottomAmount(int tryNumber)
        {
            // Every try yields 3 except try 4, which yields 2; try 3 reaches the default branch.
            switch (tryNumber)
            {
                case 0:
                case 1:
                case 2:
                    return 3;
                
                case 4:
                    return 2;

                default:
                    return 3;
            }          
        }
    }
}
