/*
 * Maps the PingModel entity Sm onto an Entity Framework EntityObject, so SMS records can be
 * tracked, materialized and serialized, and exposes them through ISms. Each scalar property keeps
 * its value in a private field. On set, it runs a Changing hook, reports the change to the base
 * class, validates through StructuralObject.SetValidValue, reports completion and runs a Changed
 * hook. Portal and Transaction are read and written through the RelationshipManager rather than
 * through fields. The other part of this partial class in Product.svc.cs passes these properties
 * to the PingEntities functions LogSmsMessage and UpdateSmsMessage, and Log copies the new key
 * back into ID.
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
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Sm")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Sm : EntityObject, TalvoLio.Data.Models.ISms
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Sm object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="msisdn">Initial value of the Msisdn property.</param>
        /// <param name="dateTime">Initial value of the DateTime property.</param>
        /// <param name="messageText">Initial value of the MessageText property.</param>
        /// <param name="messageType">Initial value of the MessageType property.</param>
        public static Sm CreateSm(global::System.Int32 id, global::System.String msisdn, global::System.DateTime dateTime, global::System.String messageText, global::System.String messageType)
        {
            // Every assignment below goes through the full property setter, so validation happens
            // here: a null msisdn, messageText or messageType throws from SetValidValue.
            // ShortCode, ExtraValues and the nullable fields keep their defaults until the caller
            // sets them.
            Sm sm = new Sm();
            // _ID starts at 0 and the ID setter skips equal values, so CreateSm(0, ...) leaves ID
            // at 0 and fires no hooks or change reports for it. Any other id, such as 7, runs the
            // whole sequence.
            sm.ID = id;
            sm.Msisdn = msisdn;
            sm.DateTime = dateTime;
            sm.MessageText = messageText;
            sm.MessageType = messageType;
            return sm;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// Backing field for the entity key. The two partial hook declarations have no body here,
        /// and when no other part of the class implements them the language drops their calls, so
        /// they cost nothing.
        /// </summary>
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
                // Only key setters carry this equality check. Assigning the current key again
                // raises no PropertyChanging or PropertyChanged and never reaches the change
                // tracker, whereas the non-key setters below report a change even when the value
                // is the same.
                if (_ID != value)
                {
                    this.OnIDChanging(value);
                    // The Changing report must come before the field is written and the Changed
                    // report after it, so the base class sees the old value before it is
                    // overwritten and the new value once it is in place.
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }

        /// <summary>
        /// Nullable int, so a null PortalID passes SetValidValue and is stored as is. Log and
        /// Update both send it unchanged.
        /// </summary>
        private Nullable<global::System.Int32> _PortalID;
        partial void OnPortalIDChanging(Nullable<global::System.Int32> value);
        partial void OnPortalIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PortalID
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

        private global::System.String _Msisdn;
        partial void OnMsisdnChanging(global::System.String value);
        partial void OnMsisdnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Msisdn
        {
            get
            {
                return _Msisdn;
            }
            set
            {
                this.OnMsisdnChanging(value);
                this.ReportPropertyChanging("Msisdn");
                // The false argument matches IsNullable=false. Assigning null throws a
                // ConstraintException before the field changes, so the previous value stays, but
                // OnMsisdnChanging and ReportPropertyChanging have already run by then.
                _Msisdn = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Msisdn");
                this.OnMsisdnChanged();
            }
        }

        private global::System.String _ShortCode;
        partial void OnShortCodeChanging(global::System.String value);
        partial void OnShortCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ShortCode
        {
            get
            {
                return _ShortCode;
            }
            set
            {
                this.OnShortCodeChanging(value);
                this.ReportPropertyChanging("ShortCode");
                // The true argument lets ShortCode be null, matching IsNullable=true on the
                // attribute. No length or format check is made in this class.
                _ShortCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ShortCode");
                this.OnShortCodeChanged();
            }
        }

        /// <summary>
        /// Required DateTime with no range check here. An Sm built with new rather than CreateSm
        /// holds DateTime.MinValue until assigned. Log passes this value to LogSmsMessage, while
        /// Update's call to UpdateSmsMessage does not include it.
        /// </summary>
        private global::System.DateTime _DateTime;
        partial void OnDateTimeChanging(global::System.DateTime value);
        partial void OnDateTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DateTime
        {
            get
            {
                return _DateTime;
            }
            set
            {
                this.OnDateTimeChanging(value);
                this.ReportPropertyChanging("DateTime");
                _DateTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DateTime");
                this.OnDateTimeChanged();
            }
        }

        private global::System.String _MessageText;
        partial void OnMessageTextChanging(global::System.String value);
        partial void OnMessageTextChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MessageText
        {
            get
            {
                return _MessageText;
            }
            set
            {
                this.OnMessageTextChanging(value);
                this.ReportPropertyChanging("MessageText");
                _MessageText = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MessageText");
                this.OnMessageTextChanged();
            }
        }

        private global::System.String _MessageType;
        partial void OnMessageTypeChanging(global::System.String value);
        partial void OnMessageTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MessageType
        {
            get
            {
                return _MessageType;
            }
            set
            {
                this.OnMessageTypeChanging(value);
                this.ReportPropertyChanging("MessageType");
                _MessageType = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MessageType");
                this.OnMessageTypeChanged();
            }
        }

        /// <summary>
        /// Three states: true, false, or null when never set. Both Log and Update send the value as
        /// it stands.
        /// </summary>
        private Nullable<global::System.Boolean> _IsDelivered;
        partial void OnIsDeliveredChanging(Nullable<global::System.Boolean> value);
        partial void OnIsDeliveredChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsDelivered
        {
            get
            {
                return _IsDelivered;
            }
            set
            {
                this.OnIsDeliveredChanging(value);
                this.ReportPropertyChanging("IsDelivered");
                _IsDelivered = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsDelivered");
                this.OnIsDeliveredChanged();
            }
        }

        /// <summary>
        /// Optional free text that may be null. It goes unchanged to both LogSmsMessage and
        /// UpdateSmsMessage.
        /// </summary>
        private global::System.String _ExtraValues;
        partial void OnExtraValuesChanging(global::System.String value);
        partial void OnExtraValuesChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExtraValues
        {
            get
            {
                return _ExtraValues;
            }
            set
            {
                this.OnExtraValuesChanging(value);
                this.ReportPropertyChanging("ExtraValues");
                _ExtraValues = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ExtraValues");
                this.OnExtraValuesChanged();
            }
        }

        /// <summary>
        /// Nullable int held alongside the Transaction navigation property below. This class
        /// contains no code that copies one into the other.
        /// </summary>
        private Nullable<global::System.Int32> _TransactionID;
        partial void OnTransactionIDChanging(Nullable<global::System.Int32> value);
        partial void OnTransactionIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TransactionID
        {
            get
            {
                return _TransactionID;
            }
            set
            {
                this.OnTransactionIDChanging(value);
                this.ReportPropertyChanging("TransactionID");
                _TransactionID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TransactionID");
                this.OnTransactionIDChanged();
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
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Sms_Portal", "Portal")]
        public Portal Portal
        {
            get
            {
                // Each read looks up the FK_Sms_Portal reference by its association and role
                // names. Value is null when no Portal is attached to that reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_Sms_Portal", "Portal").Value;
            }
            // Assigning a Portal links it through the relationship, and assigning null removes the
            // link. Neither touches the PortalID field above.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_Sms_Portal", "Portal").Value = value;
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
                // Returns the EntityReference itself, so callers can use members such as Load or
                // EntityKey instead of going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_Sms_Portal", "Portal");
            }
            set
            {
                // A null assignment is ignored, so this setter can only initialize the reference,
                // never clear it. The DataMember attribute means a DataContractSerializer sets
                // this property during deserialization, which is when InitializeRelatedReference
                // wires the incoming reference into this entity's RelationshipManager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_Sms_Portal", "Portal", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Sms_Transaction", "Transaction")]
        public Transaction Transaction
        {
            get
            {
                // Same lookup as Portal, using the FK_Sms_Transaction association. The result is
                // null when no Transaction is attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingModel.FK_Sms_Transaction", "Transaction").Value;
            }
            // Assigning null removes the Transaction link. The TransactionID field is not changed
            // by this setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingModel.FK_Sms_Transaction", "Transaction").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Transaction> TransactionReference
        {
            get
            {
                // Gives direct access to the Transaction EntityReference for loading or for
                // inspecting its key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transaction>("PingModel.FK_Sms_Transaction", "Transaction");
            }
            set
            {
                // Same null guard as PortalReference: null is skipped and any other value
                // initializes the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Transaction>("PingModel.FK_Sms_Transaction", "Transaction", value);
                }
            }
        }

        #endregion
    }
}
