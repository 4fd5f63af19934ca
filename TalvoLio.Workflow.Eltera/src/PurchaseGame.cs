/*
 * Purchases here charge through the Eltera Charger and send no SMS. CreateSMSMessage returns an
 * empty string, and ChargeAndSendMessage skips free items and saves the charger's description on
 * the order.
 */
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Service.Charging.Eltera;
using log4net;

namespace TalvoLio.Workflow.Eltera
{
	public class PurchaseGame : Default.PurchaseGame
	{
		private static readonly ILog log = LogManager.GetLogger(typeof(PurchaseGame));

		public PurchaseGame(IWorkflowSetting setting)
			: base(setting)
		{ }

		protected override ChargingResponse ChargeAndSendMessage(PreDownloadOrder transaction, IWorkflowSetting portal, string message, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
		{

			var response = new ChargingResponse();

			// A zero price returns ID "0" without calling the charger or updating the order.
			if (transaction.Price == 0)
			{
				response.ID = "0";
				response.Description = "transaction.Price == 0";
				return response;
			}

			response = Charger.ExecuteCharge(portal, transaction, transaction.ContentID.ToString());

			// The order is saved with the description whatever the response ID is.
			transaction.Remarks = response.Description;

			DataAccess.Update(transaction);

			return response;
		}


		protected override string CreateSMSMessage(IWorkflowSetting portal, int contentId, PreDownloadOrder transaction, Subscription subscription, Price price, bool useCredit)
		{
			//Don't need any sms to the user.
			return string.Empty;
		}
	}
}
