/*
 * Describes a user's handset, subscription and balance, and derives display strings from them:
 * unset dates become empty strings, while set dates are formatted for display.
 */
using System;

namespace TalvoLio.Data.Rest.Models
{
    public class UserDetail
    {
        public string Msisdn { get; set; }
        public string HandsetModel { get; set; }
        public int HandsetId { get; set; }
        public string OperatingSystem { get; set; }
        public bool HasSubscription { get; set; }
        public bool HasActiveSubscription { get; set; }
        public int Credits { get; set; }
        public string SubscriptionStatus { get; set; }

        public bool IsHandsetSupported
        {
            get
            {
                bool result = false;

                // Only this exact marker text means unsupported; a null or any other model counts
                // as supported.
                if (HandsetModel != "Handset not detected")
                {
                    result = true;
                }

                return result;
            }
        }
        public DateTime SubscriptionCreateDate { get; set; }
        public string SubscriptionCreateDateStr
        {
            get
            {
                // DateTime.MinValue, the default of an unassigned DateTime, marks a missing create
                // date.
                if (SubscriptionCreateDate != DateTime.MinValue)
                {
                    // Full month name in the current culture, two-digit day and four-digit year.
                    return SubscriptionCreateDate.ToString("MMMM dd, yyyy");
                }
                else
                {
                    return "";
                }
            }
        }


        public DateTime? SubscriptionExpiryDate { get; set; }
        public string SubscriptionExpiryDateStr
        {
            get
            {
                // Expiry uses null rather than MinValue to mark an unset date.
                if (SubscriptionExpiryDate == null)
                {
                    return "";
                }
                else
                {
                    return SubscriptionExpiryDate.Value.ToString("MMMM dd, yyyy");
                }
            }
        }
        public int Points { get; set; }

        public string Referrer { get; set; }
    }
 
}
