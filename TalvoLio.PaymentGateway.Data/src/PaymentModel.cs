/*
 * Maps two gateway tables to Entity Framework entity objects that report every property change
 * through ReportPropertyChanging and ReportPropertyChanged, so an ObjectContext can track them.
 * PaymentChannelChargingAPI holds one channel's charging settings, keyed by PaymentChannelID, with
 * a navigation reference to its PaymentChannel. Sm is an SMS record that also saves itself. Log
 * inserts a copy through a short-lived PaymentGatewayEntities context and writes the new key back
 * into ID. Update later loads the row by that ID and copies the editable fields onto it, so Log
 * must run first. PortalID and TransactionID present the integer PaymentChannellID and InvoiceID
 * columns as nullable ints.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using TalvoLio.Data;
using TalvoLio.Data.Models;

namespace TalvoLio.PaymentGateway.Data {
    #region EDM

    /// <summary>
    /// Entity for one channel's charging configuration. IsReference=true makes the data contract
    /// serializer keep shared references, such as the PaymentChannel link, as references instead of
    /// copies.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="PaymentChannelChargingAPI")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PaymentChannelChargingAPI : EntityObject, IChargingAPI {
        /// <summary>
        /// Sets only the key. Every string property stays null, which the model allows because each
        /// one is declared IsNullable=true.
        /// </summary>
        public static PaymentChannelChargingAPI CreatePaymentChannelChargingAPI(int paymentChannelID) {
            return new PaymentChannelChargingAPI {
                PaymentChannelID = paymentChannelID
            };
        }

        private int _PaymentChannelID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int PaymentChannelID {
            get {
                return this._PaymentChannelID;
            }
            set {
                // The key setter raises change notifications only when the value differs, so
                // assigning the same PaymentChannelID again leaves the change tracker untouched.
                if(this._PaymentChannelID != value) {
                    this.ReportPropertyChanging("PaymentChannelID");
                    this._PaymentChannelID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PaymentChannelID");
                }
            }
        }

        private string _AssemblyName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AssemblyName {
            get {
                return this._AssemblyName;
            }
            set {
                // Unlike the key setter, this one reports a change even when the new value equals
                // the old one. The same pattern is used by every non-key setter in this file.
                this.ReportPropertyChanging("AssemblyName");
                // Passing true lets SetValidValue accept null, matching IsNullable=true on the
                // attribute.
                this._AssemblyName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AssemblyName");
            }
        }

        private string _ClassName;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ClassName {
            get {
                return this._ClassName;
            }
            set {
                this.ReportPropertyChanging("ClassName");
                this._ClassName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ClassName");
            }
        }

        private string _Password;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Password {
            get {
                return this._Password;
            }
            set {
                this.ReportPropertyChanging("Password");
                this._Password = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Password");
            }
        }

        private string _ProviderId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ProviderId {
            get {
                return this._ProviderId;
            }
            set {
                this.ReportPropertyChanging("ProviderId");
                this._ProviderId = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ProviderId");
            }
        }

        private string _RequestId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RequestId {
            get {
                return this._RequestId;
            }
            set {
                this.ReportPropertyChanging("RequestId");
                this._RequestId = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RequestId");
            }
        }

        private string _SendMTUrl;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SendMTUrl {
            get {
                return this._SendMTUrl;
            }
            set {
                this.ReportPropertyChanging("SendMTUrl");
                this._SendMTUrl = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SendMTUrl");
            }
        }

        private string _ServiceId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ServiceId {
            get {
                return this._ServiceId;
            }
            set {
                this.ReportPropertyChanging("ServiceId");
                this._ServiceId = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ServiceId");
            }
        }

        private string _Username;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Username {
            get {
                return this._Username;
            }
            set {
                this.ReportPropertyChanging("Username");
                this._Username = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Username");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from following the
        /// relationship into the related channel graph.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelChargingAPIs_PaymentChannels", "PaymentChannel")]
        public PaymentChannel PaymentChannel {
            get {
                // Reads the related channel through the relationship manager under the
                // FK_PaymentChannelChargingAPIs_PaymentChannels association. The PaymentChannel
                // role string must match the model for the lookup to succeed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelChargingAPIs_PaymentChannels", "PaymentChannel").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelChargingAPIs_PaymentChannels", "PaymentChannel").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PaymentChannel> PaymentChannelReference {
            get {
                // Exposes the EntityReference itself so callers can load or inspect the
                // relationship. The PaymentChannel property above only gives its Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelChargingAPIs_PaymentChannels", "PaymentChannel");
            }
            set {
                // A null assignment is ignored, so setting this property to null never clears an
                // existing reference.
                if((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelChargingAPIs_PaymentChannels", "PaymentChannel", value);
                }
            }
        }
    }
    
    /// <summary>
    /// SMS entity that, unlike the channel entity, carries its own Log and Update persistence, each
    /// opening and disposing its own context.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="Sm")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Sm : EntityObject, ISms {
        /// <summary>
        /// Presents PaymentChannellID as a nullable int. The getter never returns null, because it
        /// widens a plain int.
        /// </summary>
        public int? PortalID {
            get {
                return PaymentChannellID;
            }
            set {
                // Reading .Value on null throws InvalidOperationException, so a null PortalID
                // cannot be stored. Assign a channel number.
                PaymentChannellID = value.Value;
            }
        }

        /// <summary>
        /// Same wrapping for InvoiceID, with the same exception when null is assigned.
        /// </summary>
        public int? TransactionID {
            get {
                return InvoiceID;
            }
            set {
                InvoiceID = value.Value;
            }
        }

        /// <summary>
        /// Pushes this instance's field values onto the stored row that has the same ID. Call it
        /// only after Log has filled in ID.
        /// </summary>
        public void Update() {
            using(var db = new PaymentGatewayEntities()) {
                // First throws when no row has this ID. An Sm that was never logged and whose ID
                // matches no row will fail here.
                var item = db.Sms.First(i => i.ID == ID);
                // The copy goes through the wrappers, so it writes PaymentChannellID and
                // InvoiceID. DateTime is not copied, so the stored timestamp keeps the value
                // written by Log.
                item.PortalID = this.PortalID;
                item.TransactionID = this.TransactionID;
                item.Msisdn = this.Msisdn;
                item.ShortCode = this.ShortCode;
                item.MessageText = this.MessageText;
                item.MessageType = this.MessageType;
                item.IsDelivered = this.IsDelivered;
                item.ExtraValues = this.ExtraValues;
                
                // Saving inside the using block commits before the context is disposed. Nothing is
                // persisted after the block ends.
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Inserts a new row built from this instance's values, then copies the row's key back into
        /// ID.
        /// </summary>
        public void Log() {
            using(var db = new PaymentGatewayEntities()) {
                // A fresh entity is built instead of adding this one, so this instance never
                // attaches to the short-lived context and stays usable after disposal. PortalID
                // and TransactionID can never be null here, since their getters wrap ints, so the
                // setters' .Value calls cannot throw on this path.
                var item = new Sm {
                    PortalID = this.PortalID,
                    TransactionID = this.TransactionID,
                    Msisdn = this.Msisdn,
                    ShortCode = this.ShortCode,
                    DateTime = this.DateTime,
                    MessageText = this.MessageText,
                    MessageType = this.MessageType,
                    ExtraValues = this.ExtraValues,
                    IsDelivered = this.IsDelivered
                };

                // AddToSms only queues the insert. SaveChanges on the next line writes it.
                db.AddToSms(item);
                db.SaveChanges();

                // Copies the key that the saved item holds after SaveChanges onto this instance. A
                // later Update relies on this key to find the row.
                ID = item.ID;
            }
        }

        /// <summary>
        /// Fills the columns declared non-nullable, except ShortCode, IsDelivered and ExtraValues,
        /// which stay null. For example, CreateSm(0, 3, msisdn, now, text, type, 12) yields
        /// PortalID 3 and TransactionID 12.
        /// </summary>
        public static Sm CreateSm(int id, int paymentChannellID, string msisdn, DateTime dateTime, string messageText, string messageType, int invoiceID) {
            return new Sm() {
                ID = id,
                PaymentChannellID = paymentChannellID,
                Msisdn = msisdn,
                DateTime = dateTime,
                MessageText = messageText,
                MessageType = messageType,
                InvoiceID = invoiceID
            };
        }
        private int _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                // As with the other key setter, change notifications fire only when the new ID
                // differs from the current one.
                if(this._ID != value) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }

        private int _PaymentChannellID;

        /// <summary>
        /// Non-nullable integer behind PortalID. It is 0 until it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PaymentChannellID {
            get {
                return this._PaymentChannellID;
            }
            set {
                this.ReportPropertyChanging("PaymentChannellID");
                this._PaymentChannellID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PaymentChannellID");
            }
        }

        private string _Msisdn;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Msisdn {
            get {
                return this._Msisdn;
            }
            set {
                this.ReportPropertyChanging("Msisdn");
                // Passing false makes SetValidValue reject null, matching IsNullable=false. The
                // error surfaces at assignment, not at SaveChanges.
                this._Msisdn = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Msisdn");
            }
        }

        private string _ShortCode;

        /// <summary>
        /// Optional column, so CreateSm leaves it null. It is still copied by both Log and Update.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ShortCode {
            get {
                return this._ShortCode;
            }
            set {
                this.ReportPropertyChanging("ShortCode");
                this._ShortCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ShortCode");
            }
        }

        /// <summary>
        /// Stored as non-nullable, so an Sm built without setting it carries DateTime.MinValue.
        /// Only Log writes it, and Update never changes it afterwards.
        /// </summary>
        private global::System.DateTime _DateTime;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DateTime {
            get {
                return this._DateTime;
            }
            set {
                this.ReportPropertyChanging("DateTime");
                this._DateTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DateTime");
            }
        }

        private string _MessageText;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MessageText {
            get {
                return this._MessageText;
            }
            set {
                this.ReportPropertyChanging("MessageText");
                // Required like Msisdn, so assigning null throws immediately.
                this._MessageText = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MessageText");
            }
        }

        private string _MessageType;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MessageType {
            get {
                return this._MessageType;
            }
            set {
                this.ReportPropertyChanging("MessageType");
                // Required like Msisdn and MessageText, so assigning null throws immediately.
                this._MessageType = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MessageType");
            }
        }

        /// <summary>
        /// Nullable bool, so it can be null, true or false. CreateSm leaves it null, and both Log
        /// and Update copy it as is.
        /// </summary>
        private global::System.Nullable<bool> _IsDelivered;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<bool> IsDelivered {
            get {
                return this._IsDelivered;
            }
            set {
                this.ReportPropertyChanging("IsDelivered");
                this._IsDelivered = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsDelivered");
            }
        }

        private string _ExtraValues;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ExtraValues {
            get {
                return this._ExtraValues;
            }
            set {
                this.ReportPropertyChanging("ExtraValues");
                // Nullable free-form column. It is copied unchanged by Log and Update, and this
                // class never parses it.
                this._ExtraValues = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ExtraValues");
            }
        }

        private int _InvoiceID;

        /// <summary>
        /// Non-nullable integer behind TransactionID, and also set by CreateSm's invoiceID
        /// argument.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int InvoiceID {
            get {
                return this._InvoiceID;
            }
            set {
                this.ReportPropertyChanging("InvoiceID");
                this._InvoiceID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InvoiceID");
            }
        }

        /// <summary>
        /// The Sm side of the FK_Sms_PaymentChannels association. The ignore attributes stop XML
        /// and SOAP serialization from walking into the channel.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_Sms_PaymentChannels", "PaymentChannel")]
        public PaymentChannel PaymentChannel {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_Sms_PaymentChannels", "PaymentChannel").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_Sms_PaymentChannels", "PaymentChannel").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PaymentChannel> PaymentChannelReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_Sms_PaymentChannels", "PaymentChannel");
            }
            set {
                // A null assignment is ignored, so the existing channel reference is kept.
                if((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PaymentChannel>("ePaymentGatewayModel.FK_Sms_PaymentChannels", "PaymentChannel", value);
                }
            }
        }
        /// <summary>
        /// Navigation to the Invoice end of the FK_Sms_ChargeTransactions association, resolved
        /// through the relationship manager like the channel reference.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_Sms_ChargeTransactions", "Invoice")]
        [XmlIgnore]
        [SoapIgnore]
        public Invoice Invoice {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Invoice>("ePaymentGatewayModel.FK_Sms_ChargeTransactions", "Invoice").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Invoice>("ePaymentGatewayModel.FK_Sms_ChargeTransactions", "Invoice").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Invoice> InvoiceReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Invoice>("ePaymentGatewayModel.FK_Sms_ChargeTransactions", "Invoice");
            }
            set {
                // A null assignment is ignored here too, so the existing invoice reference is
                // kept.
                if((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Invoice>("ePaymentGatewayModel.FK_Sms_ChargeTransactions", "Invoice", value);
                }
            }
        }
    }

    #endregion

}
