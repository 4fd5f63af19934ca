/*
 * Purchase flow for this portal that picks the charging path per subscriber. When
 * DataAccess.UseSmartNewCharging is true for the msisdn, the base one-step Purchase runs;
 * otherwise the base two-step purchase runs. Saving and sending an SMS consults the same
 * DataAccess check for the msisdn, then passes every argument unchanged to the base
 * implementation.
 */
using System;
using TalvoLio.Data;
using TalvoLio.Data.Models;
using TalvoLio.Data.Ping;
using TalvoLio.Data.Lib;
using TalvoLio.Data.Enums;
using System.Xml.Linq;
using TalvoLio.Service.Charging.Smart;
using TalvoLio.Service.Sms.Smart;



namespace TalvoLio.Workflow.Smart
{
    public class PurchaseGame : TalvoLio.Workflow.Default.PurchaseGame
    {
        public PurchaseGame(IWorkflowSetting setting)
            : base(setting)
        {
        }

         public override int? Purchase(int contentId, string msisdn, Handset handset, int? handsetGameMapId,  string userIP, bool forceUsePpd,
          HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
         {
             // The check is made on each call, with the msisdn of that purchase.
             if(DataAccess.UseSmartNewCharging(msisdn))
             {
                return base.Purchase( contentId,  msisdn,  handset,  handsetGameMapId,  userIP,  forceUsePpd, hardCodedChargingCode);
             }
             else
             {
                return base.PurchaseIn2Steps(_portal, contentId, msisdn, handset, handsetGameMapId, userIP, forceUsePpd, hardCodedChargingCode);
             }
         }

        public override Tuple<ChargingResponse, ISms> SaveSmsInDbAndSendMT(IWorkflowSetting portal, ChargingAction chargingAction,
            string message, string msisdn, decimal amount, XElement extraValuesXElem, int? transactionId, string smsType, 
            string chargingServiceID, bool deliverMessageToUser=true, HardCodedChargingCode hardCodedChargingCode = HardCodedChargingCode.None)
        {
            DataAccess.UseSmartNewCharging(msisdn);
            return base.SaveSmsInDbAndSendMT(portal, chargingAction, message, msisdn, amount, extraValuesXElem, transactionId, smsType, chargingServiceID, deliverMessageToUser, hardCodedChargingCode);
        }
    }
}
