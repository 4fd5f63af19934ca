using TalvoLio.Data.Enums;
using TalvoLio.Data.Models;

namespace TalvoLio.Service.Charging
{
    /// <summary>
    /// Written for the build (no part held it): the charging connector that ChargingApiFactory
    /// creates and SendMTAPIBase implements.
    /// </summary>
    public interface IAPI
    {
        ChargingResponse SendMT(IWorkflowSetting portal, ISms sms, decimal amount, ChargingAction chargingAction, string billServiceID);

        ChargingResponse SendMT(ISms sms, decimal amount, ChargingAction chargingAction, string billServiceID);

        ChargingResponse SendNotificationSms(ISms sms, IWorkflowSetting portal);
    }
}
