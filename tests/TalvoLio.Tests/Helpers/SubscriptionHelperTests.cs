/*
 * Checks the expiry date that SubscriptionHelper.GetSuccessfulExpiryDate gives after a paid
 * renewal. Each day-counted type lands on midnight of the paid day plus its days, Monthly moves
 * one calendar month, and Renewal is refused with NotImplementedException.
 */
using System;
using TalvoLio.Data.Enums;
using TalvoLio.Helpers;
using Xunit;

namespace TalvoLio.Tests.Helpers
{
    public class SubscriptionHelperTests
    {
        // After a paid renewal the subscription runs to the start of the day its period ends.
        [Theory]
        [InlineData(SubscriptionType.Weekly, 7)]
        [InlineData(SubscriptionType.DailyMicroCharge, 1)]
        [InlineData(SubscriptionType.TwiceWeekly, 3)]
        [InlineData(SubscriptionType.AL_P_2, 2)]
        [InlineData(SubscriptionType.AL_P_3, 3)]
        [InlineData(SubscriptionType.AL_P_7, 7)]
        public void PaidPeriodEndsAfterItsNumberOfDays(SubscriptionType type, int days)
        {
            // The 18:30 time shows that the time of day is dropped. Paid on 27 Feb 2024 with 7
            // days, the expected expiry is midnight on 5 Mar, because 29 Feb 2024 is counted.
            var paid = new DateTime(2024, 2, 27, 18, 30, 0);

            Assert.Equal(paid.Date.AddDays(days), SubscriptionHelper.GetSuccessfulExpiryDate(type, paid));
        }

        [Fact]
        public void MonthlyEndsSameDayNextMonthAndAnUnknownTypeIsRefused()
        {
            // 31 Jan plus one month has no 31 Feb, so the expected date is that month's last day,
            // 29 Feb 2024, at midnight.
            Assert.Equal(new DateTime(2024, 2, 29), SubscriptionHelper.GetSuccessfulExpiryDate(SubscriptionType.Monthly, new DateTime(2024, 1, 31, 9, 0, 0)));
            Assert.Throws<NotImplementedException>(() => SubscriptionHelper.GetSuccessfulExpiryDate(SubscriptionType.Renewal, DateTime.Now));
        }
    }
}
