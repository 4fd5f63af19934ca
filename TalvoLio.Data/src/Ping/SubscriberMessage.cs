/*
 * Maps the PingModel entity SubscriberMessage onto an Entity Framework EntityObject. It holds
 * required message text with an ID key, a portal id, byte-sized subscription and message type ids,
 * and an optional scheduled time. The scalar setters follow the hook, report, validate, report,
 * hook order, and only ID skips equal values. The SubscriberMessageType and SubscriptionType
 * navigation properties resolve related entities through the FK_Message_Type and
 * FK_Subscription_Type associations, and each is also exposed as an EntityReference.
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
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="SubscriberMessage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SubscriberMessage : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SubscriberMessage object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="subscriptionTypeID">Initial value of the SubscriptionTypeID property.</param>
        /// <param name="messageTypeID">Initial value of the MessageTypeID property.</param>
        /// <param name="text">Initial value of the Text property.</param>
        public static SubscriberMessage CreateSubscriberMessage(global::System.Int32 id, global::System.Int32 portalID, global::System.Byte subscriptionTypeID, global::System.Byte messageTypeID, global::System.String text)
        {
            // Text is the only reference-type argument. Passing null makes the Text setter throw
            // from SetValidValue after the four numeric fields are already assigned, and the
            // half-built instance is never returned.
            SubscriberMessage subscriberMessage = new SubscriberMessage();
            // With id 0 the key setter sees no change from the default and skips its hooks and
            // reports.
            subscriberMessage.ID = id;
            subscriberMessage.PortalID = portalID;
            // subscriptionTypeID and messageTypeID are bytes, so values above 255 need an explicit
            // cast by the caller.
            subscriberMessage.SubscriptionTypeID = subscriptionTypeID;
            subscriberMessage.MessageTypeID = messageTypeID;
            subscriberMessage.Text = text;
            return subscriberMessage;
        }

        #endregion

        #region Primitive Properties

        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter compares first. Assigning the current ID again fires
                // nothing, whereas the other setters always report.
                if (_ID != value)
                {
                    this.OnIDChanging(value);
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }

        /// <summary>
        /// Required int with no Portal navigation property in this class, and nothing here checks
        /// that a portal with this id exists.
        /// </summary>
        private global::System.Int32 _PortalID;
        partial void OnPortalIDChanging(global::System.Int32 value);
        partial void OnPortalIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                this.OnPortalIDChanging(value);
                this.ReportPropertyChanging("PortalID");
                _PortalID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PortalID");
                this.OnPortalIDChanged();
            }
        }

        /// <summary>
        /// Stored separately from the SubscriptionType navigation below. This class contains no
        /// code that keeps the two in step.
        /// </summary>
        private global::System.Byte _SubscriptionTypeID;
        partial void OnSubscriptionTypeIDChanging(global::System.Byte value);
        partial void OnSubscriptionTypeIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte SubscriptionTypeID
        {
            get
            {
                return _SubscriptionTypeID;
            }
            set
            {
                this.OnSubscriptionTypeIDChanging(value);
                this.ReportPropertyChanging("SubscriptionTypeID");
                _SubscriptionTypeID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SubscriptionTypeID");
                this.OnSubscriptionTypeIDChanged();
            }
        }

        /// <summary>
        /// Stored separately from the SubscriberMessageType navigation, which uses the
        /// FK_Message_Type association. Nothing here syncs them.
        /// </summary>
        private global::System.Byte _MessageTypeID;
        partial void OnMessageTypeIDChanging(global::System.Byte value);
        partial void OnMessageTypeIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte MessageTypeID
        {
            get
            {
                return _MessageTypeID;
            }
            set
            {
                this.OnMessageTypeIDChanging(value);
                this.ReportPropertyChanging("MessageTypeID");
                _MessageTypeID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MessageTypeID");
                this.OnMessageTypeIDChanged();
            }
        }

        /// <summary>
        /// Null when no time is set. No range check is made in this class, so any DateTime, past or
        /// future, is stored.
        /// </summary>
        private Nullable<global::System.DateTime> _ScheduledDateTime;
        partial void OnScheduledDateTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnScheduledDateTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ScheduledDateTime
        {
            get
            {
                return _ScheduledDateTime;
            }
            set
            {
                this.OnScheduledDateTimeChanging(value);
                this.ReportPropertyChanging("ScheduledDateTime");
                _ScheduledDateTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ScheduledDateTime");
                this.OnScheduledDateTimeChanged();
            }
        }

        private global::System.String _Text;
        partial void OnTextChanging(global::System.String value);
        partial void OnTextChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Text
        {
            get
            {
                return _Text;
            }
            set
            {
                this.OnTextChanging(value);
                this.ReportPropertyChanging("Text");
                // The false argument rejects null, matching IsNullable=false. An empty string is
                // still accepted.
                _Text = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Text");
                this.OnTextChanged();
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
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Message_Type", "SubscriberMessageType")]
        public SubscriberMessageType SubscriberMessageType
        {
            get
            {
                // Reads the SubscriberMessageType through FK_Message_Type. The result is null when
                // none is attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriberMessageType>("PingModel.FK_Message_Type", "SubscriberMessageType").Value;
            }
            // Assigning null removes the link. MessageTypeID is not changed by this setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriberMessageType>("PingModel.FK_Message_Type", "SubscriberMessageType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SubscriberMessageType> SubscriberMessageTypeReference
        {
            get
            {
                // Exposes the SubscriberMessageType EntityReference for loading or for reading its
                // key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriberMessageType>("PingModel.FK_Message_Type", "SubscriberMessageType");
            }
            set
            {
                // Null is ignored, so this setter can initialize the reference, as DataContract
                // deserialization does, but never clear it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SubscriberMessageType>("PingModel.FK_Message_Type", "SubscriberMessageType", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Subscription_Type", "SubscriptionType")]
        public SubscriptionType SubscriptionType
        {
            get
            {
                // Reads the SubscriptionType through FK_Subscription_Type, a different association
                // name from the one SubscriberContentPrice uses for the same target type.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionType>("PingModel.FK_Subscription_Type", "SubscriptionType").Value;
            }
            // Assigning null removes the SubscriptionType link and leaves SubscriptionTypeID
            // unchanged.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionType>("PingModel.FK_Subscription_Type", "SubscriptionType").Value = value;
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
                // Exposes the SubscriptionType EntityReference itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SubscriptionType>("PingModel.FK_Subscription_Type", "SubscriptionType");
            }
            set
            {
                // Same null guard as SubscriberMessageTypeReference: null is skipped and any other
                // reference is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SubscriptionType>("PingModel.FK_Subscription_Type", "SubscriptionType", value);
                }
            }
        }

        #endregion    
  }
}
