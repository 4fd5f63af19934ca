using System;
using TalvoLio.Helpers;
using Xunit;

namespace TalvoLio.Tests.Helpers
{
    public class StringHelperTests
    {
        // Job parameters such as "PortalIds" are comma lists of numbers; empty entries are skipped.
        [Fact]
        public void NumberListReadsCommaSeparatedNumbersAndRefusesText()
        {
            Assert.Equal(new[] { 335, 387, 419 }, "335,,387,419,".ToNumberList());
            Assert.Throws<FormatException>(() => "335,abc".ToNumberList());
        }

        // Birth dates typed in the user form are day/month/year.
        [Theory]
        [InlineData("31/1/1990", true)]
        [InlineData("1/31/1990", false)]
        [InlineData("", false)]
        public void UserDateIsDayMonthYear(string date, bool valid)
        {
            Assert.Equal(valid, StringHelper.IsDateValid(date));
        }

        // Portal texts come wrapped in <p>; only a pair around the whole text is removed.
        [Theory]
        [InlineData("<p>Play now</p>", "Play now")]
        [InlineData("Play <p>now</p>", "Play <p>now</p>")]
        [InlineData(null, "")]
        public void PortalTextLosesItsOuterParagraph(string text, string expected)
        {
            Assert.Equal(expected, StringHelper.RemoveOuterParagraphTag(text));
        }
    }
}
