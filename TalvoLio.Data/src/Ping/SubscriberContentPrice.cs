/*
 * Maps the PingModel entity SubscriberContentPrice onto an Entity Framework EntityObject whose
 * identity is the combination of all four scalar properties: PortalID, ContentTypeID,
 * SubscriptionTypeID and Amount. Every property is part of the key, so every setter carries the
 * equality guard that skips hooks and change reports when the value is unchanged. The ContentType,
 * Portal and SubscriptionType navigation properties resolve related entities through the
 * RelationshipManager using the FK_SubscriberContentPrice associations. Each is paired with an
 * EntityReference property for loading or re-attaching.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="SubscriberContentPrice")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SubscriberContentPrice : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SubscriberContentPrice object.
        /// </summary>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="contentTypeID">Initial value of the ContentTypeID property.</param>
        /// <param name="subscriptionTypeID">Initial value of the SubscriptionTypeID property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        public static SubscriberContentPrice CreateSubscriberContentPrice(global::System.Int32 portalID, global::System.Int32 contentTypeID, global::System.Byte subscriptionTypeID, global::System.Decimal amount)
        {
            // All four parameters are key values. A new instance starts at 0, 0, 0 and 0m, so
            // passing zeros leaves every setter silent. CreateSubscriberContentPrice(3, 5, 1,
            // 2.50m) runs all four hook sequences.
            SubscriberContentPrice subscriberContentPrice = new SubscriberContentPrice();
            subscriberContentPrice.PortalID = portalID;
            subscriberContentPrice.ContentTypeID = contentTypeID;
            // subscriptionTypeID is a byte, so only values from 0 to 255 fit without an explicit
            // cast by the caller.
            subscriberContentPrice.SubscriptionTypeID = subscriptionTypeID;
            subscriberContentPrice.Amount = amount;
            return subscriberContentPrice;
        }

        #endregion

        #region Primitive Properties

        private global::System.Int32 _PortalID;
        partial void OnPortalIDChanging(global::System.Int32 value);
        partial void OnPortalIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                // Key guard: the hooks and change reports run only when the new PortalID differs
                // from the stored one.
                if (_PortalID != value)
                {
                    this.OnPortalIDChanging(value);
                    this.ReportPropertyChanging("PortalID");
                    _PortalID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PortalID");
                    this.OnPortalIDChanged();
                }
            }
        }

        private global::System.Int32 _ContentTypeID;
        partial void OnContentTypeIDChanging(global::System.Int32 value);
        partial void OnContentTypeIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ContentTypeID
        {
            get
            {
                return _ContentTypeID;
            }
            set
            {
                // Same key guard as PortalID. Assigning the current ContentTypeID again does
                // nothing.
                if (_ContentTypeID != value)
                {
                    this.OnContentTypeIDChanging(value);
                    this.ReportPropertyChanging("ContentTypeID");
                    _ContentTypeID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ContentTypeID");
                    this.OnContentTypeIDChanged();
                }
            }
        }

        private global::System.Byte _SubscriptionTypeID;
        partial void OnSubscriptionTypeIDChanging(global::System.Byte value);
        partial void OnSubscriptionTypeIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte SubscriptionTypeID
        {
            get
            {
                return _SubscriptionTypeID;
            }
            set
            {
                // Same key guard. The byte comparison means 1 followed by 1 triggers nothing,
                // while 1 followed by 2 reports a change.
                if (_SubscriptionTypeID != value)
                {
                    this.OnSubscriptionTypeIDChanging(value);
                    this.ReportPropertyChanging("SubscriptionTypeID");
                    _SubscriptionTypeID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SubscriptionTypeID");
                    this.OnSubscriptionTypeIDChanged();
                }
            }
        }

        /// <summary>
        /// Amount is a key member too. Two instances with the same portal, content type and
        /// subscription type but amounts 2.50m and 3.00m are different entities, and changing
        /// Amount changes which record the instance identifies.
        /// </summary>
        private global::System.Decimal _Amount;
        partial void OnAmountChanging(global::System.Decimal value);
        partial void OnAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                // Decimal equality is by value, so 2.5m and 2.50m count as equal here. The
                // assignment is skipped, and the stored scale stays whatever it was.
                if (_Amount != value)
                {
                    this.OnAmountChanging(value);
                    this.ReportPropertyChanging("Amount");
                    _Amount = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Amount");
                    this.OnAmountChanged();
                }
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_SubscriberContentPrice_ContentType", "ContentType")]
        public ContentType ContentType
        {
            get
            {
                // Reads the ContentType at the other end of FK_SubscriberContentPrice_ContentType.
                // The result is null when none is attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentType>("PingModel.FK_SubscriberContentPrice_ContentType", "ContentType").Value;
            }
            // Assigning null removes the ContentType link. ContentTypeID is not changed by this
            // setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentType>("PingModel.FK_SubscriberContentPrice_ContentType", "ContentType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ContentType> ContentTypeReference
        {
            get
            {
                // Exposes the ContentType EntityReference for callers that need to load it or read
                // its key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentType>("PingModel.FK_SubscriberContentPrice_ContentType", "ContentType");
            }
            set
            {
                // A null value is ignored, so this setter only initializes the reference, for
                // example during DataContract deserialization, and cannot clear it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentType>("PingModel.FK_SubscriberContentPrice_ContentType", "ContentType", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_SubscriberContentPrice_Portal", "Portal")]
        public Portal Portal
        {
            get
            {
                // Reads the Portal through FK_SubscriberContentPrice_Portal. This class contains
                // no code that copies the Portal's key into the PortalID key property or back.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_SubscriberContentPrice_Portal", "Portal").Value;
            }
            // Assigning null removes the Portal link and leaves PortalID as it was.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_SubscriberContentPrice_Portal", "Portal").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Portal> PortalReference
        {
            get
            {
                // Exposes the Portal EntityReference itself for loading or key inspection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_SubscriberContentPrice_Portal", "Portal");
            }
            set
            {
                // Same null guard as ContentTypeReference: null is skipped and any other reference
                // is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_SubscriberContentPrice_Portal", "Portal", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_SubscriberContentPrice_SubscriptionType", "SubscriptionType")]
        public SubscriptionType SubscriptionType
        {
            get
            {
                // Reads the SubscriptionType through FK_SubscriberContentPrice_SubscriptionType.
                // The result is null when none is attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionType>("PingModel.FK_SubscriberContentPrice_SubscriptionType", "SubscriptionType").Value;
            }
            // Assigning null removes the SubscriptionType link. SubscriptionTypeID is left
            // unchanged.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionType>("PingModel.FK_SubscriberContentPrice_SubscriptionType", "SubscriptionType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SubscriptionType> SubscriptionTypeReference
        {
            get
            {
                // Exposes the SubscriptionType EntityReference for loading or for inspecting its
                // key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionType>("PingModel.FK_SubscriberContentPrice_SubscriptionType", "SubscriptionType");
            }
            set
            {
                // A null assignment is skipped, as with the other reference setters in this class.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SubscriptionType>("PingModel.FK_SubscriberContentPrice_SubscriptionType", "SubscriptionType", value);
                }
            }
        }

        #endregion
    }
}
