/*
 * Defines an Entity Framework entity that holds per-portal settings keyed by PortalId and maps to
 * the PortalExtension type of the PingModel conceptual model. Every scalar setter runs the same
 * sequence: a partial Changing hook, ReportPropertyChanging to the change tracker, validation and
 * storage through StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed
 * hook. Portal and PortalReference reach the related Portal through the entity's
 * RelationshipManager over the FK_PortalExtensions_Portal association. The class is Serializable
 * and a data contract with IsReference set, so the DataContractSerializer writes each instance
 * once and refers back to it when it appears again in a graph.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace TalvoLio.Data.Ping
{
	[EdmEntityType(NamespaceName="PingModel", Name="PortalExtension")]
	[Serializable]
	[DataContract(IsReference=true)]
	public partial class PortalExtension : EntityObject
	{
		/// <summary>
		/// Builds an instance with only the properties the model declares non-nullable, so every
		/// other string and nullable value starts as null. The new instance is not attached to any
		/// context, so it reaches the database only after it is added to a context and saved.
		/// </summary>
		public static PortalExtension CreatePortalExtension(int portalId, string createdBy, global::System.DateTime createdDate, string lastUpdatedBy, global::System.DateTime lastUpdatedDate)
		{
			// The initializer assigns through the setters in the order written, so a null
			// createdBy or lastUpdatedBy makes SetValidValue throw a ConstraintException and no
			// instance is returned. For example, CreatePortalExtension(7, null, ...) fails at
			// CreatedBy after PortalId has already been set on the discarded object.
			return new PortalExtension {PortalId = portalId, CreatedBy = createdBy, CreatedDate = createdDate, LastUpdatedBy = lastUpdatedBy, LastUpdatedDate = lastUpdatedDate};
		}
		/// <summary>
		/// Entity key of the type, so a single context cannot track two instances with the same
		/// PortalId.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
		[DataMember()]
		public int PortalId
		{
			get
			{
				return _PortalId;
			}
			set
			{
				// When the new value equals the current one, nothing runs. Assigning an unchanged
				// key therefore never reaches ReportPropertyChanging, which throws for key changes
				// on an entity the context tracks as unchanged or modified.
				if (_PortalId != value)
				{
					// The Changing hook receives the incoming value while the field still holds
					// the old one, and the Changed hook runs only after the new value is stored
					// and reported. If no partial class implements a hook, the compiler removes
					// its call.
					OnPortalIdChanging(value);
					ReportPropertyChanging("PortalId");
					// For a non-nullable int, SetValidValue performs no check and returns the
					// value unchanged.
					_PortalId = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("PortalId");
					OnPortalIdChanged();
				}
			}
		}
		/// <summary>
		/// Writing this field directly skips the hooks and change reporting, so the context would
		/// not see the change.
		/// </summary>
		private int _PortalId;
		/// <summary>
		/// A partial class can implement these hooks to validate or react to a new PortalId.
		/// Unimplemented ones compile to nothing.
		/// </summary>
		partial void OnPortalIdChanging(int value);
		partial void OnPortalIdChanged();
		/// <summary>
		/// Optional string column. Unlike the key setter there is no equality check, so the hooks
		/// and change notifications run on every assignment, even one that repeats the current
		/// value.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string ShortCode
		{
			get
			{
				return _ShortCode;
			}
			set
			{
				OnShortCodeChanging(value);
				ReportPropertyChanging("ShortCode");
				// The true argument permits null, so clearing the value with null is accepted and
				// stored.
				_ShortCode = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ShortCode");
				OnShortCodeChanged();
			}
		}
		private string _ShortCode;
		partial void OnShortCodeChanging(string value);
		partial void OnShortCodeChanged();
		/// <summary>
		/// Null, empty or any other string is stored as given, and this class checks neither length
		/// nor format.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string StopCommand
		{
			get
			{
				return _StopCommand;
			}
			set
			{
				OnStopCommandChanging(value);
				ReportPropertyChanging("StopCommand");
				_StopCommand = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("StopCommand");
				OnStopCommandChanged();
			}
		}
		private string _StopCommand;
		partial void OnStopCommandChanging(string value);
		partial void OnStopCommandChanged();
		/// <summary>
		/// This keyword is stored independently of NotificationServiceKeyword, and nothing in this
		/// class compares or links the two.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string RenewalServiceKeyword
		{
			get
			{
				return _RenewalServiceKeyword;
			}
			set
			{
				OnRenewalServiceKeywordChanging(value);
				ReportPropertyChanging("RenewalServiceKeyword");
				_RenewalServiceKeyword = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("RenewalServiceKeyword");
				OnRenewalServiceKeywordChanged();
			}
		}
		private string _RenewalServiceKeyword;
		partial void OnRenewalServiceKeywordChanging(string value);
		partial void OnRenewalServiceKeywordChanged();
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string NotificationServiceKeyword
		{
			get
			{
				return _NotificationServiceKeyword;
			}
			set
			{
				OnNotificationServiceKeywordChanging(value);
				ReportPropertyChanging("NotificationServiceKeyword");
				_NotificationServiceKeyword = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NotificationServiceKeyword");
				OnNotificationServiceKeywordChanged();
			}
		}
		private string _NotificationServiceKeyword;
		partial void OnNotificationServiceKeywordChanging(string value);
		partial void OnNotificationServiceKeywordChanged();
		/// <summary>
		/// Required string, which is why the factory takes it as a parameter.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember()]
		public string CreatedBy
		{
			get
			{
				return _CreatedBy;
			}
			set
			{
				OnCreatedByChanging(value);
				ReportPropertyChanging("CreatedBy");
				// The false argument makes SetValidValue throw ConstraintException on null. By
				// then OnCreatedByChanging and ReportPropertyChanging have already run, but the
				// field keeps its old value, and neither ReportPropertyChanged nor
				// OnCreatedByChanged is reached.
				_CreatedBy = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("CreatedBy");
				OnCreatedByChanged();
			}
		}
		private string _CreatedBy;
		partial void OnCreatedByChanging(string value);
		partial void OnCreatedByChanged();
		/// <summary>
		/// DateTime is a value type, so no null check applies. An instance built with new rather
		/// than the factory holds DateTime.MinValue until this is assigned.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember()]
		public global::System.DateTime CreatedDate
		{
			get
			{
				return _CreatedDate;
			}
			set
			{
				OnCreatedDateChanging(value);
				ReportPropertyChanging("CreatedDate");
				_CreatedDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreatedDate");
				OnCreatedDateChanged();
			}
		}
		private global::System.DateTime _CreatedDate;
		partial void OnCreatedDateChanging(global::System.DateTime value);
		partial void OnCreatedDateChanged();
		/// <summary>
		/// Required like CreatedBy, and its setter rejects null the same way.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember()]
		public string LastUpdatedBy
		{
			get
			{
				return _LastUpdatedBy;
			}
			set
			{
				OnLastUpdatedByChanging(value);
				ReportPropertyChanging("LastUpdatedBy");
				_LastUpdatedBy = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("LastUpdatedBy");
				OnLastUpdatedByChanged();
			}
		}
		private string _LastUpdatedBy;
		partial void OnLastUpdatedByChanging(string value);
		partial void OnLastUpdatedByChanged();
		/// <summary>
		/// None of the setters in this class touch LastUpdatedBy or LastUpdatedDate, so a caller
		/// changing a record must set both itself.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
		[DataMember()]
		public global::System.DateTime LastUpdatedDate
		{
			get
			{
				return _LastUpdatedDate;
			}
			set
			{
				OnLastUpdatedDateChanging(value);
				ReportPropertyChanging("LastUpdatedDate");
				_LastUpdatedDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LastUpdatedDate");
				OnLastUpdatedDateChanged();
			}
		}
		private global::System.DateTime _LastUpdatedDate;
		partial void OnLastUpdatedDateChanging(global::System.DateTime value);
		partial void OnLastUpdatedDateChanged();
		/// <summary>
		/// Kept separate from StopCommand, and the class applies no precedence between the two.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string ForceStopCommand
		{
			get
			{
				return _ForceStopCommand;
			}
			set
			{
				OnForceStopCommandChanging(value);
				ReportPropertyChanging("ForceStopCommand");
				_ForceStopCommand = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ForceStopCommand");
				OnForceStopCommandChanged();
			}
		}
		private string _ForceStopCommand;
		partial void OnForceStopCommandChanging(string value);
		partial void OnForceStopCommandChanged();
		/// <summary>
		/// SubscribeCommand and GetCommand are free-form nullable strings, each with its own hooks
		/// and no cross-checks.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string SubscribeCommand
		{
			get
			{
				return _SubscribeCommand;
			}
			set
			{
				OnSubscribeCommandChanging(value);
				ReportPropertyChanging("SubscribeCommand");
				_SubscribeCommand = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("SubscribeCommand");
				OnSubscribeCommandChanged();
			}
		}
		private string _SubscribeCommand;
		partial void OnSubscribeCommandChanging(string value);
		partial void OnSubscribeCommandChanged();
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string GetCommand
		{
			get
			{
				return _GetCommand;
			}
			set
			{
				OnGetCommandChanging(value);
				ReportPropertyChanging("GetCommand");
				_GetCommand = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("GetCommand");
				OnGetCommandChanged();
			}
		}
		private string _GetCommand;
		partial void OnGetCommandChanging(string value);
		partial void OnGetCommandChanged();
		/// <summary>
		/// Nullable string, stored as given.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string CpCode
		{
			get
			{
				return _CpCode;
			}
			set
			{
				OnCpCodeChanging(value);
				ReportPropertyChanging("CpCode");
				_CpCode = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("CpCode");
				OnCpCodeChanged();
			}
		}
		private string _CpCode;
		partial void OnCpCodeChanging(string value);
		partial void OnCpCodeChanged();
		/// <summary>
		/// Optional integer where null means no value is set. SetValidValue returns whatever it is
		/// given, including null.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public Nullable<int> PaymentGatewayId
		{
			get
			{
				return _PaymentGatewayId;
			}
			set
			{
				OnPaymentGatewayIdChanging(value);
				ReportPropertyChanging("PaymentGatewayId");
				_PaymentGatewayId = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PaymentGatewayId");
				OnPaymentGatewayIdChanged();
			}
		}
		private Nullable<int> _PaymentGatewayId;
		partial void OnPaymentGatewayIdChanging(Nullable<int> value);
		partial void OnPaymentGatewayIdChanged();
		/// <summary>
		/// No range check is made, so zero or negative counts are stored as given and callers must
		/// validate them.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public Nullable<int> CreditsForAFreeGame
		{
			get
			{
				return _CreditsForAFreeGame;
			}
			set
			{
				OnCreditsForAFreeGameChanging(value);
				ReportPropertyChanging("CreditsForAFreeGame");
				_CreditsForAFreeGame = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreditsForAFreeGame");
				OnCreditsForAFreeGameChanged();
			}
		}
		private Nullable<int> _CreditsForAFreeGame;
		partial void OnCreditsForAFreeGameChanging(Nullable<int> value);
		partial void OnCreditsForAFreeGameChanged();
		/// <summary>
		/// An integer whose unit, going by its name, is minutes, so a two-hour window would be
		/// stored as 120. The setter accepts null, zero or negative values without complaint.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public Nullable<int> DownloadWindowPeriodInMinutes
		{
			get
			{
				return _DownloadWindowPeriodInMinutes;
			}
			set
			{
				OnDownloadWindowPeriodInMinutesChanging(value);
				ReportPropertyChanging("DownloadWindowPeriodInMinutes");
				_DownloadWindowPeriodInMinutes = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DownloadWindowPeriodInMinutes");
				OnDownloadWindowPeriodInMinutesChanged();
			}
		}
		private Nullable<int> _DownloadWindowPeriodInMinutes;
		partial void OnDownloadWindowPeriodInMinutesChanging(Nullable<int> value);
		partial void OnDownloadWindowPeriodInMinutesChanged();
		/// <summary>
		/// An arbitrary nullable string, and this class does not check that it refers to anything.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string MsisdnManager
		{
			get
			{
				return _MsisdnManager;
			}
			set
			{
				OnMsisdnManagerChanging(value);
				ReportPropertyChanging("MsisdnManager");
				_MsisdnManager = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("MsisdnManager");
				OnMsisdnManagerChanged();
			}
		}
		private string _MsisdnManager;
		partial void OnMsisdnManagerChanging(string value);
		partial void OnMsisdnManagerChanged();
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string SmsMessageManager
		{
			get
			{
				return _SmsMessageManager;
			}
			set
			{
				OnSmsMessageManagerChanging(value);
				ReportPropertyChanging("SmsMessageManager");
				_SmsMessageManager = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("SmsMessageManager");
				OnSmsMessageManagerChanged();
			}
		}
		private string _SmsMessageManager;
		partial void OnSmsMessageManagerChanging(string value);
		partial void OnSmsMessageManagerChanged();
		/// <summary>
		/// Stored verbatim, and nothing here interprets the workflow value.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string Workflow
		{
			get
			{
				return _Workflow;
			}
			set
			{
				OnWorkflowChanging(value);
				ReportPropertyChanging("Workflow");
				_Workflow = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Workflow");
				OnWorkflowChanged();
			}
		}
		private string _Workflow;
		partial void OnWorkflowChanging(string value);
		partial void OnWorkflowChanged();
		/// <summary>
		/// Whole days held as a nullable int. Null leaves the period unset, and the class supplies
		/// no default.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public Nullable<int> RenewalRetryPeriodInDays
		{
			get
			{
				return _RenewalRetryPeriodInDays;
			}
			set
			{
				OnRenewalRetryPeriodInDaysChanging(value);
				ReportPropertyChanging("RenewalRetryPeriodInDays");
				_RenewalRetryPeriodInDays = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("RenewalRetryPeriodInDays");
				OnRenewalRetryPeriodInDaysChanged();
			}
		}
		private Nullable<int> _RenewalRetryPeriodInDays;
		partial void OnRenewalRetryPeriodInDaysChanging(Nullable<int> value);
		partial void OnRenewalRetryPeriodInDaysChanged();
		/// <summary>
		/// Three-state flag: null, true or false. The class does not map null to false, so readers
		/// must decide how to treat a missing value; GetValueOrDefault(), for example, yields
		/// false.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public Nullable<bool> BlockBuyAndSubscribeActions
		{
			get
			{
				return _BlockBuyAndSubscribeActions;
			}
			set
			{
				OnBlockBuyAndSubscribeActionsChanging(value);
				ReportPropertyChanging("BlockBuyAndSubscribeActions");
				_BlockBuyAndSubscribeActions = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("BlockBuyAndSubscribeActions");
				OnBlockBuyAndSubscribeActionsChanged();
			}
		}
		private Nullable<bool> _BlockBuyAndSubscribeActions;
		partial void OnBlockBuyAndSubscribeActionsChanging(Nullable<bool> value);
		partial void OnBlockBuyAndSubscribeActionsChanged();
		/// <summary>
		/// As with every Nullable&lt;bool&gt; flag here, assigning the current value still fires
		/// the hooks and change notifications.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public Nullable<bool> BlockDownloadedFile
		{
			get
			{
				return _BlockDownloadedFile;
			}
			set
			{
				OnBlockDownloadedFileChanging(value);
				ReportPropertyChanging("BlockDownloadedFile");
				_BlockDownloadedFile = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("BlockDownloadedFile");
				OnBlockDownloadedFileChanged();
			}
		}
		private Nullable<bool> _BlockDownloadedFile;
		partial void OnBlockDownloadedFileChanging(Nullable<bool> value);
		partial void OnBlockDownloadedFileChanged();
		/// <summary>
		/// Name kept as declared. Like the other flags it may be null, true or false.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public Nullable<bool> DesactivateForbidUnsubscribeResubscribeWithinAWeek
		{
			get
			{
				return _DesactivateForbidUnsubscribeResubscribeWithinAWeek;
			}
			set
			{
				OnDesactivateForbidUnsubscribeResubscribeWithinAWeekChanging(value);
				ReportPropertyChanging("DesactivateForbidUnsubscribeResubscribeWithinAWeek");
				_DesactivateForbidUnsubscribeResubscribeWithinAWeek = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DesactivateForbidUnsubscribeResubscribeWithinAWeek");
				OnDesactivateForbidUnsubscribeResubscribeWithinAWeekChanged();
			}
		}
		private Nullable<bool> _DesactivateForbidUnsubscribeResubscribeWithinAWeek;
		partial void OnDesactivateForbidUnsubscribeResubscribeWithinAWeekChanging(Nullable<bool> value);
		partial void OnDesactivateForbidUnsubscribeResubscribeWithinAWeekChanged();
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public Nullable<bool> DesactivateWapChargingCall
		{
			get
			{
				return _DesactivateWapChargingCall;
			}
			set
			{
				OnDesactivateWapChargingCallChanging(value);
				ReportPropertyChanging("DesactivateWapChargingCall");
				_DesactivateWapChargingCall = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DesactivateWapChargingCall");
				OnDesactivateWapChargingCallChanged();
			}
		}
		private Nullable<bool> _DesactivateWapChargingCall;
		partial void OnDesactivateWapChargingCallChanging(Nullable<bool> value);
		partial void OnDesactivateWapChargingCallChanged();
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public Nullable<bool> DesactivateSendMTMessage
		{
			get
			{
				return _DesactivateSendMTMessage;
			}
			set
			{
				OnDesactivateSendMTMessageChanging(value);
				ReportPropertyChanging("DesactivateSendMTMessage");
				_DesactivateSendMTMessage = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DesactivateSendMTMessage");
				OnDesactivateSendMTMessageChanged();
			}
		}
		private Nullable<bool> _DesactivateSendMTMessage;
		partial void OnDesactivateSendMTMessageChanging(Nullable<bool> value);
		partial void OnDesactivateSendMTMessageChanged();
		/// <summary>
		/// Nullable string with no format validation.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string UrlShortener
		{
			get
			{
				return _UrlShortener;
			}
			set
			{
				OnUrlShortenerChanging(value);
				ReportPropertyChanging("UrlShortener");
				_UrlShortener = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("UrlShortener");
				OnUrlShortenerChanged();
			}
		}
		private string _UrlShortener;
		partial void OnUrlShortenerChanging(string value);
		partial void OnUrlShortenerChanged();
		/// <summary>
		/// Stored independently of GoogleAnalyticsVersion, and setting one neither checks nor
		/// changes the other.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string GoogleAnalyticsAccount
		{
			get
			{
				return _GoogleAnalyticsAccount;
			}
			set
			{
				OnGoogleAnalyticsAccountChanging(value);
				ReportPropertyChanging("GoogleAnalyticsAccount");
				_GoogleAnalyticsAccount = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("GoogleAnalyticsAccount");
				OnGoogleAnalyticsAccountChanged();
			}
		}
		private string _GoogleAnalyticsAccount;
		partial void OnGoogleAnalyticsAccountChanging(string value);
		partial void OnGoogleAnalyticsAccountChanged();
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string GoogleAnalyticsVersion
		{
			get
			{
				return _GoogleAnalyticsVersion;
			}
			set
			{
				OnGoogleAnalyticsVersionChanging(value);
				ReportPropertyChanging("GoogleAnalyticsVersion");
				_GoogleAnalyticsVersion = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("GoogleAnalyticsVersion");
				OnGoogleAnalyticsVersionChanged();
			}
		}
		private string _GoogleAnalyticsVersion;
		partial void OnGoogleAnalyticsVersionChanging(string value);
		partial void OnGoogleAnalyticsVersionChanged();
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string AuthorizationManager
		{
			get
			{
				return _AuthorizationManager;
			}
			set
			{
				OnAuthorizationManagerChanging(value);
				ReportPropertyChanging("AuthorizationManager");
				_AuthorizationManager = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("AuthorizationManager");
				OnAuthorizationManagerChanged();
			}
		}
		private string _AuthorizationManager;
		partial void OnAuthorizationManagerChanging(string value);
		partial void OnAuthorizationManagerChanged();
		/// <summary>
		/// Nullable flag. Its false and null states are distinct values in this class.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public Nullable<bool> DeactivateOneClickSubscribe
		{
			get
			{
				return _DeactivateOneClickSubscribe;
			}
			set
			{
				OnDeactivateOneClickSubscribeChanging(value);
				ReportPropertyChanging("DeactivateOneClickSubscribe");
				_DeactivateOneClickSubscribe = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DeactivateOneClickSubscribe");
				OnDeactivateOneClickSubscribeChanged();
			}
		}
		private Nullable<bool> _DeactivateOneClickSubscribe;
		partial void OnDeactivateOneClickSubscribeChanging(Nullable<bool> value);
		partial void OnDeactivateOneClickSubscribeChanged();
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public Nullable<bool> ActivateTopToBottomPayment
		{
			get
			{
				return _ActivateTopToBottomPayment;
			}
			set
			{
				OnActivateTopToBottomPaymentChanging(value);
				ReportPropertyChanging("ActivateTopToBottomPayment");
				_ActivateTopToBottomPayment = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ActivateTopToBottomPayment");
				OnActivateTopToBottomPaymentChanged();
			}
		}
		private Nullable<bool> _ActivateTopToBottomPayment;
		partial void OnActivateTopToBottomPaymentChanging(Nullable<bool> value);
		partial void OnActivateTopToBottomPaymentChanged();
		/// <summary>
		/// Nullable flag with no default applied here.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public Nullable<bool> PointEnabled
		{
			get
			{
				return _PointEnabled;
			}
			set
			{
				OnPointEnabledChanging(value);
				ReportPropertyChanging("PointEnabled");
				_PointEnabled = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PointEnabled");
				OnPointEnabledChanged();
			}
		}
		private Nullable<bool> _PointEnabled;
		partial void OnPointEnabledChanging(Nullable<bool> value);
		partial void OnPointEnabledChanged();
		/// <summary>
		/// Free-form nullable string.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
		[DataMember()]
		public string Theme
		{
			get
			{
				return _Theme;
			}
			set
			{
				OnThemeChanging(value);
				ReportPropertyChanging("Theme");
				_Theme = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Theme");
				OnThemeChanged();
			}
		}
		private string _Theme;
		partial void OnThemeChanging(string value);
		partial void OnThemeChanged();
		/// <summary>
		/// Navigation to the related Portal. XmlIgnore and SoapIgnore keep XML and SOAP
		/// serialization from following it, while DataMember lets data contract serialization
		/// include it.
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[DataMember()]
		[EdmRelationshipNavigationProperty("PingModel", "FK_PortalExtensions_Portal", "Portal")]
		public Portal Portal
		{
			get
			{
				// Fetches the Portal end of the FK_PortalExtensions_Portal association on each
				// call and returns its Value, which is null when no Portal is related.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalExtensions_Portal", "Portal").Value;
			}
			// Assigning sets the same reference's Value, which relates this entity to another
			// Portal or, when given null, removes the relationship.
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalExtensions_Portal", "Portal").Value = value;
			}
		}
		/// <summary>
		/// Exposes the EntityReference itself, which lets callers load the Portal explicitly or
		/// read its EntityKey without loading it. Browsable(false) hides it from designers.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<Portal> PortalReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalExtensions_Portal", "Portal");
			}
			set
			{
				// A null assignment is ignored and leaves the current reference in place. A
				// non-null one goes to InitializeRelatedReference, which attaches a reference such
				// as one produced by deserialization to this entity.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_PortalExtensions_Portal", "Portal", value);
				}
			}
		}
	}
}
