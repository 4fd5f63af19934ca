/*
 * Makes free or game-credit downloads skip charging, and passes every other download to the
 * default purchase flow unchanged.
 */
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Workflow.Default;
using log4net;

namespace TalvoLio.Workflow.Evnezo
{
    public class PurchaseGame : Default.PurchaseGame
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(PurchaseGame));

        public PurchaseGame(IWorkflowSetting setting)
            :base(setting)
        {
        }

        protected override ChargingResponse ChargeAndSendMessage(PreDownloadOrder transaction, IWorkflowSetting portal, string message, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            // A price of 0 or the UseGameCredit code returns ID "0" straight away, so the base
            // method never runs and neither charges the user nor sends a message.
            if (transaction.Price == 0 || hardCodedChargingCode == HardCodedChargingCode.UseGameCredit)
            {
                Log.DebugFormat("Download with credit. Do not charge user (send MT)");
                return new ChargingResponse { ID = "0", Description = "Download using game credit" };
            }

            return base.ChargeAndSendMessage(transaction, portal, message, hardCodedChargingCode);
        }
    }
}
