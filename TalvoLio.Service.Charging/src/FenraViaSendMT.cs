/*
 * Accepts every SendMT call and returns ID 0 with MT not sent, without reading any argument,
 * sending anything or storing anything.
 */
namespace TalvoLio.Service.Charging
{
    using System.Web;
    using Data;
    using Data.Enums;
    using Data.Models;
    using Helpers;

    internal class FenraViaSendMT : SendMTAPIBase
    {
        public FenraViaSendMT(IWorkflowSetting portal)
            : base(portal)
        {

        }

        public override ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, ChargingAction chargingAction, string billServiceID)
        {
            return new ChargingResponse()
            {
                ID = "0",
                Description = "MT not sent",
            };
        } 
    }
}
