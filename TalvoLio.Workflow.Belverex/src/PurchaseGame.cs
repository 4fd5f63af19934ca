/*
 * Charges game purchases for the Belverex workflow on top of the default PurchaseGame. Charge
 * either takes credits off the subscription for a zero-price game, or calls ChargeUser. ChargeUser
 * posts a JSON charge request with a bearer token to the configured endpoint and maps the reply or
 * error code to a ChargingResponse ID. When the purchase goes on, the transaction gets its
 * download link and size, is saved, and reward points are added. GetRedirectUrl sends priced,
 * unpaid orders to the processing page.
 */
using System;
using System.IO;
using System.Net;
using System.Web.Configuration;
using log4net;
using TalvoLio.Core;
using TalvoLio.Core.TelcoHelper;
using TalvoLio.Data;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Workflow.Default;
using TalvoLio.Helpers.ContentDownload.ContentDownloadFiles;
using Newtonsoft.Json.Linq;
using PreDownloadOrder = TalvoLio.Data.Ping.PreDownloadOrder;
using Price = TalvoLio.Data.Models.Price;
using Subscription = TalvoLio.Data.Ping.Subscription;

namespace TalvoLio.Workflow.Belverex
{
    public class PurchaseGame : TalvoLio.Workflow.Default.PurchaseGame
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(PurchaseGame));

        public PurchaseGame(IWorkflowSetting setting) : base(setting)
        {
        }

        protected override int? Charge(
            int contentId,
            string msisdn,
            bool isUserCanDeductCredit,
            bool isFreePriceClass,
            PreDownloadOrder transaction,
            Subscription subscription,
            ContentDownloadFile contentDownloadFile,
            HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded)
        {
            var price = new Price
            {
                Amount = transaction.Price,
                Currency = transaction.Currency
            };

            // Credits are used only when the user may deduct them, the price class is not free,
            // the transaction price is 0 and a subscription exists; otherwise the operator is
            // charged.
            var canDeductCredit = isUserCanDeductCredit && !isFreePriceClass &&
                         transaction.Price == 0 && subscription != null;
            // The comparison is ordinal and case-sensitive; a guest gets null before any credit or
            // charge change is made.
            if (msisdn.Equals("Guest"))
            {
                Log.Debug("Charging failed: User is guest");
                return null;
            }

            ChargingResponse chargingResponse;
            if (canDeductCredit)
            {
                // CreditsForAFreeGame.Value throws when the portal has no value set. This path
                // marks the transaction paid and builds a success response locally, without
                // calling the operator.
                subscription.Credits -= _portal.CreditsForAFreeGame.Value;
                subscription.LastUpdate = DateTime.Now;
                DataAccess.Update(subscription);

                transaction.IsPaid = true;
                chargingResponse = new ChargingResponse { ID = "0", Description = "Download using game credit" };
            }
            else
            {
                chargingResponse = ChargeUser(transaction.Msisdn, transaction.TransactionID, transaction.Price);
                // A non-zero ID ends the purchase only when the price class is not free and the
                // user may not deduct credits; the transaction is saved as it stands and null
                // returned.
                if (chargingResponse.ID != "0" && !isFreePriceClass && !isUserCanDeductCredit)
                {
                    Log.WarnFormat("Charging failed (Portal=[{0}], Msisdn=[{1}])", _portal.ID, msisdn);
                    DataAccess.Update(transaction);
                    return null;
                }
            }

            transaction.DnldLink = contentDownloadFile.DownloadUrl;
            // The size is cast to int, so a size above int.MaxValue does not fit.
            transaction.FileSize = (int)contentDownloadFile.Size;
            DataAccess.Update(transaction);

            base.AddRewardPoint(transaction.PortalID, transaction.Msisdn, transaction.Price, transaction.TransactionID);
            return transaction.TransactionID;
        }

        protected override ChargingResponse ChargeAndSendMessage(
            PreDownloadOrder transaction,
            IWorkflowSetting portal,
            string message,
            HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.NotHardCoded)
        {
            // Charges through the same request as Charge, for the transaction's own number and
            // price.
            return ChargeUser(transaction.Msisdn, transaction.TransactionID, transaction.Price);
        }

        private ChargingResponse ChargeUser(string msisdn, int transactionId, decimal amount)
        {
            var endpoint = WebConfigurationManager.AppSettings["Belverex_ChargeEndpoint"];
            var cpId = WebConfigurationManager.AppSettings["Belverex_CPID"];
            var username = WebConfigurationManager.AppSettings["Belverex_Username"];
            var password = WebConfigurationManager.AppSettings["Belverex_Password"];

            var token = BelverexUtils.GetChargingToken();

            var parameter = new JObject();
            parameter["chargeMsisdn"] = msisdn;
            // The amount is truncated to int and mapped by GetProductCode, e.g. 500.00 gives
            // EL_500.
            parameter["productCode"] = GetProductCode((int)amount);
            parameter["Cpid"] = cpId;
            parameter["clientTransactionId"] = transactionId.ToString();
            parameter["loginName"] = username;
            parameter["password"] = password;
            // Sent as a whole number without decimals, e.g. 250.00 becomes 250.
            parameter["chargeAmount"] = amount.ToString(@"0");
            parameter["isContentProvider"] = "true";

            using (var client = new WebClient())
            {
                try
                {
                    client.Headers["Content-Type"] = "application/json";
                    client.Headers["Authorization"] = $"Bearer {token}";
                    var result = client.UploadString(endpoint, parameter.ToString());

                    Log.DebugFormat("Response: {0}", result);

                    // Any successful HTTP reply counts as sent. The code passed on is always "0",
                    // so the status read here is not used for the outcome; a reply without a
                    // status field throws here.
                    var response = JObject.Parse(result);
                    var status = response["status"].ToString();
                    return CreateChargingResponse("0", status);
                }
                catch (WebException e)
                {
                    // With no response (timeout, refused connection), the code is null and
                    // CreateChargingResponse falls to its default ID 100011, with the exception
                    // message as the description.
                    if (e.Response == null)
                    {
                        Log.ErrorFormat("Failed to charge user [status:{0}, message:{1}]", e.Status, e.Message);
                        return CreateChargingResponse(null, e.Message);
                    }
                    // An error body is expected as JSON with code, error and message fields. The
                    // code selects the ChargingResponse ID and the message becomes its
                    // description.
                    var responseString = new StreamReader(e.Response.GetResponseStream()).ReadToEnd();
                    var response = JObject.Parse(responseString);
                    var code = response["code"].ToString();
                    var error = response["error"].ToString();
                    var reason = response["message"].ToString();
                    Log.ErrorFormat("Failed to charge user [code:{0}, error:{1}, message:{2}", code, error, reason);
                    return CreateChargingResponse(code, reason);
                }
            }
        }

        public override string GetRedirectUrl(PreDownloadOrder order, bool reDownload)
        {
            // Free or already paid orders need no redirect and get null.
            if (order.Price == 0 || order.IsPaid)
            {
                return null;
            }

            // Example: TransactionID 42 gives /Purchase/Processing/42.
            var redirectUrl = string.Format("/Purchase/Processing/{0}", order.TransactionID);
            return redirectUrl;
        }

        /// <summary>
        /// Only 250, 500, 1000 and 2000 have a product code; any other price sends an empty code.
        /// </summary>
        private static string GetProductCode(int price)
        {
            switch (price)
            {
                case 250:
                    return "EL_250";
                case 500:
                    return "EL_500";
                case 1000:
                    return "EL_1000";
                case 2000:
                    return "EL_2000";
                default:
                    return "";
            }
        }

        /// <summary>
        /// "0" maps to success and two gateway codes map to their own IDs. Every other code, null
        /// included, maps to 100011, with the given text as the description.
        /// </summary>
        private static ChargingResponse CreateChargingResponse(string code, string status)
        {
            switch (code)
            {
                case "0":
                    return new ChargingResponse { ID = "0", Description = "Charge request sent" };
                case "400.002.1015":
                    return new ChargingResponse { ID = "100000", Description = status };
                case "400.023.104":
                    return new ChargingResponse { ID = "100014", Description = status };
                default:
                    return new ChargingResponse { ID = "100011", Description = status };
            }
        }
    }
}
