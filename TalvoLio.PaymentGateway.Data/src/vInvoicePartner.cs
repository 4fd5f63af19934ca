/*
 * Maps the ePaymentGatewayModel entity vInvoicePartner onto a change-tracked Entity Framework
 * object whose composite key is an invoice ID plus a status ID. It also carries a partner unique
 * ID, an auth code, ten Info text slots, a date, an amount, a currency and a payment result. Each
 * property keeps its value in a private field, and its setter brackets the write with
 * ReportPropertyChanging and ReportPropertyChanged so an attached ObjectContext records the
 * change. The static factory fills only the two non-nullable key values, and every other property
 * starts null until set.
 */
namespace TalvoLio.PaymentGateway.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// The namespace and name here must match the conceptual model entity, since Entity Framework
    /// binds this class to it by these strings; IsReference=true makes DataContract serialization
    /// write each instance once and refer back to it where it appears again, instead of copying it.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="vInvoicePartner")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class vInvoicePartner : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with both key parts set, the minimum the model needs since
        /// these are the only non-nullable properties; e.g. CreatevInvoicePartner(42, 1) gives
        /// InvoiceID 42, StatusID 1 and null in every other property. The instance is not added to
        /// any context here.
        /// </summary>
        public static vInvoicePartner CreatevInvoicePartner(int invoiceID, int statusID)
        {
            vInvoicePartner vInvoicePartner = new vInvoicePartner();
            vInvoicePartner.InvoiceID = invoiceID;
            vInvoicePartner.StatusID = statusID;
            return vInvoicePartner;
        }
        /// <summary>
        /// Backing fields for the properties below; a direct write to one skips
        /// ReportPropertyChanging and ReportPropertyChanged, so the change tracker would not see
        /// it.
        /// </summary>
        private int _InvoiceID;
        private string _PartnerUniqueID;
        private string _AuthCode;
        private string _Info1;
        private string _Info2;
        private string _Info3;
        private string _Info4;
        private string _Info5;
        private string _Info6;
        private string _Info7;
        private string _Info8;
        private string _Info9;
        private string _Info10;
        /// <summary>
        /// Date and Amount are nullable value types, matching IsNullable=true on their properties;
        /// Amount is a double, so a value such as 0.1 is held only approximately.
        /// </summary>
        private Nullable<DateTime> _Date;
        private Nullable<double> _Amount;
        private string _Currency;
        private string _PaymentResult;
        private int _StatusID;
        /// <summary>
        /// First part of the composite entity key together with StatusID; two rows are the same
        /// entity only when both values match.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int InvoiceID
        {
            get
            {
                return _InvoiceID;
            }
            set
            {
                // Assigning the value it already holds does nothing, so re-setting an unchanged
                // key on a tracked entity raises no change report; an actual change to a key of an
                // attached entity is refused by the change tracker.
                if (_InvoiceID != value)
                {
                    // Changing must come before the field write and Changed after it, and the
                    // string must equal the property name, for the tracker to capture the old and
                    // new values.
                    this.ReportPropertyChanging("InvoiceID");
                    _InvoiceID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("InvoiceID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PartnerUniqueID
        {
            get
            {
                return _PartnerUniqueID;
            }
            set
            {
                this.ReportPropertyChanging("PartnerUniqueID");
                // The second argument true lets null through; unlike the key setters there is no
                // equality guard, so even assigning the same string reports the property as
                // modified.
                _PartnerUniqueID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PartnerUniqueID");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AuthCode
        {
            get
            {
                return _AuthCode;
            }
            set
            {
                this.ReportPropertyChanging("AuthCode");
                _AuthCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AuthCode");
            }
        }
        /// <summary>
        /// Info1 through Info10 are untyped nullable text slots that follow the same pattern as
        /// PartnerUniqueID: no equality guard and null allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Info1
        {
            get
            {
                return _Info1;
            }
            set
            {
                this.ReportPropertyChanging("Info1");
                _Info1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Info1");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Info2
        {
            get
            {
                return _Info2;
            }
            set
            {
                this.ReportPropertyChanging("Info2");
                _Info2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Info2");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Info3
        {
            get
            {
                return _Info3;
            }
            set
            {
                this.ReportPropertyChanging("Info3");
                _Info3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Info3");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Info4
        {
            get
            {
                return _Info4;
            }
            set
            {
                this.ReportPropertyChanging("Info4");
                _Info4 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Info4");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Info5
        {
            get
            {
                return _Info5;
            }
            set
            {
                this.ReportPropertyChanging("Info5");
                _Info5 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Info5");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Info6
        {
            get
            {
                return _Info6;
            }
            set
            {
                this.ReportPropertyChanging("Info6");
                _Info6 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Info6");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Info7
        {
            get
            {
                return _Info7;
            }
            set
            {
                this.ReportPropertyChanging("Info7");
                _Info7 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Info7");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Info8
        {
            get
            {
                return _Info8;
            }
            set
            {
                this.ReportPropertyChanging("Info8");
                _Info8 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Info8");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Info9
        {
            get
            {
                return _Info9;
            }
            set
            {
                this.ReportPropertyChanging("Info9");
                _Info9 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Info9");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Info10
        {
            get
            {
                return _Info10;
            }
            set
            {
                this.ReportPropertyChanging("Info10");
                _Info10 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Info10");
            }
        }
        /// <summary>
        /// Null means no date is recorded; otherwise the setter hands the value to SetValidValue
        /// with no conversion of its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> Date
        {
            get
            {
                return _Date;
            }
            set
            {
                this.ReportPropertyChanging("Date");
                _Date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Date");
            }
        }
        /// <summary>
        /// Nothing in this class ties Amount to Currency; either may be null independently of the
        /// other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                this.ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Amount");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                this.ReportPropertyChanging("Currency");
                _Currency = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Currency");
            }
        }
        /// <summary>
        /// Free text, not tied to any status value; the numeric status is held in StatusID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PaymentResult
        {
            get
            {
                return _PaymentResult;
            }
            set
            {
                this.ReportPropertyChanging("PaymentResult");
                _PaymentResult = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PaymentResult");
            }
        }
        /// <summary>
        /// Second key part: because StatusID belongs to the key, a different status on the same
        /// invoice yields a different entity rather than an update of the same one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
                // Same guard as InvoiceID: an equal value skips both notifications.
                if (_StatusID != value)
                {
                    this.ReportPropertyChanging("StatusID");
                    _StatusID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("StatusID");
                }
            }
        }
    }
}
