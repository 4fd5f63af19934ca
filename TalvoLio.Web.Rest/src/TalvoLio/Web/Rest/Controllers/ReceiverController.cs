/*
 * Handles the return from a subscription confirmation step and routes the user by its outcome. A
 * first pass reads DATA and SIG from the query string and, for a REGISTER transaction, redirects
 * to the subscribe result page. Otherwise the encrypted value is decrypted. A confirmed result
 * then either restores a subscription through the portal workflow, shows the subscribe result, or
 * forwards to Purchase/Buy with the returned error code. Every other outcome goes to Home.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using TalvoLio.Service.Sms.Viettel;
using TalvoLio.Web.Rest.Controllers;
using log4net;
using TalvoLio.Workflow.Common;
using Newtonsoft.Json;
using System.Dynamic;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Helpers.SP;
using TalvoLio.Workflow;
using TalvoLio.Data.Enums;


namespace TalvoLio.Web.Rest.Controllers
{
    public class ReceiverController : Controller
    {
        private static readonly log4net.ILog Log = LogManager.GetLogger(typeof(ReceiverController));

        public ActionResult Index(string value, string signature)
        {
            Log.DebugFormat("Upro confirm value=[{0}]&signature=[{1}]", value, signature);
            // The flag is stored in the session, so it stays set on later pages of the same
            // session, not just on this redirect.
            System.Web.HttpContext.Current.Session["DisableBanner"] = true;

            UproConfirm uproConfirm = new UproConfirm();
            string strData = Request.QueryString["DATA"];
            string strSig = Request.QueryString["SIG"];
            if (!string.IsNullOrWhiteSpace(strData) && !string.IsNullOrWhiteSpace(strSig))
            {
                string commandCode = null, errorCode = null, responseMsisdn = null, requestIdStr = "", transactionStr = "";
                uproConfirm.TransactionResponse(strData, signature, out commandCode, out errorCode, out responseMsisdn, out requestIdStr, out transactionStr);
                // Needs a non-empty transaction value, command REGISTER and a value other than
                // "12". Any other combination falls through to the decryption path.
                if (!string.IsNullOrWhiteSpace(transactionStr) && commandCode == "REGISTER" && transactionStr != "12")
                {
                    return RedirectToAction("Subscribe", "Subscribe", new { isShowResult = true, result = true });
                }
                else if (!string.IsNullOrWhiteSpace(transactionStr) && commandCode == "REGISTER" && transactionStr != "12")
                {
                    return RedirectToAction("Index", "MyAccount");
                }
            }

            // The initial "1" is always overwritten, since the call must assign every out
            // argument.
            string errorCodeValue = "1"; string mobile = null, ecValue = null;
            string result = uproConfirm.DecryptAndGetConfirm(value, out errorCodeValue, out ecValue, out mobile);
            // Case is ignored for result but not for the error code; only errorCodeValue "1"
            // enters the restore or subscribe branch.
            if (result.ToLower() == "yes" && errorCodeValue == "1")
            {
                Log.DebugFormat("mobile[{1}],ec[{0}]", ecValue, mobile);
                if (ecValue == "yes")
                {
                    Log.Debug("Try to restore subscription");
                    // int.Parse throws when the PortalID setting is missing or not an integer.
                    int portalId = int.Parse(ConfigurationManager.AppSettings["PortalID"]);
                    var portalSetting = DataAccess.GetPortal(portalId);
                    var workflowService = WorkflowFactory.Create(portalSetting);

                    Log.DebugFormat("Restoreing; msisdn[{0}] - Portal[{1}] - Date[{2}]", mobile, portalId, DateTime.Now.ToString());
                    var wfResult = workflowService.SubscribePortalMachine.RestoreSubscription(mobile, portalSetting.ID, DateTime.Now);
                    // Only SubscriptionRestored leads to success. Failed, MsisdnIsBanned and any
                    // other value go to the Error route with code -1.
                    switch (wfResult)
                    {
                        case TalvoLio.Workflow.Enum.RestoreSubscriptionResult.SubscriptionRestored:
                            return RedirectToAction("Success", "Subscribe");
                        case TalvoLio.Workflow.Enum.RestoreSubscriptionResult.Failed:
                        case TalvoLio.Workflow.Enum.RestoreSubscriptionResult.MsisdnIsBanned:
                        default:
                            return RedirectToRoute("Error", new { code = -1 });
                    }
                }
                else
                {
                    return RedirectToAction("Subscribe", "Subscribe", new { isShowResult = true, result = true });
                }

            }
            else if (result.ToLower() == "yes" && errorCodeValue != "1")
            {
                return RedirectToAction("Buy", "Purchase", new { ec = errorCodeValue, isShowResult = true, result = true, isFree = true });
            }
            return RedirectToAction("Index", "Home");
        }
    }
}
