/*
 * Application maps one row of the ePaymentGatewayModel Application entity onto an Entity Framework
 * EntityObject. Its scalar columns live in private fields, and its associations live in the
 * relationship manager that the base class supplies. Every scalar setter wraps the write in
 * ReportPropertyChanging and ReportPropertyChanged, so the object context's change tracker and any
 * property-changed listeners see the edit, and it validates the value through
 * StructuralObject.SetValidValue. Navigation properties read and write through RelationshipManager
 * using a namespace-qualified association name plus the role name of the far end, so those strings
 * must match the model exactly. CreateApplication builds an instance holding only the columns the
 * model declares non-nullable.
 */
namespace TalvoLio.PaymentGateway.Data
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Serializable and DataContract let the entity pass through both binary and data contract
    /// serialization. IsReference=true writes shared objects once and refers back to them, so the
    /// cycle between an Application and its ApplicationPricePointsMaps, each pointing at the other,
    /// serializes without endless recursion.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="Application")]
    public class Application : EntityObject
    {
        /// <summary>
        /// These backing fields are meant to be written only through the properties below.
        /// Assigning a field directly skips the change notifications, so the context would not
        /// record that the column changed and SaveChanges would not persist it.
        /// </summary>
        private int _ID;
        private string _Name;
        private string _AppID;
        private string _AppSecertKey;
        private DateTime _CreateDate;
        private bool _IsActive;
        private int _MerchantID;
        private int _ApplicationTypeID;
        /// <summary>
        /// From here on, fields are strings or Nullable&lt;T&gt; and match columns marked
        /// IsNullable=true, except _Priority, which is required; CreateApplication leaves these
        /// nullable fields at null.
        /// </summary>
        private string _GcmApiKey;
        private string _InAppCurrencyName;
        private int _Priority;
        /// <summary>
        /// The three nullable ApiID values are plain scalar columns. Nothing in this class keeps
        /// them in step with the ApiConnection, ApiConnection1 and ApiConnection2 navigation
        /// properties, so a change to one is not mirrored here by the other.
        /// </summary>
        private Nullable<int> _PaymentSuccessApiID;
        private Nullable<int> _PlayerValidationApiID;
        private Nullable<int> _ServerValidationApiID;
        private string _CouponAppID;
        private string _ShortDesc;
        private string _LongDesc;
        private Nullable<bool> _IsHot;
        private Nullable<bool> _IsNew;

        /// <summary>
        /// Each argument is assigned through its property setter, so every assignment raises change
        /// notifications. A null name, appID or appSecertKey is rejected by SetValidValue inside
        /// those setters and throws here. Nullable columns such as GcmApiKey, the three ApiID
        /// values, the descriptions, IsHot and IsNew stay null. No relationship is set, so callers
        /// attach ApiConnection, ApplicationType, User and the others themselves.
        /// </summary>
        public static Application CreateApplication(int id, string name, string appID, string appSecertKey, DateTime createDate, bool isActive, int merchantID, int applicationTypeID, int priority)
        {
            Application application = new Application();
            application.ID = id;
            application.Name = name;
            application.AppID = appID;
            application.AppSecertKey = appSecertKey;
            application.CreateDate = createDate;
            application.IsActive = isActive;
            application.MerchantID = merchantID;
            application.ApplicationTypeID = applicationTypeID;
            application.Priority = priority;
            return application;
        }

        /// <summary>
        /// EntityKeyProperty=true marks ID as the entity key, the value the context uses to
        /// identify this object among tracked entities.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter compares first: assigning the value it already holds returns
                // without any notification, while every other setter reports a change even for an
                // identical value. For example, setting ID from 7 to 7 does nothing, but setting
                // Name from "A" to "A" still fires both events.
                if (_ID != value)
                {
                    // Changing is reported before the field is written and Changed after, because
                    // the tracker reads the original value between the two calls; reordering or
                    // dropping either call breaks original-value tracking.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // Passing false makes SetValidValue refuse null, which matches IsNullable=false on
                // the attribute; AppID and AppSecertKey below follow the same rule.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string AppID
        {
            get
            {
                return _AppID;
            }
            set
            {
                ReportPropertyChanging("AppID");
                _AppID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AppID");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string AppSecertKey
        {
            get
            {
                return _AppSecertKey;
            }
            set
            {
                ReportPropertyChanging("AppSecertKey");
                _AppSecertKey = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AppSecertKey");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                ReportPropertyChanging("CreateDate");
                // Value-type columns such as this DateTime use the single-argument SetValidValue,
                // since they can never be null.
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int MerchantID
        {
            get
            {
                return _MerchantID;
            }
            set
            {
                ReportPropertyChanging("MerchantID");
                _MerchantID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MerchantID");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int ApplicationTypeID
        {
            get
            {
                return _ApplicationTypeID;
            }
            set
            {
                ReportPropertyChanging("ApplicationTypeID");
                _ApplicationTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApplicationTypeID");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string GcmApiKey
        {
            get
            {
                return _GcmApiKey;
            }
            set
            {
                ReportPropertyChanging("GcmApiKey");
                // Passing true lets the column hold null, matching IsNullable=true;
                // InAppCurrencyName, CouponAppID, ShortDesc and LongDesc accept null the same way.
                _GcmApiKey = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GcmApiKey");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string InAppCurrencyName
        {
            get
            {
                return _InAppCurrencyName;
            }
            set
            {
                ReportPropertyChanging("InAppCurrencyName");
                _InAppCurrencyName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InAppCurrencyName");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                ReportPropertyChanging("Priority");
                _Priority = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Priority");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> PaymentSuccessApiID
        {
            get
            {
                return _PaymentSuccessApiID;
            }
            set
            {
                ReportPropertyChanging("PaymentSuccessApiID");
                // Nullable<int> overloads of SetValidValue take no nullability flag; the
                // Nullable<int> type together with IsNullable=true is what allows clearing this
                // column to null.
                _PaymentSuccessApiID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PaymentSuccessApiID");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> PlayerValidationApiID
        {
            get
            {
                return _PlayerValidationApiID;
            }
            set
            {
                ReportPropertyChanging("PlayerValidationApiID");
                _PlayerValidationApiID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PlayerValidationApiID");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ServerValidationApiID
        {
            get
            {
                return _ServerValidationApiID;
            }
            set
            {
                ReportPropertyChanging("ServerValidationApiID");
                _ServerValidationApiID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ServerValidationApiID");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CouponAppID
        {
            get
            {
                return _CouponAppID;
            }
            set
            {
                ReportPropertyChanging("CouponAppID");
                _CouponAppID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CouponAppID");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ShortDesc
        {
            get
            {
                return _ShortDesc;
            }
            set
            {
                ReportPropertyChanging("ShortDesc");
                _ShortDesc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShortDesc");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string LongDesc
        {
            get
            {
                return _LongDesc;
            }
            set
            {
                ReportPropertyChanging("LongDesc");
                _LongDesc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LongDesc");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> IsHot
        {
            get
            {
                return _IsHot;
            }
            set
            {
                ReportPropertyChanging("IsHot");
                _IsHot = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsHot");
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> IsNew
        {
            get
            {
                return _IsNew;
            }
            set
            {
                ReportPropertyChanging("IsNew");
                _IsNew = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsNew");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore stop the XML and SOAP serializers from walking into related
        /// entities, while DataMember keeps the link in data contract output, where IsReference
        /// handles the cycles.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ePaymentGatewayModel", "FK_Applications_ApiConnections_ID", "ApiConnection")]
        public ApiConnection ApiConnection
        {
            // Returns whatever entity the reference currently holds, which can be null when the
            // related row has not been loaded or attached; ApiConnectionReference.Load fetches it
            // explicitly.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApiConnection>("ePaymentGatewayModel.FK_Applications_ApiConnections_ID", "ApiConnection").Value;
            }
            // Assigning an entity creates or replaces the link for the
            // FK_Applications_ApiConnections_ID association, and assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApiConnection>("ePaymentGatewayModel.FK_Applications_ApiConnections_ID", "ApiConnection").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides the raw reference from property grids and designers. The
        /// reference object gives access to loading and to the EntityKey of the related row.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<ApiConnection> ApiConnectionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApiConnection>("ePaymentGatewayModel.FK_Applications_ApiConnections_ID", "ApiConnection");
            }
            // A null assignment is ignored and leaves the current reference in place. Only a
            // non-null EntityReference reaches InitializeRelatedReference, which ties a reference
            // built elsewhere, for example by deserialization, to this entity's relationship
            // manager.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ApiConnection>("ePaymentGatewayModel.FK_Applications_ApiConnections_ID", "ApiConnection", value);
                }
            }
        }
        /// <summary>
        /// This association, FK_ApplicationPricePointsMaps_Applications, is the same one
        /// ApplicationPricePointsMap uses from its side. Here the far role is
        /// ApplicationPricePointsMap, and there it is Application, so renaming a role string in one
        /// file breaks navigation in both.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ePaymentGatewayModel", "FK_ApplicationPricePointsMaps_Applications", "ApplicationPricePointsMap")]
        public EntityCollection<ApplicationPricePointsMap> ApplicationPricePointsMaps
        {
            get
            {
                // Returns the live collection, not a copy. Adding or removing
                // ApplicationPricePointsMap objects changes the association, and its contents
                // reflect only what has been loaded into or attached to the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ApplicationPricePointsMap>("ePaymentGatewayModel.FK_ApplicationPricePointsMaps_Applications", "ApplicationPricePointsMap");
            }
            set
            {
                // As with the reference setters, a null collection is ignored rather than clearing
                // the existing children.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ApplicationPricePointsMap>("ePaymentGatewayModel.FK_ApplicationPricePointsMaps_Applications", "ApplicationPricePointsMap", value);
                }
            }
        }
        /// <summary>
        /// The ApplicationType link uses the FK_Applications_ApplicationType1 association;
        /// ApplicationTypeID above is a separate scalar column set through its own property.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ePaymentGatewayModel", "FK_Applications_ApplicationType1", "ApplicationType")]
        public ApplicationType ApplicationType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApplicationType>("ePaymentGatewayModel.FK_Applications_ApplicationType1", "ApplicationType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApplicationType>("ePaymentGatewayModel.FK_Applications_ApplicationType1", "ApplicationType").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<ApplicationType> ApplicationTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApplicationType>("ePaymentGatewayModel.FK_Applications_ApplicationType1", "ApplicationType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ApplicationType>("ePaymentGatewayModel.FK_Applications_ApplicationType1", "ApplicationType", value);
                }
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ePaymentGatewayModel", "FK_Applications_Users", "User")]
        public User User
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("ePaymentGatewayModel.FK_Applications_Users", "User").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("ePaymentGatewayModel.FK_Applications_Users", "User").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<User> UserReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("ePaymentGatewayModel.FK_Applications_Users", "User");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("ePaymentGatewayModel.FK_Applications_Users", "User", value);
                }
            }
        }
        /// <summary>
        /// Unlike the other associations, ApplicationPaymentChannel carries no FK_ prefix. The name
        /// is copied exactly as the model spells it, and adding the prefix would make the
        /// relationship lookup fail.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ePaymentGatewayModel", "ApplicationPaymentChannel", "PaymentChannel")]
        public EntityCollection<PaymentChannel> PaymentChannels
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PaymentChannel>("ePaymentGatewayModel.ApplicationPaymentChannel", "PaymentChannel");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PaymentChannel>("ePaymentGatewayModel.ApplicationPaymentChannel", "PaymentChannel", value);
                }
            }
        }
        /// <summary>
        /// Invoices is another live child collection, and it follows the same loading and
        /// null-assignment rules as ApplicationPricePointsMaps.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ePaymentGatewayModel", "FK_Invoices_Applications", "Invoice")]
        public EntityCollection<Invoice> Invoices
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Invoice>("ePaymentGatewayModel.FK_Invoices_Applications", "Invoice");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Invoice>("ePaymentGatewayModel.FK_Invoices_Applications", "Invoice", value);
                }
            }
        }
        /// <summary>
        /// ApiConnection, ApiConnection1 and ApiConnection2 all point at ApiConnection with the
        /// same role name and differ only by association: FK_Applications_ApiConnections_ID,
        /// _PlayerValidation and _ServerValidation. Using the wrong property links a connection
        /// under the wrong association.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ePaymentGatewayModel", "FK_Applications_ApiConnections_PlayerValidation", "ApiConnection")]
        public ApiConnection ApiConnection1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApiConnection>("ePaymentGatewayModel.FK_Applications_ApiConnections_PlayerValidation", "ApiConnection").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApiConnection>("ePaymentGatewayModel.FK_Applications_ApiConnections_PlayerValidation", "ApiConnection").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<ApiConnection> ApiConnection1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApiConnection>("ePaymentGatewayModel.FK_Applications_ApiConnections_PlayerValidation", "ApiConnection");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ApiConnection>("ePaymentGatewayModel.FK_Applications_ApiConnections_PlayerValidation", "ApiConnection", value);
                }
            }
        }
        /// <summary>
        /// This navigation uses the _ServerValidation association; its value and its Reference
        /// property below behave like those of ApiConnection.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ePaymentGatewayModel", "FK_Applications_ApiConnections_ServerValidation", "ApiConnection")]
        public ApiConnection ApiConnection2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApiConnection>("ePaymentGatewayModel.FK_Applications_ApiConnections_ServerValidation", "ApiConnection").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApiConnection>("ePaymentGatewayModel.FK_Applications_ApiConnections_ServerValidation", "ApiConnection").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<ApiConnection> ApiConnection2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApiConnection>("ePaymentGatewayModel.FK_Applications_ApiConnections_ServerValidation", "ApiConnection");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ApiConnection>("ePaymentGatewayModel.FK_Applications_ApiConnections_ServerValidation", "ApiConnection", value);
                }
            }
        }
        /// <summary>
        /// ApplicationTexts is the last child collection, and it follows the same live-collection
        /// and null-setter rules as the other collections.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("ePaymentGatewayModel", "FK_ApplicationText_Applications", "ApplicationText")]
        public EntityCollection<ApplicationText> ApplicationTexts
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ApplicationText>("ePaymentGatewayModel.FK_ApplicationText_Applications", "ApplicationText");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ApplicationText>("ePaymentGatewayModel.FK_ApplicationText_Applications", "ApplicationText", value);
                }
            }
        }
    }
}
