/*
 * Maps one payment channel row of the ePaymentGatewayModel onto an Entity Framework EntityObject
 * and also serves it to workflow code as an IWorkflowSetting. Scalar properties keep the row's
 * columns in private backing fields. Every setter reports the change to change tracking before and
 * after storing, and passes the value through StructuralObject.SetValidValue, which refuses null
 * for columns marked IsNullable = false. Navigation properties have no fields of their own: each
 * reaches the RelationshipManager by association name and role, so it shows data only once related
 * rows are loaded or attached. The workflow members read either this entity's own columns or the
 * loaded charging reference, and give null for options the channel has no column for.
 */
namespace TalvoLio.PaymentGateway.Data
{
    #region Context "Extensions"

    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using TalvoLio.Data.Models;

    /// <summary>
    ///     No Metadata Documentation available.
    /// </summary>

    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName = "ePaymentGatewayModel", Name = "PaymentChannel")]
    public class PaymentChannel : EntityObject, IWorkflowSetting
    {
        #region IWorkflowSetting

        /// <summary>
        /// Returns the PaymentChannelChargingAPI navigation value as IChargingAPI, so the workflow
        /// sees this channel's charging settings without knowing the entity type. When no related
        /// row is linked, the result is null as well, and callers must handle that case.
        /// </summary>
        public IChargingAPI ChargingApiConfiguration
        {
            get { return this.PaymentChannelChargingAPI; }
        }

        /// <summary>
        /// Turns the nullable column into a plain flag. The result is true only when the column
        /// holds true; both null and false read as not deactivated.
        /// </summary>
        public bool IsWapChargingCallDesactivated
        {
            get
            {
                // Reads this entity's own DesactivateWapChargingCall column, so no related
                // charging settings need to be linked or loaded.
                if(DesactivateWapChargingCall != null)
                    return DesactivateWapChargingCall.Value;

                // Example: with DesactivateWapChargingCall = null, control reaches this line and
                // yields false. A stored false has already returned false above.
                return false;
            }
        }

        /// <summary>
        /// Part of IWorkflowSetting; a payment channel has no columns for these portal options, so
        /// they read null, which the interface defines as "not set by this workflow".
        /// </summary>
        public int? CreditsForAFreeGame { get { return null; } }

        /// <summary>
        /// A constant null, since there is no other path in the getter; nothing in this entity
        /// gives the workflow a gateway id.
        /// </summary>
        public int? PaymentGatewayId { get { return null; } }

        /// <summary>
        /// A constant null, like the two members above, so the workflow never receives a
        /// download-blocking choice from a payment channel.
        /// </summary>
        public bool? BlockDownloadedFile { get { return null; } }

        #endregion

        /// <summary>
        /// Builds a detached entity holding the key and every column the model marks as required.
        /// Nullable columns (UrlShortener, CpCode, both Desactivate flags, the two service
        /// keywords, Currency and ConversionRatePercentage) are not parameters and stay null. Each
        /// assignment runs through its property setter, so passing null for any string parameter
        /// makes SetValidValue throw and no entity is returned. The result is not attached to any
        /// context: add it to one to have it saved.
        /// </summary>
        public static PaymentChannel CreatePaymentChannel(int id, string name, string code, string authorizationManager, string workflow, string msisdnManager, string smsMessageManager, string forceStopCommand, string shortCode, string stopCommand, string subscribeCommand, string title, string url, int currencyID, string msisdnDetectUrl, string executeChargeUrl, int priority, int paymentChannelTypeID, string sendTanCodeUrl, string tanCodeExecuteChargeUrl, byte smsPermission)
        {
            // The object initializer runs the setters in the order written, and each one reports
            // its change. The entity is not yet tracked by any context, so no state entry records
            // these as modifications.
            var paymentChannel = new PaymentChannel
                                     {
                                         ID = id,
                                         Name = name,
                                         Code = code,
                                         AuthorizationManager = authorizationManager,
                                         Workflow = workflow,
                                         MsisdnManager = msisdnManager,
                                         SmsMessageManager = smsMessageManager,
                                         ForceStopCommand = forceStopCommand,
                                         ShortCode = shortCode,
                                         StopCommand = stopCommand,
                                         SubscribeCommand = subscribeCommand,
                                         Title = title,
                                         Url = url,
                                         CurrencyID = currencyID,
                                         MsisdnDetectUrl = msisdnDetectUrl,
                                         ExecuteChargeUrl = executeChargeUrl,
                                         Priority = priority,
                                         PaymentChannelTypeID = paymentChannelTypeID,
                                         SendTanCodeUrl = sendTanCodeUrl,
                                         TanCodeExecuteChargeUrl = tanCodeExecuteChargeUrl,
                                         SmsPermission = smsPermission
                                     };

            // Returned as built. Priority, SmsPermission and the id columns hold exactly the
            // arguments, with no defaults or range checks applied.
            return paymentChannel;
        }

        #region Primitive Properties
       
        /// <summary>
        /// This is the entity key (EntityKeyProperty = true), so the object context identifies a
        /// tracked instance by this value. DataMember places it in the data contract together with
        /// the other columns.
        /// </summary>
        [DataMember]
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Unlike the other setters, this one reports and stores only when the value
                // differs. Assigning the current key again, as an initializer or a deserializer
                // may, reports no change to the key.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    // An int has no null to check, so SetValidValue returns the value as given.
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing field for the key. It is zero on a new instance until an id is assigned.
        /// </summary>
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            // Both reports run on every assignment, even when the new name equals the old one. The
            // tracked property is therefore marked modified on a same-value assignment too.
            set
            {
                ReportPropertyChanging("Name");
                // The false argument marks the column non-nullable, so a null name throws a
                // ConstraintException. ReportPropertyChanging has already run by then, and the
                // field keeps its previous value.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        /// <summary>
        /// Null on a freshly constructed entity until something assigns it, even though the column
        /// is required; the check only runs in the setter.
        /// </summary>
        private string _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public string Code
        {
            get
            {
                return _Code;
            }
            // Same required-string rule as Name. An empty string passes, because SetValidValue
            // rejects only null.
            set
            {
                ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Code");
            }
        }
        /// <summary>
        /// Backing field for Code. Only the setter fills it, so a channel made with new and never
        /// assigned holds null here.
        /// </summary>
        private string _Code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public string AuthorizationManager
        {
            get
            {
                return _AuthorizationManager;
            }
            // Stores the string as given; this class never resolves or calls anything from it. A
            // null value is refused by SetValidValue.
            set
            {
                ReportPropertyChanging("AuthorizationManager");
                _AuthorizationManager = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AuthorizationManager");
            }
        }
        private string _AuthorizationManager;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string Workflow
        {
            get
            {
                return _Workflow;
            }
            // Required string: null is refused, while any other text, including an empty string,
            // is stored unchanged.
            set
            {
                ReportPropertyChanging("Workflow");
                _Workflow = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Workflow");
            }
        }
        /// <summary>
        /// Backing field for Workflow, null until assigned on a new instance.
        /// </summary>
        private string _Workflow;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string MsisdnManager
        {
            get
            {
                return _MsisdnManager;
            }
            // Follows the same required-string pattern: reports the change, validates non-null,
            // then stores.
            set
            {
                ReportPropertyChanging("MsisdnManager");
                _MsisdnManager = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MsisdnManager");
            }
        }
        private string _MsisdnManager;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string SmsMessageManager
        {
            get
            {
                return _SmsMessageManager;
            }
            // Required string. A failed null check leaves the old value in place after the
            // Changing report has gone out.
            set
            {
                ReportPropertyChanging("SmsMessageManager");
                _SmsMessageManager = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SmsMessageManager");
            }
        }
        private string _SmsMessageManager;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public string ForceStopCommand
        {
            get
            {
                return _ForceStopCommand;
            }
            // Required column, checked only for null; the text itself is stored without any format
            // check.
            set
            {
                ReportPropertyChanging("ForceStopCommand");
                _ForceStopCommand = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ForceStopCommand");
            }
        }
        private string _ForceStopCommand;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public string ShortCode
        {
            get
            {
                return _ShortCode;
            }
            // ShortCode is a string column, so leading zeros or non-digit characters are kept
            // exactly as given; only null is rejected.
            set
            {
                ReportPropertyChanging("ShortCode");
                _ShortCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ShortCode");
            }
        }
        private string _ShortCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string StopCommand
        {
            get
            {
                return _StopCommand;
            }
            // Required string, stored as given. Like every setter here except ID's, it reports a
            // change even when the value is unchanged.
            set
            {
                ReportPropertyChanging("StopCommand");
                _StopCommand = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("StopCommand");
            }
        }
        private string _StopCommand;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string SubscribeCommand
        {
            get
            {
                return _SubscribeCommand;
            }
            // Required string with the same null check as the other command columns.
            set
            {
                ReportPropertyChanging("SubscribeCommand");
                _SubscribeCommand = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SubscribeCommand");
            }
        }
        private string _SubscribeCommand;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public string Title
        {
            get
            {
                return _Title;
            }
            // Required string; null throws in SetValidValue before the field changes.
            set
            {
                ReportPropertyChanging("Title");
                _Title = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Title");
            }
        }
        private string _Title;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public string Url
        {
            get
            {
                return _Url;
            }
            // Stored as plain text. No URI parsing or validation happens here beyond the null
            // check.
            set
            {
                ReportPropertyChanging("Url");
                _Url = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Url");
            }
        }
        private string _Url;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int CurrencyID
        {
            get
            {
                return _CurrencyID;
            }
            // A plain int column, separate from both the Currency1 navigation and the Currency
            // string. Nothing in this class checks that they agree.
            set
            {
                ReportPropertyChanging("CurrencyID");
                _CurrencyID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CurrencyID");
            }
        }
        /// <summary>
        /// Backing field for CurrencyID. It is zero on a new instance until assigned.
        /// </summary>
        private int _CurrencyID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string UrlShortener
        {
            get
            {
                return _UrlShortener;
            }
            // The true argument passed below marks the column nullable, so null is stored as is
            // and means no value.
            set
            {
                ReportPropertyChanging("UrlShortener");
                _UrlShortener = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UrlShortener");
            }
        }
        private string _UrlShortener;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string CpCode
        {
            get
            {
                return _CpCode;
            }
            // Nullable string; null and empty string are both accepted and kept as different
            // values.
            set
            {
                ReportPropertyChanging("CpCode");
                _CpCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CpCode");
            }
        }
        private string _CpCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<bool> DesactivateWapChargingCall
        {
            get
            {
                return _DesactivateWapChargingCall;
            }
            // Read by IsWapChargingCallDesactivated, which turns null into false for workflow
            // code.
            set
            {
                ReportPropertyChanging("DesactivateWapChargingCall");
                // SetValidValue passes a nullable bool through unchanged, null included.
                _DesactivateWapChargingCall = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DesactivateWapChargingCall");
            }
        }
        private Nullable<bool> _DesactivateWapChargingCall;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<bool> DesactivateSendMTMessage
        {
            get
            {
                return _DesactivateSendMTMessage;
            }
            // Kept as a raw nullable flag with no non-null wrapper in this class, so callers see
            // null, true or false directly.
            set
            {
                ReportPropertyChanging("DesactivateSendMTMessage");
                _DesactivateSendMTMessage = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DesactivateSendMTMessage");
            }
        }
        private Nullable<bool> _DesactivateSendMTMessage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string NotificationServiceKeyword
        {
            get
            {
                return _NotificationServiceKeyword;
            }
            // Nullable keyword column; the factory method never sets it, so new channels start
            // with null.
            set
            {
                ReportPropertyChanging("NotificationServiceKeyword");
                _NotificationServiceKeyword = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NotificationServiceKeyword");
            }
        }
        private string _NotificationServiceKeyword;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string RenewalServiceKeyword
        {
            get
            {
                return _RenewalServiceKeyword;
            }
            // Nullable like the notification keyword; null is stored without error.
            set
            {
                ReportPropertyChanging("RenewalServiceKeyword");
                _RenewalServiceKeyword = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RenewalServiceKeyword");
            }
        }
        private string _RenewalServiceKeyword;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public string MsisdnDetectUrl
        {
            get
            {
                return _MsisdnDetectUrl;
            }
            // Required string, part of the factory's parameter list, so it has to be non-null
            // before a channel can be built that way.
            set
            {
                ReportPropertyChanging("MsisdnDetectUrl");
                _MsisdnDetectUrl = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MsisdnDetectUrl");
            }
        }
        private string _MsisdnDetectUrl;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public string ExecuteChargeUrl
        {
            get
            {
                return _ExecuteChargeUrl;
            }
            // Required string. Like MsisdnDetectUrl it is checked only for null, not for being a
            // valid address.
            set
            {
                ReportPropertyChanging("ExecuteChargeUrl");
                _ExecuteChargeUrl = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ExecuteChargeUrl");
            }
        }
        private string _ExecuteChargeUrl;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string Currency
        {
            get
            {
                return _Currency;
            }
            // A nullable text column, not the Currency1 navigation and not CurrencyID. The factory
            // leaves it null.
            set
            {
                ReportPropertyChanging("Currency");
                _Currency = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Currency");
            }
        }
        private string _Currency;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public int Priority
        {
            get
            {
                return _Priority;
            }
            // Any int is accepted, negative included; no ordering or range rule is applied here.
            set
            {
                ReportPropertyChanging("Priority");
                _Priority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Priority");
            }
        }
        private int _Priority;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public int PaymentChannelTypeID
        {
            get
            {
                return _PaymentChannelTypeID;
            }
            // A plain int column beside the PaymentChannelType navigation. This setter does not
            // touch that reference.
            set
            {
                ReportPropertyChanging("PaymentChannelTypeID");
                _PaymentChannelTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PaymentChannelTypeID");
            }
        }
        private int _PaymentChannelTypeID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string SendTanCodeUrl
        {
            get
            {
                return _SendTanCodeUrl;
            }
            // Required string; null is refused, as for the other URL columns.
            set
            {
                ReportPropertyChanging("SendTanCodeUrl");
                _SendTanCodeUrl = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SendTanCodeUrl");
            }
        }
        private string _SendTanCodeUrl;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string TanCodeExecuteChargeUrl
        {
            get
            {
                return _TanCodeExecuteChargeUrl;
            }
            // Required string with the same null check as SendTanCodeUrl.
            set
            {
                ReportPropertyChanging("TanCodeExecuteChargeUrl");
                _TanCodeExecuteChargeUrl = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TanCodeExecuteChargeUrl");
            }
        }
        private string _TanCodeExecuteChargeUrl;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public byte SmsPermission
        {
            get
            {
                return _SmsPermission;
            }
            // A byte, so the value can only range from 0 to 255; SetValidValue passes it through
            // unchanged.
            set
            {
                ReportPropertyChanging("SmsPermission");
                _SmsPermission = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SmsPermission");
            }
        }
        private byte _SmsPermission;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<double> ConversionRatePercentage
        {
            get
            {
                return _ConversionRatePercentage;
            }
            // Nullable double, where null means no rate stored. No range such as 0 to 100 is
            // checked, so any double, NaN included, is accepted.
            set
            {
                ReportPropertyChanging("ConversionRatePercentage");
                _ConversionRatePercentage = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ConversionRatePercentage");
            }
        }
        /// <summary>
        /// Backing field, null on a new instance, since the factory has no parameter for it.
        /// </summary>
        private Nullable<double> _ConversionRatePercentage;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_Affiliate_PaymentChannels", "Affiliate")]
        [XmlIgnore]
        [SoapIgnore]
        public EntityCollection<Affiliate> Affiliates
        {
            // Returns the RelationshipManager's collection for FK_Affiliate_PaymentChannels with
            // Affiliate as the target role. It is empty until related rows are loaded or added.
            // XmlIgnore and SoapIgnore keep it out of XML and SOAP output, while DataMember keeps
            // it in data contract serialization, where the class-level IsReference = true lets
            // back-pointing graphs serialize without looping.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Affiliate>("ePaymentGatewayModel.FK_Affiliate_PaymentChannels", "Affiliate");
            }
            set
            {
                // A null value is ignored, so the current collection stays. A non-null one is
                // passed to InitializeRelatedCollection, which lets a deserialized collection
                // become this entity's related end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Affiliate>("ePaymentGatewayModel.FK_Affiliate_PaymentChannels", "Affiliate", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannels_Currencies", "Currency")]
        [XmlIgnore]
        [SoapIgnore]
        public Currency Currency1
        {
            get
            {
                // Reads Value of the FK_PaymentChannels_Currencies reference. It is null while the
                // currency is not loaded or not linked.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Currency>("ePaymentGatewayModel.FK_PaymentChannels_Currencies", "Currency").Value;
            }
            // Assigning Value changes the relationship itself, and assigning null removes the link
            // to the current currency. It does not write the CurrencyID or Currency columns shown
            // above.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Currency>("ePaymentGatewayModel.FK_PaymentChannels_Currencies", "Currency").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<Currency> Currency1Reference
        {
            // Exposes the EntityReference itself, so a caller can check IsLoaded or call Load
            // before reading Currency1.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Currency>("ePaymentGatewayModel.FK_PaymentChannels_Currencies", "Currency");
            }
            set
            {
                // Null is ignored here as well, so a missing reference in serialized data leaves
                // the current one in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Currency>("ePaymentGatewayModel.FK_PaymentChannels_Currencies", "Currency", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelChargingAPIs_PaymentChannels", "PaymentChannelChargingAPI")]
        [XmlIgnore]
        [SoapIgnore]
        public PaymentChannelChargingAPI PaymentChannelChargingAPI
        {
            get
            {
                // This is the reference that ChargingApiConfiguration exposes; it returns null
                // until the related charging settings are loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannelChargingAPI>("ePaymentGatewayModel.FK_PaymentChannelChargingAPIs_PaymentChannels", "PaymentChannelChargingAPI").Value;
            }
            // Both this property and ChargingApiConfiguration read the same reference, so
            // assigning here also changes what the workflow sees; assigning null unlinks the
            // charging settings.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannelChargingAPI>("ePaymentGatewayModel.FK_PaymentChannelChargingAPIs_PaymentChannels", "PaymentChannelChargingAPI").Value = value;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<PaymentChannelChargingAPI> PaymentChannelChargingAPIReference
        {
            get
            {
                // Call Load on this reference, or include it in the query, before reading
                // ChargingApiConfiguration, so that it does not return null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannelChargingAPI>("ePaymentGatewayModel.FK_PaymentChannelChargingAPIs_PaymentChannels", "PaymentChannelChargingAPI");
            }
            set
            {
                // Only a non-null reference is installed; null leaves the existing related end
                // untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PaymentChannelChargingAPI>("ePaymentGatewayModel.FK_PaymentChannelChargingAPIs_PaymentChannels", "PaymentChannelChargingAPI", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelDetails_PaymentChannels", "PaymentChannelDetail")]
        [XmlIgnore]
        [SoapIgnore]
        public EntityCollection<PaymentChannelDetail> PaymentChannelDetails
        {
            get
            {
                // Collection over FK_PaymentChannelDetails_PaymentChannels, empty until its rows
                // are loaded or added.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PaymentChannelDetail>("ePaymentGatewayModel.FK_PaymentChannelDetails_PaymentChannels", "PaymentChannelDetail");
            }
            set
            {
                // Null-guarded like the other collection setters, so passing null cannot clear the
                // details.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PaymentChannelDetail>("ePaymentGatewayModel.FK_PaymentChannelDetails_PaymentChannels", "PaymentChannelDetail", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps", "PaymentChannelPricePointsMap")]
        [XmlIgnore]
        [SoapIgnore]
        public EntityCollection<PaymentChannelPricePointsMap> PaymentChannelPricePointsMaps
        {
            get
            {
                // The association name repeats PaymentChannelPricePointsMaps on both sides. The
                // role name PaymentChannelPricePointsMap has to match the model exactly, or the
                // lookup fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PaymentChannelPricePointsMap>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps", "PaymentChannelPricePointsMap");
            }
            set
            {
                // Installs a non-null collection through InitializeRelatedCollection and ignores
                // null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PaymentChannelPricePointsMap>("ePaymentGatewayModel.FK_PaymentChannelPricePointsMaps_PaymentChannelPricePointsMaps", "PaymentChannelPricePointsMap", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannels_PaymentChannelType", "PaymentChannelType")]
        [XmlIgnore]
        [SoapIgnore]
        public PaymentChannelType PaymentChannelType
        {
            get
            {
                // Returns the loaded PaymentChannelType or null. PaymentChannelTypeID stays
                // readable without loading this.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannelType>("ePaymentGatewayModel.FK_PaymentChannels_PaymentChannelType", "PaymentChannelType").Value;
            }
            // Assigning null removes the type link. This setter does not update
            // PaymentChannelTypeID.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannelType>("ePaymentGatewayModel.FK_PaymentChannels_PaymentChannelType", "PaymentChannelType").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<PaymentChannelType> PaymentChannelTypeReference
        {
            get
            {
                // Gives access to the reference for Load or IsLoaded before PaymentChannelType is
                // read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannelType>("ePaymentGatewayModel.FK_PaymentChannels_PaymentChannelType", "PaymentChannelType");
            }
            set
            {
                // Null is ignored, as in the other reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PaymentChannelType>("ePaymentGatewayModel.FK_PaymentChannels_PaymentChannelType", "PaymentChannelType", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelSettings_PaymentChannels", "PaymentChannelSetting")]
        [XmlIgnore]
        [SoapIgnore]
        public EntityCollection<PaymentChannelSetting> PaymentChannelSettings
        {
            get
            {
                // Collection over FK_PaymentChannelSettings_PaymentChannels; it holds only the
                // settings loaded or added for this channel.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PaymentChannelSetting>("ePaymentGatewayModel.FK_PaymentChannelSettings_PaymentChannels", "PaymentChannelSetting");
            }
            set
            {
                // Null-guarded, so a serialized graph without settings keeps the current
                // collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PaymentChannelSetting>("ePaymentGatewayModel.FK_PaymentChannelSettings_PaymentChannels", "PaymentChannelSetting", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_Sms_PaymentChannels", "Sm")]
        [XmlIgnore]
        [SoapIgnore]
        public EntityCollection<Sm> Sms
        {
            get
            {
                // Collection of Sm entities over FK_Sms_PaymentChannels, with Sm as the role name,
                // while the property is named Sms.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Sm>("ePaymentGatewayModel.FK_Sms_PaymentChannels", "Sm");
            }
            set
            {
                // Installs a non-null Sm collection and ignores null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Sm>("ePaymentGatewayModel.FK_Sms_PaymentChannels", "Sm", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "PaymentChannelCatalogue", "Catalogue")]
        [XmlIgnore]
        [SoapIgnore]
        public EntityCollection<Catalogue> Catalogues
        {
            get
            {
                // Uses the association PaymentChannelCatalogue, whose name has no FK prefix. The
                // role name Catalogue must match the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Catalogue>("ePaymentGatewayModel.PaymentChannelCatalogue", "Catalogue");
            }
            set
            {
                // Null is ignored; a non-null collection becomes the related end for catalogues.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Catalogue>("ePaymentGatewayModel.PaymentChannelCatalogue", "Catalogue", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "PaymentChannelMobileNetworkIdentity", "MobileNetworkIdentity")]
        [XmlIgnore]
        [SoapIgnore]
        public EntityCollection<MobileNetworkIdentity> MobileNetworkIdentities
        {
            get
            {
                // Collection over PaymentChannelMobileNetworkIdentity, empty until identities are
                // loaded or added.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MobileNetworkIdentity>("ePaymentGatewayModel.PaymentChannelMobileNetworkIdentity", "MobileNetworkIdentity");
            }
            set
            {
                // Null-guarded like every collection setter in this class.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MobileNetworkIdentity>("ePaymentGatewayModel.PaymentChannelMobileNetworkIdentity", "MobileNetworkIdentity", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelCountryMaps_PaymentChannels", "PaymentChannelCountryMap")]
        [XmlIgnore]
        [SoapIgnore]
        public EntityCollection<PaymentChannelCountryMap> PaymentChannelCountryMaps
        {
            get
            {
                // Collection over FK_PaymentChannelCountryMaps_PaymentChannels with role
                // PaymentChannelCountryMap.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PaymentChannelCountryMap>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_PaymentChannels", "PaymentChannelCountryMap");
            }
            set
            {
                // Installs a non-null collection and leaves the current one when given null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PaymentChannelCountryMap>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_PaymentChannels", "PaymentChannelCountryMap", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "ApplicationPaymentChannel", "Application")]
        [XmlIgnore]
        [SoapIgnore]
        public EntityCollection<Application> Applications
        {
            get
            {
                // Collection over ApplicationPaymentChannel with role Application, empty until
                // applications are loaded or added.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Application>("ePaymentGatewayModel.ApplicationPaymentChannel", "Application");
            }
            set
            {
                // Null is ignored, so the applications collection can only be replaced, never
                // cleared, through this setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Application>("ePaymentGatewayModel.ApplicationPaymentChannel", "Application", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_ChargeTransactions_PaymentChannles", "Invoice")]
        [SoapIgnore]
        public EntityCollection<Invoice> Invoices
        {
            get
            {
                // The association is named FK_ChargeTransactions_PaymentChannles while its role is
                // Invoice. Both strings must match the model exactly as written.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Invoice>("ePaymentGatewayModel.FK_ChargeTransactions_PaymentChannles", "Invoice");
            }
            set
            {
                // Installs a non-null invoice collection and ignores null, like the other
                // navigation setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Invoice>("ePaymentGatewayModel.FK_ChargeTransactions_PaymentChannles", "Invoice", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
