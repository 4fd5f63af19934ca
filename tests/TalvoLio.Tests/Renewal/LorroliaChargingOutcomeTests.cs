/*
 * Checks how ChargingResponseProcessor turns a Lorrolia charging code into a renewal outcome, with
 * one table for the retry window and one past it. 100000 is the general no-money case in both
 * tables, and the other codes map to their own named outcomes.
 */
using TalvoLio.Data.Enums;
using TalvoLio.Service.SubscriptionRenewal.Lorrolia;
using Xunit;

namespace TalvoLio.Tests.Renewal
{
    public class LorroliaChargingOutcomeTests
    {
        // A no-money reply within the retry window reschedules; codes 100004/100005 name their cause.
        [Theory]
        [InlineData("100000", RenewSubscriberOutcome.RescheduleSubscriptionForTomorrow_InsufficientFunds)]
        [InlineData("100004", RenewSubscriberOutcome.RescheduleSubscriptionForTomorrow_MsisdnNotAvailable)]
        [InlineData("100005", RenewSubscriberOutcome.RescheduleSubscriptionForTomorrow_TwoWayBlocked)]
        public void RetryLaterOutcomeFollowsChargingCode(string code, RenewSubscriberOutcome expected)
        {
            // The static converter gets only the bare code string, with no subscription or
            // response, so the outcome depends on the code alone.
            Assert.Equal(expected, ChargingResponseProcessor.ConvertNeedRetryLaterResponseToOutcome(code));
        }

        // Past the retry window the subscription is cancelled; 100002/100003 get their own outcome.
        [Theory]
        [InlineData("100000", RenewSubscriberOutcome.SystemAutoCancelSubscription_AfterXDays)]
        [InlineData("100002", RenewSubscriberOutcome.SystemAutoCancelSubscription_MSISDN_not_registered)]
        [InlineData("100003", RenewSubscriberOutcome.SystemAutoCancelSubscription_OwnerChanged)]
        public void AutoCancelOutcomeFollowsChargingCode(string code, RenewSubscriberOutcome expected)
        {
            Assert.Equal(expected, ChargingResponseProcessor.ConvertAutoCancelStatus(code));
        }
    }
}
