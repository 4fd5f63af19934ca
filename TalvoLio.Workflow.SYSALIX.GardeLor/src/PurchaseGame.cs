/*
 * Adapts the default game purchase for this portal: no SMS text is built, and zero-priced orders
 * skip charging. Paid orders are charged through Charger.ExecuteCharge with the content ID as a
 * string. The charger's description is then stored in the order's remarks before the response is
 * returned.
 */
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Models;
using TalvoLio.Service.Charging.Eltera;

namespace TalvoLio.Workflow.SYSALIX.GardeLor
{
    internal class PurchaseGame : Default.PurchaseGame
    {
        public PurchaseGame(Data.Models.IWorkflowSetting setting) :
            base(setting)
        {
        }

        protected override string CreateSMSMessage(IWorkflowSetting portal, int contentId, PreDownloadOrder transaction, Subscription subscription, Price price, bool useCredit)
        {
            return string.Empty;
        }

        protected override ChargingResponse ChargeAndSendMessage(PreDownloadOrder transaction, IWorkflowSetting portal, string message, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            // A free order gets a response with ID "0" and is neither charged nor updated.
            if (transaction.Price == 0)
            {
                var freeChargingResponse = new ChargingResponse();
                freeChargingResponse.ID = "0";
                freeChargingResponse.Description = "transaction.Price == 0";
                return freeChargingResponse;
            }

            ChargingResponse chargingResponse = Charger.ExecuteCharge(portal, transaction, transaction.ContentID.ToString());
            // Saving the description keeps the charging outcome recorded on the order itself.
            transaction.Remarks = chargingResponse.Description;
            DataAccess.Update(transaction);
            return chargingResponse;
        }
    }
}
