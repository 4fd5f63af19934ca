namespace TalvoLio.PaymentGateway.Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="Log")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Log : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Log object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="date">Initial value of the Date property.</param>
        /// <param name="thread">Initial value of the Thread property.</param>
        /// <param name="level">Initial value of the Level property.</param>
        /// <param name="logger">Initial value of the Logger property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        public static global::TalvoLio.PaymentGateway.Data.Log CreateLog(int id, global::System.DateTime date, string thread, string level, string logger, string message)
        {
            global::TalvoLio.PaymentGateway.Data.Log log = new global::TalvoLio.PaymentGateway.Data.Log();
            log.Id = id;
            log.Date = date;
            log.Thread = thread;
            log.Level = level;
            log.Logger = logger;
            log.Message = message;
            return log;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Date
        {
            get
            {
                return _Date;
            }
            set
            {
                this.ReportPropertyChanging("Date");
                _Date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Date");
            }
        }
        private global::System.DateTime _Date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Thread
        {
            get
            {
                return _Thread;
            }
            set
            {
                this.ReportPropertyChanging("Thread");
                _Thread = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Thread");
            }
        }
        private string _Thread;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Level
        {
            get
            {
                return _Level;
            }
            set
            {
                this.ReportPropertyChanging("Level");
                _Level = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Level");
            }
        }
        private string _Level;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Logger
        {
            get
            {
                return _Logger;
            }
            set
            {
                this.ReportPropertyChanging("Logger");
                _Logger = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Logger");
            }
        }
        private string _Logger;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                this.ReportPropertyChanging("Message");
                _Message = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Message");
            }
        }
        private string _Message;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Exception
        {
            get
            {
                return _Exception;
            }
            set
            {
                this.ReportPropertyChanging("Exception");
                _Exception = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Exception");
            }
        }
        private string _Exception;
    
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="MobileNetwork")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MobileNetwork : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MobileNetwork object.
        /// </summary>
        /// <param name="mobileNetworkCode">Initial value of the MobileNetworkCode property.</param>
        public static global::TalvoLio.PaymentGateway.Data.MobileNetwork CreateMobileNetwork(int mobileNetworkCode)
        {
            global::TalvoLio.PaymentGateway.Data.MobileNetwork mobileNetwork = new global::TalvoLio.PaymentGateway.Data.MobileNetwork();
            mobileNetwork.MobileNetworkCode = mobileNetworkCode;
            return mobileNetwork;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MobileNetworkCode
        {
            get
            {
                return _MobileNetworkCode;
            }
            set
            {
                if (_MobileNetworkCode != value)
                {
                    this.ReportPropertyChanging("MobileNetworkCode");
                    _MobileNetworkCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("MobileNetworkCode");
                }
            }
        }
        private int _MobileNetworkCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileNetworkName
        {
            get
            {
                return _MobileNetworkName;
            }
            set
            {
                this.ReportPropertyChanging("MobileNetworkName");
                _MobileNetworkName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MobileNetworkName");
            }
        }
        private string _MobileNetworkName;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="Payment")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Payment : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Payment object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="price">Initial value of the Price property.</param>
        /// <param name="currencyAbb">Initial value of the CurrencyAbb property.</param>
        /// <param name="paymentChannelCode">Initial value of the PaymentChannelCode property.</param>
        /// <param name="isPaid">Initial value of the IsPaid property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="invoiceID">Initial value of the InvoiceID property.</param>
        public static global::TalvoLio.PaymentGateway.Data.Payment CreatePayment(int id, decimal price, string currencyAbb, string paymentChannelCode, bool isPaid, global::System.DateTime createDate, int invoiceID)
        {
            global::TalvoLio.PaymentGateway.Data.Payment payment = new global::TalvoLio.PaymentGateway.Data.Payment();
            payment.ID = id;
            payment.Price = price;
            payment.CurrencyAbb = currencyAbb;
            payment.PaymentChannelCode = paymentChannelCode;
            payment.IsPaid = isPaid;
            payment.CreateDate = createDate;
            payment.InvoiceID = invoiceID;
            return payment;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                this.ReportPropertyChanging("Price");
                _Price = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Price");
            }
        }
        private decimal _Price;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyAbb
        {
            get
            {
                return _CurrencyAbb;
            }
            set
            {
                this.ReportPropertyChanging("CurrencyAbb");
                _CurrencyAbb = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CurrencyAbb");
            }
        }
        private string _CurrencyAbb;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentChannelCode
        {
            get
            {
                return _PaymentChannelCode;
            }
            set
            {
                this.ReportPropertyChanging("PaymentChannelCode");
                _PaymentChannelCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PaymentChannelCode");
            }
        }
        private string _PaymentChannelCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPaid
        {
            get
            {
                return _IsPaid;
            }
            set
            {
                this.ReportPropertyChanging("IsPaid");
                _IsPaid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsPaid");
            }
        }
        private bool _IsPaid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                this.ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InvoiceID
        {
            get
            {
                return _InvoiceID;
            }
            set
            {
                this.ReportPropertyChanging("InvoiceID");
                _InvoiceID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InvoiceID");
            }
        }
        private int _InvoiceID;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_Subscriptions_Payments", "Subscription")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::TalvoLio.PaymentGateway.Data.Subscription> Subscriptions
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::TalvoLio.PaymentGateway.Data.Subscription>("ePaymentGatewayModel.FK_Subscriptions_Payments", "Subscription");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::TalvoLio.PaymentGateway.Data.Subscription>("ePaymentGatewayModel.FK_Subscriptions_Payments", "Subscription", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.PaymentGateway.Data.Invoice> InvoiceReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Invoice>("ePaymentGatewayModel.FK_Payments_ChargeTransactions", "Invoice");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.Invoice>("ePaymentGatewayModel.FK_Payments_ChargeTransactions", "Invoice", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_Payments_ChargeTransactions", "Invoice")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::TalvoLio.PaymentGateway.Data.Invoice Invoice
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Invoice>("ePaymentGatewayModel.FK_Payments_ChargeTransactions", "Invoice").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Invoice>("ePaymentGatewayModel.FK_Payments_ChargeTransactions", "Invoice").Value = value;
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="PaymentChannelCountryMap")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class PaymentChannelCountryMap : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PaymentChannelCountryMap object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="countryId">Initial value of the CountryId property.</param>
        /// <param name="paymentChannelId">Initial value of the PaymentChannelId property.</param>
        /// <param name="paymentChannelTypeId">Initial value of the PaymentChannelTypeId property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        public static global::TalvoLio.PaymentGateway.Data.PaymentChannelCountryMap CreatePaymentChannelCountryMap(int id, string name, int countryId, int paymentChannelId, int paymentChannelTypeId, bool isActive)
        {
            global::TalvoLio.PaymentGateway.Data.PaymentChannelCountryMap paymentChannelCountryMap = new global::TalvoLio.PaymentGateway.Data.PaymentChannelCountryMap();
            paymentChannelCountryMap.ID = id;
            paymentChannelCountryMap.Name = name;
            paymentChannelCountryMap.CountryId = countryId;
            paymentChannelCountryMap.PaymentChannelId = paymentChannelId;
            paymentChannelCountryMap.PaymentChannelTypeId = paymentChannelTypeId;
            paymentChannelCountryMap.IsActive = isActive;
            return paymentChannelCountryMap;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CountryId
        {
            get
            {
                return _CountryId;
            }
            set
            {
                this.ReportPropertyChanging("CountryId");
                _CountryId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CountryId");
            }
        }
        private int _CountryId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PaymentChannelId
        {
            get
            {
                return _PaymentChannelId;
            }
            set
            {
                this.ReportPropertyChanging("PaymentChannelId");
                _PaymentChannelId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PaymentChannelId");
            }
        }
        private int _PaymentChannelId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PaymentChannelTypeId
        {
            get
            {
                return _PaymentChannelTypeId;
            }
            set
            {
                this.ReportPropertyChanging("PaymentChannelTypeId");
                _PaymentChannelTypeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PaymentChannelTypeId");
            }
        }
        private int _PaymentChannelTypeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                this.ReportPropertyChanging("IsActive");
                _IsActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsActive");
            }
        }
        private bool _IsActive;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.PaymentGateway.Data.Country> CountryReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Country>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_Countries", "Country");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.Country>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_Countries", "Country", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelCountryMaps_Countries", "Country")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::TalvoLio.PaymentGateway.Data.Country Country
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Country>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_Countries", "Country").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.Country>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_Countries", "Country").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.PaymentGateway.Data.PaymentChannel> PaymentChannelReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_PaymentChannels", "PaymentChannel");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_PaymentChannels", "PaymentChannel", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelCountryMaps_PaymentChannels", "PaymentChannel")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::TalvoLio.PaymentGateway.Data.PaymentChannel PaymentChannel
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_PaymentChannels", "PaymentChannel").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_PaymentChannels", "PaymentChannel").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.PaymentGateway.Data.PaymentChannelType> PaymentChannelTypeReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.PaymentChannelType>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_PaymentChannelType", "PaymentChannelType");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.PaymentChannelType>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_PaymentChannelType", "PaymentChannelType", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelCountryMaps_PaymentChannelType", "PaymentChannelType")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::TalvoLio.PaymentGateway.Data.PaymentChannelType PaymentChannelType
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.PaymentChannelType>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_PaymentChannelType", "PaymentChannelType").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.PaymentChannelType>("ePaymentGatewayModel.FK_PaymentChannelCountryMaps_PaymentChannelType", "PaymentChannelType").Value = value;
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ePaymentGatewayModel", Name="PaymentChannelDetail")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class PaymentChannelDetail : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PaymentChannelDetail object.
        /// </summary>
        /// <param name="paymentChannelID">Initial value of the PaymentChannelID property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="imageUrl">Initial value of the ImageUrl property.</param>
        /// <param name="language">Initial value of the Language property.</param>
        public static global::TalvoLio.PaymentGateway.Data.PaymentChannelDetail CreatePaymentChannelDetail(int paymentChannelID, string description, string imageUrl, string language)
        {
            global::TalvoLio.PaymentGateway.Data.PaymentChannelDetail paymentChannelDetail = new global::TalvoLio.PaymentGateway.Data.PaymentChannelDetail();
            paymentChannelDetail.PaymentChannelID = paymentChannelID;
            paymentChannelDetail.Description = description;
            paymentChannelDetail.ImageUrl = imageUrl;
            paymentChannelDetail.Language = language;
            return paymentChannelDetail;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PaymentChannelID
        {
            get
            {
                return _PaymentChannelID;
            }
            set
            {
                if (_PaymentChannelID != value)
                {
                    this.ReportPropertyChanging("PaymentChannelID");
                    _PaymentChannelID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PaymentChannelID");
                }
            }
        }
        private int _PaymentChannelID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageUrl
        {
            get
            {
                return _ImageUrl;
            }
            set
            {
                this.ReportPropertyChanging("ImageUrl");
                _ImageUrl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ImageUrl");
            }
        }
        private string _ImageUrl;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Language
        {
            get
            {
                return _Language;
            }
            set
            {
                if (_Language != value)
                {
                    this.ReportPropertyChanging("Language");
                    _Language = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Language");
                }
            }
        }
        private string _Language;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneNumberExample
        {
            get
            {
                return _PhoneNumberExample;
            }
            set
            {
                this.ReportPropertyChanging("PhoneNumberExample");
                _PhoneNumberExample = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PhoneNumberExample");
            }
        }
        private string _PhoneNumberExample;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::TalvoLio.PaymentGateway.Data.PaymentChannel> PaymentChannelReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelDetails_PaymentChannels", "PaymentChannel");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::TalvoLio.PaymentGateway.Data.PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelDetails_PaymentChannels", "PaymentChannel", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ePaymentGatewayModel", "FK_PaymentChannelDetails_PaymentChannels", "PaymentChannel")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::TalvoLio.PaymentGateway.Data.PaymentChannel PaymentChannel
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelDetails_PaymentChannels", "PaymentChannel").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::TalvoLio.PaymentGateway.Data.PaymentChannel>("ePaymentGatewayModel.FK_PaymentChannelDetails_PaymentChannels", "PaymentChannel").Value = value;
            }
        }

        #endregion

    }

    #endregion

}
