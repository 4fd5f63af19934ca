/*
 * Presents one flat, read-only view of a portal by combining three objects handed in through the
 * setters. Core fields come from the held Portal, messaging, payment and display settings come
 * from the held PortalExtension, and the charging configuration is exposed as IChargingAPI.
 * Nothing is copied: every getter reads the held object when it is called, so later changes to
 * that object show through. SetPortal and SetPortalExtension must be called before reading the
 * properties those objects back, or the getter dereferences a null field and throws
 * NullReferenceException.
 */
using System;
using TalvoLio.Data.Ping;

namespace TalvoLio.Data.Models
{
    /// <summary>
    /// Implements IWorkflowSetting with the combined values, so code that takes that interface sees
    /// both records as one object.
    /// </summary>
    public class PortalExtended : IWorkflowSetting
    {
        private Portal portal;
        private PortalExtension portalExtension;
        private ChargingApiConfiguration chargingConfig;

        public void SetPortal(Portal portal)
        {
            this.portal = portal;
        }

        /// <summary>
        /// Stores the record behind the properties from NotificationServiceKeyword to Theme; the
        /// parameter named portal is the PortalExtension, not the Portal set by SetPortal.
        /// </summary>
        public void SetPortalExtension(PortalExtension portal)
        {
            portalExtension = portal;
        }

        public void SetChargingApiConfiguration(ChargingApiConfiguration chargingConfig)
        {
            this.chargingConfig = chargingConfig;
        }

        /// <summary>
        /// Returns null until SetChargingApiConfiguration has been called; unlike the portal-backed
        /// properties, it does not throw when its source is unset.
        /// </summary>
        public IChargingAPI ChargingApiConfiguration { get { return chargingConfig; } }
        public int ID { get { return portal.ID; } }
        public string AuthCode { get { return portal.AuthCode; } }
        public DateTime? ClosedDate { get { return portal.ClosedDate; } }
        public string Code { get { return portal.Code; } }
        public string Currency { get { return portal.Currency; } }
        public bool IsActive { get { return portal.IsActive; } }
        public DateTime LaunchDate { get { return portal.LaunchDate; } }
        public int MaxDnldCount { get { return portal.MaxDnldCount; } }
        public string NotifyUrl { get { return portal.NotifyUrl; } }
        public int PortalType { get { return portal.PortalType; } }
        public int ProjectID { get { return portal.ProjectID; } }
        public string Remarks { get { return portal.Remarks; } }
        public string Title { get { return portal.Title; } }
        public string Url { get { return portal.Url; } }
        public string NotificationServiceKeyword { get { return portalExtension.NotificationServiceKeyword; } }
        public string RenewalServiceKeyword { get { return portalExtension.RenewalServiceKeyword; } }
        public string ShortCode { get { return portalExtension.ShortCode; } }
        public string StopCommand { get { return portalExtension.StopCommand; } }
        public string ForceStopCommand { get { return portalExtension.ForceStopCommand; } }
        public string SubscribeCommand { get { return portalExtension.SubscribeCommand; } }
        public string GetCommand { get { return portalExtension.GetCommand; } }
        public string CpCode { get { return portalExtension.CpCode; } }
        public int? PaymentGatewayId { get { return portalExtension.PaymentGatewayId; } }
        public int? CreditsForAFreeGame { get { return portalExtension.CreditsForAFreeGame; } }
        public int? DownloadWindowPeriodInMinutes { get { return portalExtension.DownloadWindowPeriodInMinutes; } }
        public string MsisdnManager { get { return portalExtension.MsisdnManager; } }
        public string SmsMessageManager { get { return portalExtension.SmsMessageManager; } }
        public string Workflow { get { return portalExtension.Workflow; } }
        public int? RenewalRetryPeriodInDays { get { return portalExtension.RenewalRetryPeriodInDays; } }
        public bool? BlockBuyAndSubscribeActions { get { return portalExtension.BlockBuyAndSubscribeActions; } }
        public bool? BlockDownloadedFile { get { return portalExtension.BlockDownloadedFile; } }
        public bool? DesactivateForbidUnsubscribeResubscribeWithinAWeek { get { return portalExtension.DesactivateForbidUnsubscribeResubscribeWithinAWeek; } }
        /// <summary>
        /// Collapses the nullable flag to a plain bool: null in DesactivateWapChargingCall reads as
        /// false, so an unset flag means the call is not deactivated. IsTopToBottomActivated and
        /// PointEnabled follow the same rule, while the other bool? properties pass null through to
        /// the caller.
        /// </summary>
        public bool IsWapChargingCallDesactivated { get { return portalExtension.DesactivateWapChargingCall.HasValue ? portalExtension.DesactivateWapChargingCall.Value : false; } }
        public bool? DesactivateSendMTMessage { get { return portalExtension.DesactivateSendMTMessage; } }
        public string UrlShortener { get { return portalExtension.UrlShortener; } }
        public string GoogleAnalyticsAccount { get { return portalExtension.GoogleAnalyticsAccount; } }
        public string GoogleAnalyticsVersion { get { return portalExtension.GoogleAnalyticsVersion; } }
        public string AuthorizationManager { get { return portalExtension.AuthorizationManager; } }
        public bool? DeactivateOneClickSubscribe { get { return portalExtension.DeactivateOneClickSubscribe; } }
        public bool IsTopToBottomActivated { get { return portalExtension.ActivateTopToBottomPayment.HasValue ? portalExtension.ActivateTopToBottomPayment.Value : false; } }
        public bool PointEnabled { get { return portalExtension.PointEnabled.HasValue ? portalExtension.PointEnabled.Value : false; } }
        /// <summary>
        /// Falls back to the portal's Code only when Theme is null; an empty string is returned as
        /// it is. When Theme is null, this getter also needs SetPortal to have been called, because
        /// Code reads from the portal.
        /// </summary>
        public string Theme { get { return portalExtension.Theme != null ? portalExtension.Theme : Code; } }
    }
}
