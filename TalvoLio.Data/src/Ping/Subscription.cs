/*
 * Represents one row of the PingModel Subscription entity as an Entity Framework object that can
 * also be used through the ISubscription model interface. Scalar properties hold the
 * subscription's fields, and each setter reports the change to the context before and after
 * writing its field. Three single-valued navigation properties reach the related
 * SubscriptionMethod, SubscriptionStatu and SubscriptionType entities. Each is paired with a
 * property that exposes the underlying EntityReference for loading or attaching. The entity
 * property and its reference property look up the same relationship name, so both see the same
 * related object.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the DataContract serializer keep object identity, so references
    /// between this subscription and its related entities serialize without endless repetition.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Subscription")]
    public class Subscription : EntityObject, TalvoLio.Data.Models.ISubscription
    {
        /// <summary>
        /// Requires the eight non-nullable columns. LastUpdate, ExpiryDate, Points, Referrer,
        /// TrafficSource and Email stay null, and no related entities are attached.
        /// </summary>
        public static Subscription CreateSubscription(int id, int portalID, string msisdn, int credits, DateTime createDate, byte subspType, byte methodType, byte status)
        {
            Subscription subscription = new Subscription();
            subscription.ID = id;
            subscription.PortalID = portalID;
            subscription.Msisdn = msisdn;
            subscription.Credits = credits;
            subscription.CreateDate = createDate;
            subscription.SubspType = subspType;
            subscription.MethodType = methodType;
            subscription.Status = status;
            return subscription;
        }
    
    	private int _ID;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Reassigning the current ID produces no notifications. For example, a freshly
                // constructed object already holds 0, so setting ID to 0 does nothing.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        
    	private int _PortalID;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                // Non-key setters such as this one report a change on every assignment, whether or
                // not the value actually differs.
                ReportPropertyChanging("PortalID");
                _PortalID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalID");
            }
        }
        
    	private string _Msisdn;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Msisdn
        {
            get
            {
                return _Msisdn;
            }
            set
            {
                ReportPropertyChanging("Msisdn");
                // False forbids null, so a null Msisdn throws here. No format or length check is
                // made.
                _Msisdn = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Msisdn");
            }
        }
        
    	private int _Credits;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Credits
        {
            get
            {
                return _Credits;
            }
            set
            {
                ReportPropertyChanging("Credits");
                // Any int is stored, including zero and negative values, because no range check
                // happens in the setter.
                _Credits = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Credits");
            }
        }
        
    	private DateTime _CreateDate;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                ReportPropertyChanging("CreateDate");
                // CreateDate is a value type, so a Subscription built with new holds
                // DateTime.MinValue until it is set; the factory avoids this by requiring the
                // value.
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }
        
    	private Nullable<DateTime> _LastUpdate;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> LastUpdate
        {
            get
            {
                return _LastUpdate;
            }
            set
            {
                ReportPropertyChanging("LastUpdate");
                // No other setter in this class touches LastUpdate, so it changes only when it is
                // assigned explicitly.
                _LastUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastUpdate");
            }
        }
        
    	private Nullable<DateTime> _ExpiryDate;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> ExpiryDate
        {
            get
            {
                return _ExpiryDate;
            }
            set
            {
                ReportPropertyChanging("ExpiryDate");
                _ExpiryDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpiryDate");
            }
        }
        
    	private byte _SubspType;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte SubspType
        {
            get
            {
                return _SubspType;
            }
            set
            {
                ReportPropertyChanging("SubspType");
                // SubspType, MethodType and Status are bytes limited to 0–255, and their setters
                // make no further check on the value.
                _SubspType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SubspType");
            }
        }
        
    	private byte _MethodType;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte MethodType
        {
            get
            {
                return _MethodType;
            }
            set
            {
                ReportPropertyChanging("MethodType");
                _MethodType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MethodType");
            }
        }
        
    	private byte _Status;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Status");
            }
        }
        
    	private Nullable<int> _Points;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Points
        {
            get
            {
                return _Points;
            }
            set
            {
                ReportPropertyChanging("Points");
                // Points is nullable, so null is distinct from zero and is what the factory
                // leaves.
                _Points = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Points");
            }
        }
        
    	private string _Referrer;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Referrer
        {
            get
            {
                return _Referrer;
            }
            set
            {
                ReportPropertyChanging("Referrer");
                // Referrer, TrafficSource and Email pass true, so null is accepted. Email gets no
                // format check.
                _Referrer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Referrer");
            }
        }
        
    	private string _TrafficSource;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TrafficSource
        {
            get
            {
                return _TrafficSource;
            }
            set
            {
                ReportPropertyChanging("TrafficSource");
                _TrafficSource = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TrafficSource");
            }
        }
        
    	private string _Email;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
            }
        }
        
        /// <summary>
        /// XmlIgnore and SoapIgnore leave this navigation out of XML and SOAP serialization, while
        /// DataMember keeps it in DataContract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Subscription_SubscriptionMethod", "SubscriptionMethod")]
        public SubscriptionMethod SubscriptionMethod
        {
            get
            {
                // Returns the Value of the related reference, which is null when no
                // SubscriptionMethod has been attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionMethod>("PingModel.FK_Subscription_SubscriptionMethod", "SubscriptionMethod").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionMethod>("PingModel.FK_Subscription_SubscriptionMethod", "SubscriptionMethod").Value = value;
            }
        }
        
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<SubscriptionMethod> SubscriptionMethodReference
        {
            get
            {
                // Returns the EntityReference itself, so callers can use Load or IsLoaded before
                // reading SubscriptionMethod. It is the same reference the navigation property
                // reads.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionMethod>("PingModel.FK_Subscription_SubscriptionMethod", "SubscriptionMethod");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SubscriptionMethod>("PingModel.FK_Subscription_SubscriptionMethod", "SubscriptionMethod", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Subscription_SubscriptionStatus", "SubscriptionStatus")]
        public SubscriptionStatu SubscriptionStatu
        {
            get
            {
                // The role string is SubscriptionStatus while the type and property are
                // SubscriptionStatu. The string must keep the model's spelling, or the lookup
                // fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionStatu>("PingModel.FK_Subscription_SubscriptionStatus", "SubscriptionStatus").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionStatu>("PingModel.FK_Subscription_SubscriptionStatus", "SubscriptionStatus").Value = value;
            }
        }
        
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<SubscriptionStatu> SubscriptionStatuReference
        {
            get
            {
                // Uses the same relationship and role strings as SubscriptionStatu above, so both
                // properties see the same link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionStatu>("PingModel.FK_Subscription_SubscriptionStatus", "SubscriptionStatus");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SubscriptionStatu>("PingModel.FK_Subscription_SubscriptionStatus", "SubscriptionStatus", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Subsp_Type", "SubscriptionType")]
        public SubscriptionType SubscriptionType
        {
            get
            {
                // This association is named FK_Subsp_Type, unlike the FK_Subscription_ prefix of
                // the other two. All three strings in this pair must stay in step with the model
                // and with each other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionType>("PingModel.FK_Subsp_Type", "SubscriptionType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionType>("PingModel.FK_Subsp_Type", "SubscriptionType").Value = value;
            }
        }
        
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<SubscriptionType> SubscriptionTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionType>("PingModel.FK_Subsp_Type", "SubscriptionType");
            }
            set
            {
                // As with the other reference setters, null is ignored rather than clearing the
                // relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SubscriptionType>("PingModel.FK_Subsp_Type", "SubscriptionType", value);
                }
            }
        }
    }
}
