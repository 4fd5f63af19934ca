/*
 * Holds the user's subscription and profile flags for one portal. Refresh fills them from the
 * subscription record for an MSISDN, and PortalId scopes that lookup.
 */
namespace TalvoLio.Web.Helpers
{
    using TalvoLio.Data;
    using TalvoLio.Data.Models;
    using TalvoLio.Data.Enums;
    using System;

    [Serializable]
    public class UserSession
    {
        public UserSession(IWorkflowSetting setting)
        {
            IsTelcoDetected = false;
            // PortalId is set only for the exact PortalExtended type. Otherwise it stays 0 and
            // Refresh queries with portal 0.
            if (setting.GetType() == typeof(PortalExtended)) 
            {
                PortalId = setting.ID;
            }
        }

        public UserSession(IWorkflowSetting setting, string msisdn)
        {
            IsTelcoDetected = false;
            if (setting.GetType() == typeof(PortalExtended))
            {
                PortalId = setting.ID;
                // The refresh runs only inside the PortalExtended branch, so other settings ignore
                // the MSISDN.
                Refresh(msisdn);
            }
        }

        public bool IsSubscribed { get; set; }

        public int SubscriptionStatus { get; set; }

        public SubscriptionType? SubscriptionType { get; set; }

        public SubscriptionMethod? SubscriptionMethod { get; set; }

        public int NbCredits { get; set; }

        public int Points { get; set; }

        public bool ReceivedDailyPoint { get; set; }

        public bool IsTelcoDetected { get; set; }

        public bool IsRegistrationEnabled { get; set; }

        public bool IsMsisdnCollected { get; set; }

        public bool IsMsisdnRegistered { get; set; }

        public bool IsProfileCompleted { get; set; }

        private int PortalId { get; set; }

        public string SessionCheck { get; set; }

        public bool WelcomePopupShown { get; set; }

        public bool HasVisitedHome { get; set; }

        public bool HasClickedSubscribe { get; set; }

        public void Refresh(string msisdn)
        {
            // An empty MSISDN leaves every field as it was.
            if (string.IsNullOrEmpty(msisdn))
            {
                return;
            }

            var cdrRecord = DataAccess.GetSubscription(PortalId, msisdn);

            // With no record, the subscription fields are reset. SubscriptionMethod and the
            // profile flags are not touched.
            if (cdrRecord == null)
            {
                IsSubscribed = false;
                SubscriptionStatus = 0;
                SubscriptionType = null;
                NbCredits = 0;
                Points = 0;
                return;
            }

            // A subscription counts only when its expiry is in the future and its status is Active
            // or PendingCancellation. A pending cancellation before expiry still counts as
            // subscribed.
            IsSubscribed = (cdrRecord.ExpiryDate > DateTime.Now) &&
                            (DataAccess.GetSubscriptionStatus(cdrRecord) == TalvoLio.Data.Enums.SubscriptionStatus.Active ||
                            DataAccess.GetSubscriptionStatus(cdrRecord) == TalvoLio.Data.Enums.SubscriptionStatus.PendingCancellation);

            SubscriptionStatus = cdrRecord.Status;
            // The raw status integer is kept as it is, while the type is cast to the enum.
            SubscriptionType = (TalvoLio.Data.Enums.SubscriptionType)cdrRecord.SubspType;

            NbCredits = cdrRecord.Credits;
            // Missing points become 0.
            Points = cdrRecord.Points.HasValue ? cdrRecord.Points.Value : 0;
        }
    }
}
