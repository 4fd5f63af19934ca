/*
 * Read-only settings of a workflow, split into soft configuration (manager and workflow names,
 * url, currency, short code) and hard configuration (SMS commands, charging API, switches).
 * Nullable members such as DesactivateSendMTMessage, CreditsForAFreeGame and PaymentGatewayId may
 * be unset, so each caller decides what null means.
 */
namespace TalvoLio.Data.Models
{
  public interface IWorkflowSetting
  {

     #region Soft Configuration
    string AuthorizationManager { get; }

    string Workflow { get; }

    string MsisdnManager { get; }

    int ID { get; }

    string Title { get; }

    string Url { get; }

    string Currency { get; }

    string UrlShortener { get; }

    string ShortCode { get; }

    string SmsMessageManager { get; }
    #endregion

    #region Hard Configuration
    string StopCommand { get; }
    string SubscribeCommand { get; }
    string ForceStopCommand { get; }

    IChargingAPI ChargingApiConfiguration { get; }

    bool IsWapChargingCallDesactivated { get; }

    bool? DesactivateSendMTMessage { get; }

    string CpCode { get; }

    string NotificationServiceKeyword { get; }

    string RenewalServiceKeyword { get; }

    int? CreditsForAFreeGame { get; }

    int? PaymentGatewayId { get; }

    bool? BlockDownloadedFile { get; }

    #endregion
  }
}
