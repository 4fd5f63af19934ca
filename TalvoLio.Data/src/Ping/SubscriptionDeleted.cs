/*
 * Represents one row of the PingModel SubscriptionDeleted entity set as an Entity Framework
 * EntityObject. The row holds the subscriber number, portal, dates and credit values captured when
 * a subscription was removed, plus optional referral, traffic and points details.
 * CreateSubscriptionDeleted fills the non-nullable scalars through the property setters, so the
 * same change reporting and null checks apply as for later assignments. Each scalar setter wraps
 * its store in ReportPropertyChanging and ReportPropertyChanged so the object context's change
 * tracker sees the edit. Three navigation pairs reach related SubscriptionMethod,
 * SubscriptionStatu and SubscriptionType entities through the RelationshipManager, keyed by
 * association name strings that must match the model.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace TalvoLio.Data.Ping
{
    /// <summary>
    /// DataContract with IsReference=true makes the data contract serializer write each instance
    /// once and refer back to it afterwards. Entities linked by navigation properties can form
    /// cycles, so this setting matters for them. EdmEntityType binds the class to the conceptual
    /// model type by namespace and name, so these strings must match the model exactly.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="SubscriptionDeleted")]
    public class SubscriptionDeleted : EntityObject
    {
        /// <summary>
        /// Assigns only the non-nullable columns. LastUpdateBeforeDelete, ExpiryDateBeforeDelete,
        /// Points, Referrer, TrafficSource, SubscriptionId and SubscriptionDeletedMethod stay null
        /// until set. Because each value goes through its setter, a null msisdn throws here rather
        /// than at save time. The returned object is not attached to any context until a caller
        /// adds it.
        /// </summary>
        public static SubscriptionDeleted CreateSubscriptionDeleted(int id, int portalID, string msisdn, global::System.DateTime deleteDate, int creditsBeforeDelete, global::System.DateTime subscriptionCreateDate, byte subspType, byte methodType, byte status)
        {
			return new SubscriptionDeleted()
			{
				ID = id,
				PortalID = portalID,
				Msisdn = msisdn,
				DeleteDate = deleteDate,
				CreditsBeforeDelete = creditsBeforeDelete,
				SubscriptionCreateDate = subscriptionCreateDate,
				SubspType = subspType,
				MethodType = methodType,
				Status = status
			};
        }
        #region Primitive Properties
    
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
                // The equality guard means reassigning the current key raises no notifications;
                // only a real change is reported. ID is the entity key, so changing it on an
                // entity already tracked by a context is rejected by the change tracker.
                if (_ID != value)
                {
                    // Changing must come before the store and Changed after it, so the tracker
                    // sees the value before and after the edit; dropping either call leaves the
                    // edit unreported.
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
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
                // Unlike ID, this and the other non-key setters raise both notifications on every
                // assignment, including one that repeats the current value.
                this.ReportPropertyChanging("PortalID");
                this._PortalID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PortalID");
            }
        }
        private int _PortalID;
    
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
                this.ReportPropertyChanging("Msisdn");
                // The false argument marks the column as non-nullable. SetValidValue throws a
                // ConstraintException when value is null, so a null Msisdn never reaches the
                // field.
                this._Msisdn = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Msisdn");
            }
        }
        private string _Msisdn;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DeleteDate
        {
            get
            {
                return _DeleteDate;
            }
            set
            {
                this.ReportPropertyChanging("DeleteDate");
                this._DeleteDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DeleteDate");
            }
        }
        private global::System.DateTime _DeleteDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int CreditsBeforeDelete
        {
            get
            {
                return _CreditsBeforeDelete;
            }
            set
            {
                this.ReportPropertyChanging("CreditsBeforeDelete");
                // Stored as given; SetValidValue does no range check on int, so zero or negative
                // credit values are kept unchanged.
                this._CreditsBeforeDelete = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreditsBeforeDelete");
            }
        }
        private int _CreditsBeforeDelete;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SubscriptionCreateDate
        {
            get
            {
                return _SubscriptionCreateDate;
            }
            set
            {
                this.ReportPropertyChanging("SubscriptionCreateDate");
                this._SubscriptionCreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SubscriptionCreateDate");
            }
        }
        private global::System.DateTime _SubscriptionCreateDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastUpdateBeforeDelete
        {
            get
            {
                return _LastUpdateBeforeDelete;
            }
            set
            {
                this.ReportPropertyChanging("LastUpdateBeforeDelete");
                // Nullable, unlike DeleteDate and SubscriptionCreateDate; the factory does not set
                // it, so it reads null unless assigned.
                this._LastUpdateBeforeDelete = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastUpdateBeforeDelete");
            }
        }
        private Nullable<global::System.DateTime> _LastUpdateBeforeDelete;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpiryDateBeforeDelete
        {
            get
            {
                return _ExpiryDateBeforeDelete;
            }
            set
            {
                this.ReportPropertyChanging("ExpiryDateBeforeDelete");
                this._ExpiryDateBeforeDelete = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExpiryDateBeforeDelete");
            }
        }
        private Nullable<global::System.DateTime> _ExpiryDateBeforeDelete;
    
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
                this.ReportPropertyChanging("SubspType");
                this._SubspType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SubspType");
            }
        }
        private byte _SubspType;
    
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
                this.ReportPropertyChanging("MethodType");
                this._MethodType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MethodType");
            }
        }
        private byte _MethodType;
    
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
                this.ReportPropertyChanging("Status");
                this._Status = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Status");
            }
        }
        private byte _Status;
    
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
                this.ReportPropertyChanging("Points");
                // Points is nullable, so null means no value was recorded, which is distinct from
                // zero.
                this._Points = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Points");
            }
        }
        private Nullable<int> _Points;
    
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
                this.ReportPropertyChanging("Referrer");
                // The true argument accepts null, matching IsNullable=true in the attribute above.
                // The string flag in each setter must agree with the model's nullability, as it
                // does for Msisdn (false) and Referrer and TrafficSource (true).
                this._Referrer = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Referrer");
            }
        }
        private string _Referrer;
    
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
                this.ReportPropertyChanging("TrafficSource");
                this._TrafficSource = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TrafficSource");
            }
        }
        private string _TrafficSource;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> SubscriptionId
        {
            get
            {
                return _SubscriptionId;
            }
            set
            {
                this.ReportPropertyChanging("SubscriptionId");
                this._SubscriptionId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SubscriptionId");
            }
        }
        private Nullable<int> _SubscriptionId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> SubscriptionDeletedMethod
        {
            get
            {
                return _SubscriptionDeletedMethod;
            }
            set
            {
                this.ReportPropertyChanging("SubscriptionDeletedMethod");
                this._SubscriptionDeletedMethod = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SubscriptionDeletedMethod");
            }
        }
        private Nullable<byte> _SubscriptionDeletedMethod;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore leave the related entity out of XML and SOAP output. DataMember
        /// keeps it in data contract output, where the class's IsReference setting handles shared
        /// or cyclic references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_SubscriptionDeleted_SubscriptionMethod", "SubscriptionMethod")]
        public SubscriptionMethod SubscriptionMethod
        {
            get
            {
                // Reads through the same EntityReference that SubscriptionMethodReference returns,
                // so both properties see one relationship. Setting Value changes that relationship
                // rather than a field on this object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionMethod>("PingModel.FK_SubscriptionDeleted_SubscriptionMethod", "SubscriptionMethod").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionMethod>("PingModel.FK_SubscriptionDeleted_SubscriptionMethod", "SubscriptionMethod").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides the raw reference from designers and property grids; code uses it
        /// to work with the relationship itself rather than only the related entity.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SubscriptionMethod> SubscriptionMethodReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionMethod>("PingModel.FK_SubscriptionDeleted_SubscriptionMethod", "SubscriptionMethod");
            }
            set
            {
                // A null reference is ignored, which leaves the existing relationship in place. A
                // non-null one is wired in through InitializeRelatedReference, the path used when
                // a serializer restores the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SubscriptionMethod>("PingModel.FK_SubscriptionDeleted_SubscriptionMethod", "SubscriptionMethod", value);
                }
            }
        }
    
        /// <summary>
        /// The association is FK_SubscriptionDeleted_SubscriptionStatus, but the role and type are
        /// named SubscriptionStatu. Every call below must use both strings exactly as written, or
        /// the relationship manager cannot resolve the association.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_SubscriptionDeleted_SubscriptionStatus", "SubscriptionStatu")]
        public SubscriptionStatu SubscriptionStatu
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionStatu>("PingModel.FK_SubscriptionDeleted_SubscriptionStatus", "SubscriptionStatu").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionStatu>("PingModel.FK_SubscriptionDeleted_SubscriptionStatus", "SubscriptionStatu").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SubscriptionStatu> SubscriptionStatuReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionStatu>("PingModel.FK_SubscriptionDeleted_SubscriptionStatus", "SubscriptionStatu");
            }
            set
            {
                // Same rule as the SubscriptionMethod reference: null is skipped and the current
                // relationship stays.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SubscriptionStatu>("PingModel.FK_SubscriptionDeleted_SubscriptionStatus", "SubscriptionStatu", value);
                }
            }
        }
    
        /// <summary>
        /// Follows the same pattern for the FK_SubscriptionDeleted_Subsp_Type association; the
        /// association name and the SubscriptionType role must match in the getter and in both
        /// setters.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_SubscriptionDeleted_Subsp_Type", "SubscriptionType")]
        public SubscriptionType SubscriptionType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionType>("PingModel.FK_SubscriptionDeleted_Subsp_Type", "SubscriptionType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionType>("PingModel.FK_SubscriptionDeleted_Subsp_Type", "SubscriptionType").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SubscriptionType> SubscriptionTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionType>("PingModel.FK_SubscriptionDeleted_Subsp_Type", "SubscriptionType");
            }
            set
            {
                // Null is skipped here as well, so a serializer that writes no reference leaves
                // the existing SubscriptionType link untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SubscriptionType>("PingModel.FK_SubscriptionDeleted_Subsp_Type", "SubscriptionType", value);
                }
            }
        }

        #endregion

    }
}
