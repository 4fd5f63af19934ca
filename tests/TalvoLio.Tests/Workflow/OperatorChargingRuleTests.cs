using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Workflow;
using TalvoLio.Workflow.Enum;
using Xunit;
using SubscriptionMethod = TalvoLio.Data.Enums.SubscriptionMethod;
using SubscriptionType = TalvoLio.Data.Enums.SubscriptionType;

namespace TalvoLio.Tests.Workflow
{
    /// <summary>
    /// Per operator workflow, the rule that turns a charge (or its absence) into the charging result
    /// the default workflow then acts on: "0" subscribes or delivers, "100020" redirects to the
    /// operator, any other code leaves a pending subscription or an unpaid purchase. The workflows
    /// are built by WorkflowFactory from the portal's setting, as the programs build them.
    /// </summary>
    public class OperatorChargingRuleTests
    {
        private static IWorkflow Workflow(string operatorNamespace)
        {
            var portal = new PortalExtended();
            portal.SetPortal(new Portal { ID = 7 });
            portal.SetPortalExtension(new PortalExtension
            {
                Workflow = string.Format("TalvoLio.Workflow.{0}.Workflow, TalvoLio.Workflow.{0}", operatorNamespace),
                SmsMessageManager = "TalvoLio.Workflow.Default.SmsMessageManagerBase, TalvoLio.Workflow.Default"
            });
            return WorkflowFactory.Create(portal);
        }

        private static ChargingResponse FirstSubscriptionCharge(string operatorNamespace, SubscriptionMethod method, HardCodedChargingCode code, decimal amount, SubscriptionType type)
        {
            object machine = Workflow(operatorNamespace).SubscribePortalMachine;
            MethodInfo charge = typeof(TalvoLio.Workflow.Default.SubscribePortal).GetMethod("ChargeUserToActivateSubscriptionIfChargeNeeded", BindingFlags.NonPublic | BindingFlags.Instance);
            var result = (Tuple<ChargingResponse, ISms>)charge.Invoke(machine, new object[] { "6281234567", "Welcome", amount, 11, null, "MT", null, method, type, code });
            return result.Item1;
        }

        private static ChargingResponse PurchaseCharge(string operatorNamespace, decimal price, HardCodedChargingCode code, string msisdn = "6281234567")
        {
            object machine = Workflow(operatorNamespace).PurchaseGameMachine;
            MethodInfo charge = typeof(TalvoLio.Workflow.Default.PurchaseGame).GetMethod("ChargeAndSendMessage", BindingFlags.NonPublic | BindingFlags.Instance);
            var order = new PreDownloadOrder { TransactionID = 21, PortalID = 7, ContentID = 42, Msisdn = msisdn, Price = price, Currency = "IDR" };
            return (ChargingResponse)charge.Invoke(machine, new object[] { order, null, "Thanks", code });
        }

        // Workflows whose first subscription charge is decided without charging: hard-coded results,
        // sign-ups by SMS (already paid), WAP redirects to the operator, or a fixed pending answer.
        [Theory]
        [InlineData("Fendalio", SubscriptionMethod.Wap, HardCodedChargingCode.BalanceNotEnough, 5000, "100000")]
        [InlineData("Fendalio", SubscriptionMethod.Wap, HardCodedChargingCode.BalanceNotEnough, 0, "0")]
        [InlineData("Fendalio", SubscriptionMethod.Wap, HardCodedChargingCode.None, 5000, "100020")]
        [InlineData("Fendalio", SubscriptionMethod.ShortCodeSms, HardCodedChargingCode.None, 5000, "0")]
        [InlineData("GalviTo", SubscriptionMethod.Wap, HardCodedChargingCode.Success, 5000, "0")]
        [InlineData("GalviTo", SubscriptionMethod.ShortCodeSms, HardCodedChargingCode.BalanceNotEnough, 5000, "100000")]
        [InlineData("GalviTo", SubscriptionMethod.Wap, HardCodedChargingCode.BalanceNotEnough, 0, "0")]
        [InlineData("GalviTo", SubscriptionMethod.MobilePaymentService, HardCodedChargingCode.None, 5000, "100020")]
        [InlineData("GalviTo", SubscriptionMethod.ShortCodeSms, HardCodedChargingCode.None, 5000, "0")]
        [InlineData("Rennobex", SubscriptionMethod.Wap, HardCodedChargingCode.Success, 5000, "0")]
        [InlineData("Rennobex", SubscriptionMethod.Wap, HardCodedChargingCode.None, 5000, "100000")]
        [InlineData("QUARETRA.Plasma", SubscriptionMethod.Wap, HardCodedChargingCode.Success, 5000, "100012")]
        [InlineData("SYSALIX", SubscriptionMethod.Wap, HardCodedChargingCode.BalanceNotEnough, 5000, "0")]
        [InlineData("Norrodor", SubscriptionMethod.ShortCodeSms, HardCodedChargingCode.None, 5000, "0")]
        [InlineData("FenraVia", SubscriptionMethod.Wap, HardCodedChargingCode.Success, 5000, "0")]
        [InlineData("FenraVia", SubscriptionMethod.Wap, HardCodedChargingCode.Pending, 5000, "100012")]
        [InlineData("Belverex", SubscriptionMethod.Wap, HardCodedChargingCode.Success, 5000, "100011")]
        public void FirstSubscriptionChargeIsDecidedByTheWorkflowsRule(string operatorNamespace, SubscriptionMethod method, HardCodedChargingCode code, int amount, string expectedId)
        {
            Assert.Equal(expectedId, FirstSubscriptionCharge(operatorNamespace, method, code, amount, SubscriptionType.Weekly).ID);
        }

        // A free download, one paid with game credit or one whose charging is bypassed is delivered
        // ("0") without a charge.
        [Theory]
        [InlineData("Evnezo", 0, HardCodedChargingCode.None)]
        [InlineData("Evnezo", 5000, HardCodedChargingCode.UseGameCredit)]
        [InlineData("Brasaro", 0, HardCodedChargingCode.None)]
        [InlineData("Brasaro", 5000, HardCodedChargingCode.UseGameCredit)]
        [InlineData("SYSALIX.GardeLor", 0, HardCodedChargingCode.None)]
        [InlineData("Eltera", 0, HardCodedChargingCode.None)]
        [InlineData("QUARETRA.Plasma", 5000, HardCodedChargingCode.ByPassCharging)]
        public void FreeOrCreditPurchaseIsDeliveredWithoutCharging(string operatorNamespace, int price, HardCodedChargingCode code)
        {
            Assert.Equal("0", PurchaseCharge(operatorNamespace, price, code).ID);
        }

        private const int BelverexPort = 18971;

        // Belverex charges a purchase over HTTP with a bearer token (its token server, 18931, is
        // TelcoHelperTests' and not answered here); its error codes map to
        // no-balance (100000) and unknown subscriber (100014), any other error to undefined (100011).
        [Fact]
        public void BelverexPurchaseChargeFollowsTheOperatorsReply()
        {
            var charges = new List<string>();
            using (new LocalHttpServer(BelverexPort, (req, body) =>
            {
                charges.Add(req.Headers["Authorization"] + " " + body);
                string msisdn = (string)Newtonsoft.Json.Linq.JObject.Parse(body)["chargeMsisdn"];
                if (msisdn == "601") return Tuple.Create(200, "{\"status\":\"accepted\"}");
                string code = msisdn == "602" ? "400.002.1015" : msisdn == "603" ? "400.023.104" : "400.999.1";
                return Tuple.Create(400, "{\"code\":\"" + code + "\",\"error\":\"e\",\"message\":\"refused\"}");
            }))
            {
                FreshAppDomain.Run(() =>
                {
                    foreach (var expected in new[] { "601:0", "602:100000", "603:100014", "604:100011" })
                    {
                        string[] c = expected.Split(':');
                        string id = PurchaseCharge("Belverex", 500, HardCodedChargingCode.None, c[0]).ID;
                        if (id != c[1])
                            throw new Exception(c[0] + " got " + id);
                    }
                });
            }

            Assert.Equal(4, charges.Count);
            Assert.StartsWith("Bearer ", charges[0]);
            Assert.Contains("\"productCode\": \"EL_500\"", charges[0]);
            Assert.Contains("\"clientTransactionId\": \"21\"", charges[0]);
            Assert.Contains("\"chargeAmount\": \"500\"", charges[0]);
        }

        // FenraVia sends the subscription MT to its gateway with the carrier of the subscription type
        // and waits for the delivery notice (100012); a type that is no carrier is refused.
        [Fact]
        public void FenraViaSubscriptionMtNamesTheCarrierAndWaitsForTheNotice()
        {
            var urls = new List<string>();
            using (new LocalHttpServer(18972, (req, body) => { urls.Add(req.Url.Query); return Tuple.Create(200, "OK"); }))
            {
                FreshAppDomain.Run(() =>
                {
                    foreach (var type in new[] { SubscriptionType.Indosat, SubscriptionType.XL })
                    {
                        string id = FirstSubscriptionCharge("FenraVia", SubscriptionMethod.Wap, HardCodedChargingCode.None, 3000, type).ID;
                        if (id != "100012")
                            throw new Exception(type + " got " + id);
                    }

                    try { FirstSubscriptionCharge("FenraVia", SubscriptionMethod.Wap, HardCodedChargingCode.None, 3000, SubscriptionType.Weekly); }
                    catch (TargetInvocationException e) when (e.InnerException.Message == "Unknown carrier") { return; }
                    throw new Exception("A weekly subscription was sent to a carrier");
                });
            }

            Assert.Equal(2, urls.Count);
            Assert.Contains("carrier=SI", urls[0]);
            Assert.Contains("carrier=XL", urls[1]);
            Assert.Contains("msisdn=6281234567", urls[0]);
            Assert.Contains("price=3000", urls[0]);
        }

        // GalviTo's redirect back is ignored without all its fields and fails with a wrong secure
        // code, the MD5 of "requestid time password".
        [Fact]
        public void GalviToRedirectNeedsAllFieldsAndTheSecureCode()
        {
            FreshAppDomain.Run(() =>
            {
                ISubscribePortal machine = Workflow("GalviTo").SubscribePortalMachine;
                var query = new NameValueCollection { { "requestid", "0082024013112001" }, { "msisdn", "84912345678" }, { "result", "0" }, { "subscriptiondatetime", "20240131120000" } };
                if (machine.ProcessRedirectQuery(query) != RedirectResult.Ignored)
                    throw new Exception("Redirect without a secure code was not ignored");

                query.Add("securecode", "0123456789abcdef0123456789abcdef");
                if (machine.ProcessRedirectQuery(query) != RedirectResult.Failed)
                    throw new Exception("Wrong secure code was not refused");

                byte[] md5 = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("0082024013112001 20240131120000 galvito-pass"));
                string secureCode = BitConverter.ToString(md5).Replace("-", "");
                if (!TalvoLio.Workflow.GalviTo.SubscribePortal.VerifySecureCode(secureCode, "0082024013112001", "20240131120000"))
                    throw new Exception("The operator's secure code was refused");
            });
        }

        // Rennobex's charge notice is checked (number, service 150 for a purchase, status, reason,
        // transaction id) before anything is stored; a purchase not through its payment gateway then
        // just reports whether it was paid.
        [Theory]
        [InlineData("60123456789", "12", "150", "successful", "", true)]
        [InlineData("60123456789", "12", "150", "SUCCESSFUL", null, true)]
        [InlineData("60123456789", "12", "150", "unsuccessful", "INSUFFICIENT_FUNDS", false)]
        [InlineData(" ", "12", "150", "successful", "", false)]
        [InlineData("60123456789", "12", "130", "successful", "", false)]
        [InlineData("60123456789", "12", "150", "charged", "", false)]
        [InlineData("60123456789", "x12", "150", "successful", "", false)]
        public void RennobexPurchaseNoticeIsCheckedThenReportsThePayment(string msisdn, string transactionId, string serviceId, string status, string reason, bool expected)
        {
            Assert.Equal(expected, TalvoLio.Workflow.Rennobex.Payment.UpdateChargeStatus(msisdn, transactionId, serviceId, status, reason, true, false));
        }

        // Video Plasma sells to a detected subscriber only.
        [Fact]
        public void VideoPlasmaGuestCannotBuy()
        {
            Assert.Equal(TalvoLio.Workflow.Video.Plasma.PurchaseResult.MsisdnNotDetected, TalvoLio.Workflow.Video.Plasma.PurchaseVideo.Purchase(7, "Guest", 42, false));
        }
    }
}
