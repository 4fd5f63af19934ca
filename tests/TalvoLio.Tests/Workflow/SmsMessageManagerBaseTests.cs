/*
 * Checks the texts SmsMessageManagerBase builds for one fixed portal. The Portal helper supplies
 * the title, currency, URL, subscribe command and short code, and each assertion compares a whole
 * message built from them.
 */
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Workflow.Default;
using Xunit;

namespace TalvoLio.Tests.Workflow
{
    public class SmsMessageManagerBaseTests
    {
        private static PortalExtended Portal()
        {
            var portal = new PortalExtended();
            // Currency holds a trailing space, yet the expected top-up texts read "MYR balance"
            // with one space, so these cases also pin how the currency is placed in the text.
            portal.SetPortal(new Portal { ID = 7, Title = "Fun Games", Currency = "MYR ", Url = "http://127.0.0.1/fun" });
            portal.SetPortalExtension(new PortalExtension { StopCommand = "STOP FUN", SubscribeCommand = "ON FUN", ShortCode = "33333" });
            return portal;
        }

        // Texts come from the embedded Resource.resx filled with the portal's commands and short code.
        [Fact]
        public void MessagesFillTheResourceTextsWithThePortalsCommands()
        {
            var manager = new SmsMessageManagerBase();
            var portal = Portal();

            // The first two expected texts say "Game Portal", not the portal's Title "Fun Games",
            // while the third uses the Title; in the first two, only the command and short code
            // come from the portal.
            Assert.Equal("Your balance is too low for Game Portal. Top up and send ON FUN to 33333.",
                manager.GetUnableToSubscribeWithInsufficientBalanceMessage(portal, new Price { Amount = 3, Currency = "MYR" }, "60123"));
            Assert.Equal("You left Game Portal. To come back, send ON FUN to 33333.", manager.GetUnscribeMessage(portal));
            Assert.Equal("You are not subscribed to Fun Games. To subscribe, send ON FUN to 33333.", manager.GetAlreadyNotSubscribedMessage(portal));
        }

        // Status 3 (pending) gets the pending text; others the first or the reminder text.
        [Theory]
        [InlineData(3, 1, "Top up your MYR balance to activate Fun Games: http://127.0.0.1/fun")]
        [InlineData(2, 1, "Your Fun Games subscription is suspended. Top up your MYR balance to continue: http://127.0.0.1/fun")]
        [InlineData(2, 2, "Reminder: top up your MYR balance to get Fun Games back: http://127.0.0.1/fun")]
        public void TopUpReminderFollowsStatusAndMessageNumber(byte status, int messageNum, string expected)
        {
            // At status 2, message number 1 and message number 2 pick different texts; status 3 is
            // only checked at message number 1.
            Assert.Equal(expected, new SmsMessageManagerBase().GetMotivateToTopUpNotificationMessage(Portal(), status, messageNum));
        }
    }
}
