/*
 * Maps the PingModel SubscriptionPrice entity, whose identity is the triple of PortalID,
 * SubscriptionTypeID and Amount, and links it to the related Portal and SubscriptionType. All
 * three scalar members are entity keys, so each setter compares against the current value before
 * reporting, and CreateSubscriptionPrice fills exactly those three. For each relation, the plain
 * property returns the related entity or null. The matching Reference property returns the
 * EntityReference that is used to load it.
 */
namespace TalvoLio.Data.Ping {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="SubscriptionPrice")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SubscriptionPrice : EntityObject {

        /// <summary>
        /// For example, CreateSubscriptionPrice(3, 1, 2.50m) yields the key (3, 1, 2.50). A second
        /// object built with (3, 1, 4.00m) is a different entity rather than an update of the
        /// first, because Amount is part of the key.
        /// </summary>
        public static SubscriptionPrice CreateSubscriptionPrice(int portalID, byte subscriptionTypeID, decimal amount) {
            SubscriptionPrice subscriptionPrice = new SubscriptionPrice();
            subscriptionPrice.PortalID = portalID;
            subscriptionPrice.SubscriptionTypeID = subscriptionTypeID;
            subscriptionPrice.Amount = amount;
            return subscriptionPrice;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int PortalID {
            get {
                return this._PortalID;
            }
            set {
                if ((this._PortalID != value)) {
                    this.ReportPropertyChanging("PortalID");
                    this._PortalID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PortalID");
                }
            }
        }
        private int _PortalID;
        
        /// <summary>
        /// A byte, so this part of the key holds 0 to 255.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte SubscriptionTypeID {
            get {
                return this._SubscriptionTypeID;
            }
            set {
                if ((this._SubscriptionTypeID != value)) {
                    this.ReportPropertyChanging("SubscriptionTypeID");
                    this._SubscriptionTypeID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SubscriptionTypeID");
                }
            }
        }
        private byte _SubscriptionTypeID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Amount {
            get {
                return this._Amount;
            }
            set {
                // Decimal comparison ignores trailing zeros. Setting 2.5m when 2.50m is stored
                // counts as equal, raises no notification and leaves the stored value at 2.50.
                if ((this._Amount != value)) {
                    this.ReportPropertyChanging("Amount");
                    this._Amount = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Amount");
                }
            }
        }
        private decimal _Amount;
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_SubscriptionPrice_Portal", "Portal")]
        public Portal Portal {
            // Reads and writes the Portal on FK_SubscriptionPrice_Portal. The getter returns null
            // when that Portal is not loaded, even while PortalID holds a value.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_SubscriptionPrice_Portal", "Portal").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_SubscriptionPrice_Portal", "Portal").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Portal> PortalReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_SubscriptionPrice_Portal", "Portal");
            }
            set {
                // A null assignment is ignored here. To clear the link, assign null to Portal,
                // which sets the reference's Value.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_SubscriptionPrice_Portal", "Portal", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_SubscriptionPrice_SubscriptionType", "SubscriptionType")]
        public SubscriptionType SubscriptionType {
            // Uses the same pattern on FK_SubscriptionPrice_SubscriptionType. SubscriptionTypeID
            // and this reference are separate members, and neither setter calls the other.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionType>("PingModel.FK_SubscriptionPrice_SubscriptionType", "SubscriptionType").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionType>("PingModel.FK_SubscriptionPrice_SubscriptionType", "SubscriptionType").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SubscriptionType> SubscriptionTypeReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionType>("PingModel.FK_SubscriptionPrice_SubscriptionType", "SubscriptionType");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SubscriptionType>("PingModel.FK_SubscriptionPrice_SubscriptionType", "SubscriptionType", value);
                }
            }
        }
    }
}
