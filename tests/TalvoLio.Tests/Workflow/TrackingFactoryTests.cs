/*
 * Checks which ITracking class TrackingFactory.Create returns for a referer string by comparing
 * full type names. Several referers share one manager, and an unmatched referer, null included,
 * gets the NoTracking manager.
 */
using TalvoLio.Workflow;
using Xunit;

namespace TalvoLio.Tests.Workflow
{
    /// <summary>
    /// The cases bear out prefix matching. "ym_42" and "yeahm" both reach YeahMobile, and "pulse"
    /// reaches TorreNor. "ap" is shorter than the three letters "appier" is matched on, so it falls
    /// to NoTracking.
    /// </summary>
    public class TrackingFactoryTests
    {
        // The partner's referer picks its manager by its first three letters, in any case; the
        // manager is loaded from the partner's own assembly by name.
        [Theory]
        [InlineData("MobPartner", "TalvoLio.Tracking.MobPartner.TrackingManager")]
        [InlineData("pulse", "TalvoLio.Tracking.TorreNor.TrackingManager")]
        [InlineData("ym_42", "TalvoLio.Tracking.YeahMobile.TrackingManager")]
        [InlineData("yeahm", "TalvoLio.Tracking.YeahMobile.TrackingManager")]
        [InlineData("leadbolt", "TalvoLio.Tracking.Leadbolt.TrackingManager")]
        [InlineData("appier", "TalvoLio.Tracking.Appier.TrackingManager")]
        [InlineData("vserv", "TalvoLio.Tracking.Vserv.TrackingManager")]
        [InlineData("topapps", "TalvoLio.Tracking.LordeDex.TrackingManager")]
        [InlineData("adxmi", "TalvoLio.Tracking.Galtevel.TrackingManager")]
        [InlineData("mcanvas", "TalvoLio.Tracking.LannoRen.TrackingManager")]
        [InlineData("reporo", "TalvoLio.Tracking.Reporo.TrackingManager")]
        [InlineData("ecomobi", "TalvoLio.Tracking.EcoMobi.TrackingManager")]
        [InlineData("s2s", "TalvoLio.Tracking.EcoMobi.TrackingManager")]
        [InlineData("kimia", "TalvoLio.Tracking.Teltazo.TrackingManager")]
        [InlineData("bidmax", "TalvoLio.Tracking.Teltazo.TrackingManager")]
        [InlineData("tapjoy", "TalvoLio.Tracking.Miradex.TrackingManager")]
        [InlineData("ap", "TalvoLio.Tracking.NoTracking.TrackingManager")]
        [InlineData("unknown", "TalvoLio.Tracking.NoTracking.TrackingManager")]
        [InlineData(null, "TalvoLio.Tracking.NoTracking.TrackingManager")]
        public void RefererCreatesItsPartnersManager(string referer, string managerType)
        {
            // A null referer must still yield a manager here, not an exception.
            ITracking tracking = TrackingFactory.Create(referer);

            Assert.NotNull(tracking);
            Assert.Equal(managerType, tracking.GetType().FullName);
        }
    }
}
