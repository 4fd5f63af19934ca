#pragma warning disable 1591

namespace TalvoLio.Data.Ping
{
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwSubscriberTransaction")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ViwSubscriberTransaction : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ViwSubscriberTransaction object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="subscriptionID">Initial value of the SubscriptionID property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="dateTime">Initial value of the DateTime property.</param>
        /// <param name="msisdn">Initial value of the Msisdn property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="currency">Initial value of the Currency property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        public static ViwSubscriberTransaction CreateViwSubscriberTransaction(global::System.Int32 id, global::System.Int32 subscriptionID, global::System.Int32 portalID, global::System.DateTime dateTime, global::System.String msisdn, global::System.Decimal amount, global::System.String currency, global::System.Int32 type)
        {
            ViwSubscriberTransaction viwSubscriberTransaction = new ViwSubscriberTransaction();
            viwSubscriberTransaction.ID = id;
            viwSubscriberTransaction.SubscriptionID = subscriptionID;
            viwSubscriberTransaction.PortalID = portalID;
            viwSubscriberTransaction.DateTime = dateTime;
            viwSubscriberTransaction.Msisdn = msisdn;
            viwSubscriberTransaction.Amount = amount;
            viwSubscriberTransaction.Currency = currency;
            viwSubscriberTransaction.Type = type;
            return viwSubscriberTransaction;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    IDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    IDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void IDChanging(global::System.Int32 value);
        partial void IDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SubscriptionID
        {
            get
            {
                return _SubscriptionID;
            }
            set
            {
                if (_SubscriptionID != value)
                {
                    SubscriptionIDChanging(value);
                    ReportPropertyChanging("SubscriptionID");
                    _SubscriptionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SubscriptionID");
                    SubscriptionIDChanged();
                }
            }
        }
        private global::System.Int32 _SubscriptionID;
        partial void SubscriptionIDChanging(global::System.Int32 value);
        partial void SubscriptionIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                if (_PortalID != value)
                {
                    PortalIDChanging(value);
                    ReportPropertyChanging("PortalID");
                    _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortalID");
                    PortalIDChanged();
                }
            }
        }
        private global::System.Int32 _PortalID;
        partial void PortalIDChanging(global::System.Int32 value);
        partial void PortalIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SubscriptionTypeID
        {
            get
            {
                return _SubscriptionTypeID;
            }
            set
            {
                SubscriptionTypeIDChanging(value);
                ReportPropertyChanging("SubscriptionTypeID");
                _SubscriptionTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SubscriptionTypeID");
                SubscriptionTypeIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _SubscriptionTypeID;
        partial void SubscriptionTypeIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void SubscriptionTypeIDChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DateTime
        {
            get
            {
                return _DateTime;
            }
            set
            {
                if (_DateTime != value)
                {
                    DateTimeChanging(value);
                    ReportPropertyChanging("DateTime");
                    _DateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DateTime");
                    DateTimeChanged();
                }
            }
        }
        private global::System.DateTime _DateTime;
        partial void DateTimeChanging(global::System.DateTime value);
        partial void DateTimeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Msisdn
        {
            get
            {
                return _Msisdn;
            }
            set
            {
                if (_Msisdn != value)
                {
                    MsisdnChanging(value);
                    ReportPropertyChanging("Msisdn");
                    _Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Msisdn");
                    MsisdnChanged();
                }
            }
        }
        private global::System.String _Msisdn;
        partial void MsisdnChanging(global::System.String value);
        partial void MsisdnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                if (_Amount != value)
                {
                    AmountChanging(value);
                    ReportPropertyChanging("Amount");
                    _Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Amount");
                    AmountChanged();
                }
            }
        }
        private global::System.Decimal _Amount;
        partial void AmountChanging(global::System.Decimal value);
        partial void AmountChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                if (_Currency != value)
                {
                    CurrencyChanging(value);
                    ReportPropertyChanging("Currency");
                    _Currency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Currency");
                    CurrencyChanged();
                }
            }
        }
        private global::System.String _Currency;
        partial void CurrencyChanging(global::System.String value);
        partial void CurrencyChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> IsPaid
        {
            get
            {
                return _IsPaid;
            }
            set
            {
                IsPaidChanging(value);
                ReportPropertyChanging("IsPaid");
                _IsPaid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsPaid");
                IsPaidChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _IsPaid;
        partial void IsPaidChanging(global::System.Nullable<global::System.Byte> value);
        partial void IsPaidChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Type
        {
            get
            {
                return _Type;
            }
            set
            {
                if (_Type != value)
                {
                    TypeChanging(value);
                    ReportPropertyChanging("Type");
                    _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Type");
                    TypeChanged();
                }
            }
        }
        private global::System.Int32 _Type;
        partial void TypeChanging(global::System.Int32 value);
        partial void TypeChanged();
        #endregion
    
    }

    #endregion
    
}

#pragma warning restore 1591
