/*
 * Checks that MOReceiverManager.Create picks the receiver class from the portal alone. Each case
 * builds a portal with an ID and an optional MsisdnManager setting, then compares the full type
 * name of the created receiver.
 */
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Workflow.MO;
using Xunit;

namespace TalvoLio.Tests.Workflow
{
    public class MOReceiverManagerTests
    {
        // The operator's MsisdnManager picks the receiver; portals 387, 411, 418, 419 have their own.
        [Theory]
        [InlineData(1, "TalvoLio.Workflow.ZENLARIX.MsisdnManager, TalvoLio.Workflow.ZENLARIX", "TalvoLio.Workflow.MO.ZENLARIX.MOReceiver")]
        [InlineData(1, null, "TalvoLio.Workflow.MO.Default.MOReceiver")]
        [InlineData(387, "TalvoLio.Workflow.ZENLARIX.MsisdnManager, TalvoLio.Workflow.ZENLARIX", "TalvoLio.Workflow.MO.SelvaFen.MOReceiver")]
        [InlineData(411, null, "TalvoLio.Workflow.MO.SYSALIX.MOReceiver")]
        [InlineData(418, null, "TalvoLio.Workflow.MO.BriroVia.MOReceiver")]
        public void PortalGetsItsOperatorsReceiver(int portalId, string msisdnManager, string receiverType)
        {
            var portal = new PortalExtended();
            portal.SetPortal(new Portal { ID = portalId });
            // Only the ID and MsisdnManager are set. Portal 387 gets SelvaFen's receiver even with
            // the ZENLARIX MsisdnManager, so a portal with its own receiver wins over the operator
            // setting.
            portal.SetPortalExtension(new PortalExtension { MsisdnManager = msisdnManager });

            IMOReceiver receiver = MOReceiverManager.Create(portal);

            Assert.NotNull(receiver);
            Assert.Equal(receiverType, receiver.GetType().FullName);
        }
    }
}
