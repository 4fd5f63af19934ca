/*
 * Records a referral between a new subscriber and the person who referred them, and awards points
 * to both. CheckConditions runs an ordered list of checks against subscription data and returns
 * the first failure it finds. Execute writes the referrer and the two point transactions only when
 * every check passes, so nothing is written on failure.
 */
using System;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;

namespace TalvoLio.Helpers.SP
{
    public class ReferralReward : SpAction
    {
        private string _referrerMsisdn;

        public ReferralReward(int portalId, string userMsisdn, string referrerMsisdn) : base(SPActionType.Introduce, portalId, userMsisdn)
        {
            this._referrerMsisdn = referrerMsisdn;
        }

        public ReferralResult Execute()
        {
            // The caller gets the first failing reason, or Success after the records were written.
            ReferralResult result = CheckConditions();
            if (result == ReferralResult.Success)
            {
                // The referrer is stored before the two point transactions, which share the same
                // ActionDate.
                SPDataAccess.AddReferrer(PortalId, Msisdn, _referrerMsisdn);
                SPDataAccess.CreatePointTransaction(PortalId, Msisdn, PointTransactionType.Introducee, null, ActionDate);
                SPDataAccess.CreatePointTransaction(PortalId, _referrerMsisdn, PointTransactionType.Introducer, null, ActionDate);
            }
            return result;
        }

        private ReferralResult CheckConditions()
        {
            if (!SpEnabled)
            {
                return ReferralResult.SpDisabled;
            }

            if (String.IsNullOrEmpty(_referrerMsisdn))
            {
                return ReferralResult.InvalidReferrerMsisdn;
            }

            // Exact string equality only; a user cannot refer themselves.
            if (Msisdn.Equals(_referrerMsisdn))
            {
                return ReferralResult.InvalidReferrerMsisdn;
            }

            Subscription subscription = DataAccess.GetSubscription(PortalId, Msisdn);
            if (subscription == null)
            {
                return ReferralResult.UserNotSubscribed;
            }   

            // The new user must be Active or Pending.
            if (DataAccess.GetSubscriptionStatus(subscription) != SubscriptionStatus.Active && DataAccess.GetSubscriptionStatus(subscription) != SubscriptionStatus.Pending)
            {
                return ReferralResult.UserNotSubscribed;
            }

            // Users who were subscribed before do not count as new referrals.
            if (DataAccess.HasBeenSubscribedBefore(PortalId, Msisdn))
            {
                return ReferralResult.UserWasMember;
            }

            // The window is one day from subscription creation; created Monday 10:00, a request on
            // Tuesday at 10:01 gives Timeout.
            DateTime timeout = subscription.CreateDate.AddDays(1);
            if (timeout < DateTime.Now)
            {
                return ReferralResult.Timeout;
            }

            if (!String.IsNullOrEmpty(subscription.Referrer))
            {
                return ReferralResult.AlreadyAddReferrer;
            }

            Subscription sublicenceReferrer = DataAccess.GetSubscription(PortalId, _referrerMsisdn);
            if(sublicenceReferrer == null)
            {
                return ReferralResult.InvalidReferrerMsisdn;
            }

            // Unlike the user, the referrer may also have an Expired subscription.
            if (DataAccess.GetSubscriptionStatus(sublicenceReferrer) != SubscriptionStatus.Active
                && DataAccess.GetSubscriptionStatus(sublicenceReferrer) != SubscriptionStatus.Pending
                && DataAccess.GetSubscriptionStatus(sublicenceReferrer) != SubscriptionStatus.Expired)
            {
                return ReferralResult.ReferrerNotSubscribed;
            }

            return ReferralResult.Success;
        }
    }
}
