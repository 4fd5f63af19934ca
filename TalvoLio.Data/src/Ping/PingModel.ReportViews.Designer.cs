#pragma warning disable 1591

using System;

namespace TalvoLio.Data.Ping
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="PingModel", Name="ViwRptHsetSupportCtnt")]
    public partial class ViwRptHsetSupportCtnt : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new ViwRptHsetSupportCtnt object.
        /// </summary>
        public static ViwRptHsetSupportCtnt CreateViwRptHsetSupportCtnt(global::System.String brand, global::System.String model, global::System.String contentName)
        {
            ViwRptHsetSupportCtnt viwRptHsetSupportCtnt = new ViwRptHsetSupportCtnt();
            viwRptHsetSupportCtnt.Brand = brand;
            viwRptHsetSupportCtnt.Model = model;
            viwRptHsetSupportCtnt.ContentName = contentName;
            return viwRptHsetSupportCtnt;
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Brand
        {
            get
            {
                return _Brand;
            }
            set
            {
                if (_Brand != value)
                {
                    OnBrandChanging(value);
                    ReportPropertyChanging("Brand");
                    _Brand = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Brand");
                    OnBrandChanged();
                }
            }
        }
        private global::System.String _Brand;
        partial void OnBrandChanging(global::System.String value);
        partial void OnBrandChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Model
        {
            get
            {
                return _Model;
            }
            set
            {
                if (_Model != value)
                {
                    OnModelChanging(value);
                    ReportPropertyChanging("Model");
                    _Model = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Model");
                    OnModelChanged();
                }
            }
        }
        private global::System.String _Model;
        partial void OnModelChanging(global::System.String value);
        partial void OnModelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ContentName
        {
            get
            {
                return _ContentName;
            }
            set
            {
                if (_ContentName != value)
                {
                    OnContentNameChanging(value);
                    ReportPropertyChanging("ContentName");
                    _ContentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ContentName");
                    OnContentNameChanged();
                }
            }
        }
        private global::System.String _ContentName;
        partial void OnContentNameChanging(global::System.String value);
        partial void OnContentNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Lang
        {
            get
            {
                return _Lang;
            }
            set
            {
                OnLangChanging(value);
                ReportPropertyChanging("Lang");
                _Lang = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                OnLangChanged();
            }
        }
        private global::System.String _Lang;
        partial void OnLangChanging(global::System.String value);
        partial void OnLangChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Dspt
        {
            get
            {
                return _Dspt;
            }
            set
            {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private global::System.String _Dspt;
        partial void OnDsptChanging(global::System.String value);
        partial void OnDsptChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="PingModel", Name="ViwRptPortalCtntPriority")]
    public partial class ViwRptPortalCtntPriority : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new ViwRptPortalCtntPriority object.
        /// </summary>
        public static ViwRptPortalCtntPriority CreateViwRptPortalCtntPriority(global::System.Int32 clpID, global::System.Int32 portalID, global::System.String code, global::System.Int32 contentID, global::System.String siteType, global::System.String listGrp, global::System.Int16 priority, global::System.String priceClass, global::System.Boolean isActive)
        {
            ViwRptPortalCtntPriority viwRptPortalCtntPriority = new ViwRptPortalCtntPriority();
            viwRptPortalCtntPriority.ClpID = clpID;
            viwRptPortalCtntPriority.PortalID = portalID;
            viwRptPortalCtntPriority.Code = code;
            viwRptPortalCtntPriority.ContentID = contentID;
            viwRptPortalCtntPriority.SiteType = siteType;
            viwRptPortalCtntPriority.ListGrp = listGrp;
            viwRptPortalCtntPriority.Priority = priority;
            viwRptPortalCtntPriority.PriceClass = priceClass;
            viwRptPortalCtntPriority.IsActive = isActive;
            return viwRptPortalCtntPriority;
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ClpID
        {
            get
            {
                return _ClpID;
            }
            set
            {
                if (_ClpID != value)
                {
                    OnClpIDChanging(value);
                    ReportPropertyChanging("ClpID");
                    _ClpID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ClpID");
                    OnClpIDChanged();
                }
            }
        }
        private global::System.Int32 _ClpID;
        partial void OnClpIDChanging(global::System.Int32 value);
        partial void OnClpIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnPortalIDChanging(value);
                    ReportPropertyChanging("PortalID");
                    _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortalID");
                    OnPortalIDChanged();
                }
            }
        }
        private global::System.Int32 _PortalID;
        partial void OnPortalIDChanging(global::System.Int32 value);
        partial void OnPortalIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                if (_Code != value)
                {
                    OnCodeChanging(value);
                    ReportPropertyChanging("Code");
                    _Code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Code");
                    OnCodeChanged();
                }
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                _Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
                OnTitleChanged();
            }
        }
        private global::System.String _Title;
        partial void OnTitleChanging(global::System.String value);
        partial void OnTitleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                if (_ContentID != value)
                {
                    OnContentIDChanging(value);
                    ReportPropertyChanging("ContentID");
                    _ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                    OnContentIDChanged();
                }
            }
        }
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String SiteType
        {
            get
            {
                return _SiteType;
            }
            set
            {
                if (_SiteType != value)
                {
                    OnSiteTypeChanging(value);
                    ReportPropertyChanging("SiteType");
                    _SiteType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SiteType");
                    OnSiteTypeChanged();
                }
            }
        }
        private global::System.String _SiteType;
        partial void OnSiteTypeChanging(global::System.String value);
        partial void OnSiteTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ListGrp
        {
            get
            {
                return _ListGrp;
            }
            set
            {
                if (_ListGrp != value)
                {
                    OnListGrpChanging(value);
                    ReportPropertyChanging("ListGrp");
                    _ListGrp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ListGrp");
                    OnListGrpChanged();
                }
            }
        }
        private global::System.String _ListGrp;
        partial void OnListGrpChanging(global::System.String value);
        partial void OnListGrpChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int16 Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                if (_Priority != value)
                {
                    OnPriorityChanging(value);
                    ReportPropertyChanging("Priority");
                    _Priority = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Priority");
                    OnPriorityChanged();
                }
            }
        }
        private global::System.Int16 _Priority;
        partial void OnPriorityChanging(global::System.Int16 value);
        partial void OnPriorityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Dspt
        {
            get
            {
                return _Dspt;
            }
            set
            {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private global::System.String _Dspt;
        partial void OnDsptChanging(global::System.String value);
        partial void OnDsptChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String PriceClass
        {
            get
            {
                return _PriceClass;
            }
            set
            {
                if (_PriceClass != value)
                {
                    OnPriceClassChanging(value);
                    ReportPropertyChanging("PriceClass");
                    _PriceClass = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PriceClass");
                    OnPriceClassChanged();
                }
            }
        }
        private global::System.String _PriceClass;
        partial void OnPriceClassChanging(global::System.String value);
        partial void OnPriceClassChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Boolean IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                if (_IsActive != value)
                {
                    OnIsActiveChanging(value);
                    ReportPropertyChanging("IsActive");
                    _IsActive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IsActive");
                    OnIsActiveChanged();
                }
            }
        }
        private global::System.Boolean _IsActive;
        partial void OnIsActiveChanging(global::System.Boolean value);
        partial void OnIsActiveChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SmsKeyword
        {
            get
            {
                return _SmsKeyword;
            }
            set
            {
                OnSmsKeywordChanging(value);
                ReportPropertyChanging("SmsKeyword");
                _SmsKeyword = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SmsKeyword");
                OnSmsKeywordChanged();
            }
        }
        private global::System.String _SmsKeyword;
        partial void OnSmsKeywordChanging(global::System.String value);
        partial void OnSmsKeywordChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="PingModel", Name="ViwRptSubscriptionTransaction")]
    public partial class ViwRptSubscriptionTransaction : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new ViwRptSubscriptionTransaction object.
        /// </summary>
        public static ViwRptSubscriptionTransaction CreateViwRptSubscriptionTransaction(global::System.Int32 portalID, global::System.String code, global::System.DateTime createDate, global::System.Int32 transactionTypeID, global::System.String transactionTypeName, global::System.Int32 subscriptionTypeID, global::System.String subscriptionTypeName, global::System.Decimal price, global::System.String currency, global::System.String msisdn)
        {
            ViwRptSubscriptionTransaction viwRptSubscriptionTransaction = new ViwRptSubscriptionTransaction();
            viwRptSubscriptionTransaction.PortalID = portalID;
            viwRptSubscriptionTransaction.Code = code;
            viwRptSubscriptionTransaction.CreateDate = createDate;
            viwRptSubscriptionTransaction.TransactionTypeID = transactionTypeID;
            viwRptSubscriptionTransaction.TransactionTypeName = transactionTypeName;
            viwRptSubscriptionTransaction.SubscriptionTypeID = subscriptionTypeID;
            viwRptSubscriptionTransaction.SubscriptionTypeName = subscriptionTypeName;
            viwRptSubscriptionTransaction.Price = price;
            viwRptSubscriptionTransaction.Currency = currency;
            viwRptSubscriptionTransaction.Msisdn = msisdn;
            return viwRptSubscriptionTransaction;
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnPortalIDChanging(value);
                    ReportPropertyChanging("PortalID");
                    _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortalID");
                    OnPortalIDChanged();
                }
            }
        }
        private global::System.Int32 _PortalID;
        partial void OnPortalIDChanging(global::System.Int32 value);
        partial void OnPortalIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                _Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
                OnTitleChanged();
            }
        }
        private global::System.String _Title;
        partial void OnTitleChanging(global::System.String value);
        partial void OnTitleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                if (_Code != value)
                {
                    OnCodeChanging(value);
                    ReportPropertyChanging("Code");
                    _Code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Code");
                    OnCodeChanged();
                }
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                if (_CreateDate != value)
                {
                    OnCreateDateChanging(value);
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                    OnCreateDateChanged();
                }
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 TransactionTypeID
        {
            get
            {
                return _TransactionTypeID;
            }
            set
            {
                if (_TransactionTypeID != value)
                {
                    OnTransactionTypeIDChanging(value);
                    ReportPropertyChanging("TransactionTypeID");
                    _TransactionTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TransactionTypeID");
                    OnTransactionTypeIDChanged();
                }
            }
        }
        private global::System.Int32 _TransactionTypeID;
        partial void OnTransactionTypeIDChanging(global::System.Int32 value);
        partial void OnTransactionTypeIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String TransactionTypeName
        {
            get
            {
                return _TransactionTypeName;
            }
            set
            {
                if (_TransactionTypeName != value)
                {
                    OnTransactionTypeNameChanging(value);
                    ReportPropertyChanging("TransactionTypeName");
                    _TransactionTypeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TransactionTypeName");
                    OnTransactionTypeNameChanged();
                }
            }
        }
        private global::System.String _TransactionTypeName;
        partial void OnTransactionTypeNameChanging(global::System.String value);
        partial void OnTransactionTypeNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 SubscriptionTypeID
        {
            get
            {
                return _SubscriptionTypeID;
            }
            set
            {
                if (_SubscriptionTypeID != value)
                {
                    OnSubscriptionTypeIDChanging(value);
                    ReportPropertyChanging("SubscriptionTypeID");
                    _SubscriptionTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SubscriptionTypeID");
                    OnSubscriptionTypeIDChanged();
                }
            }
        }
        private global::System.Int32 _SubscriptionTypeID;
        partial void OnSubscriptionTypeIDChanging(global::System.Int32 value);
        partial void OnSubscriptionTypeIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String SubscriptionTypeName
        {
            get
            {
                return _SubscriptionTypeName;
            }
            set
            {
                if (_SubscriptionTypeName != value)
                {
                    OnSubscriptionTypeNameChanging(value);
                    ReportPropertyChanging("SubscriptionTypeName");
                    _SubscriptionTypeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SubscriptionTypeName");
                    OnSubscriptionTypeNameChanged();
                }
            }
        }
        private global::System.String _SubscriptionTypeName;
        partial void OnSubscriptionTypeNameChanging(global::System.String value);
        partial void OnSubscriptionTypeNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                if (_Price != value)
                {
                    OnPriceChanging(value);
                    ReportPropertyChanging("Price");
                    _Price = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Price");
                    OnPriceChanged();
                }
            }
        }
        private global::System.Decimal _Price;
        partial void OnPriceChanging(global::System.Decimal value);
        partial void OnPriceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnCurrencyChanging(value);
                    ReportPropertyChanging("Currency");
                    _Currency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Currency");
                    OnCurrencyChanged();
                }
            }
        }
        private global::System.String _Currency;
        partial void OnCurrencyChanging(global::System.String value);
        partial void OnCurrencyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnMsisdnChanging(value);
                    ReportPropertyChanging("Msisdn");
                    _Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Msisdn");
                    OnMsisdnChanged();
                }
            }
        }
        private global::System.String _Msisdn;
        partial void OnMsisdnChanging(global::System.String value);
        partial void OnMsisdnChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="PingModel", Name="ViwRptWallpaperDownloadRecord")]
    public partial class ViwRptWallpaperDownloadRecord : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new ViwRptWallpaperDownloadRecord object.
        /// </summary>
        public static ViwRptWallpaperDownloadRecord CreateViwRptWallpaperDownloadRecord(global::System.DateTime createDate, global::System.Int32 portalID, global::System.String code, global::System.Int32 contentID, global::System.String contentName, global::System.Decimal price, global::System.String currency, global::System.String brand, global::System.String model)
        {
            ViwRptWallpaperDownloadRecord viwRptWallpaperDownloadRecord = new ViwRptWallpaperDownloadRecord();
            viwRptWallpaperDownloadRecord.CreateDate = createDate;
            viwRptWallpaperDownloadRecord.PortalID = portalID;
            viwRptWallpaperDownloadRecord.Code = code;
            viwRptWallpaperDownloadRecord.ContentID = contentID;
            viwRptWallpaperDownloadRecord.ContentName = contentName;
            viwRptWallpaperDownloadRecord.Price = price;
            viwRptWallpaperDownloadRecord.Currency = currency;
            viwRptWallpaperDownloadRecord.Brand = brand;
            viwRptWallpaperDownloadRecord.Model = model;
            return viwRptWallpaperDownloadRecord;
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                if (_CreateDate != value)
                {
                    OnCreateDateChanging(value);
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                    OnCreateDateChanged();
                }
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnPortalIDChanging(value);
                    ReportPropertyChanging("PortalID");
                    _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortalID");
                    OnPortalIDChanged();
                }
            }
        }
        private global::System.Int32 _PortalID;
        partial void OnPortalIDChanging(global::System.Int32 value);
        partial void OnPortalIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                if (_Code != value)
                {
                    OnCodeChanging(value);
                    ReportPropertyChanging("Code");
                    _Code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Code");
                    OnCodeChanged();
                }
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                _Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
                OnTitleChanged();
            }
        }
        private global::System.String _Title;
        partial void OnTitleChanging(global::System.String value);
        partial void OnTitleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                if (_ContentID != value)
                {
                    OnContentIDChanging(value);
                    ReportPropertyChanging("ContentID");
                    _ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                    OnContentIDChanged();
                }
            }
        }
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ContentName
        {
            get
            {
                return _ContentName;
            }
            set
            {
                if (_ContentName != value)
                {
                    OnContentNameChanging(value);
                    ReportPropertyChanging("ContentName");
                    _ContentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ContentName");
                    OnContentNameChanged();
                }
            }
        }
        private global::System.String _ContentName;
        partial void OnContentNameChanging(global::System.String value);
        partial void OnContentNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Dspt
        {
            get
            {
                return _Dspt;
            }
            set
            {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private global::System.String _Dspt;
        partial void OnDsptChanging(global::System.String value);
        partial void OnDsptChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Msisdn
        {
            get
            {
                return _Msisdn;
            }
            set
            {
                OnMsisdnChanging(value);
                ReportPropertyChanging("Msisdn");
                _Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Msisdn");
                OnMsisdnChanged();
            }
        }
        private global::System.String _Msisdn;
        partial void OnMsisdnChanging(global::System.String value);
        partial void OnMsisdnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                if (_Price != value)
                {
                    OnPriceChanging(value);
                    ReportPropertyChanging("Price");
                    _Price = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Price");
                    OnPriceChanged();
                }
            }
        }
        private global::System.Decimal _Price;
        partial void OnPriceChanging(global::System.Decimal value);
        partial void OnPriceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnCurrencyChanging(value);
                    ReportPropertyChanging("Currency");
                    _Currency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Currency");
                    OnCurrencyChanged();
                }
            }
        }
        private global::System.String _Currency;
        partial void OnCurrencyChanging(global::System.String value);
        partial void OnCurrencyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UserIP
        {
            get
            {
                return _UserIP;
            }
            set
            {
                OnUserIPChanging(value);
                ReportPropertyChanging("UserIP");
                _UserIP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserIP");
                OnUserIPChanged();
            }
        }
        private global::System.String _UserIP;
        partial void OnUserIPChanging(global::System.String value);
        partial void OnUserIPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Brand
        {
            get
            {
                return _Brand;
            }
            set
            {
                if (_Brand != value)
                {
                    OnBrandChanging(value);
                    ReportPropertyChanging("Brand");
                    _Brand = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Brand");
                    OnBrandChanged();
                }
            }
        }
        private global::System.String _Brand;
        partial void OnBrandChanging(global::System.String value);
        partial void OnBrandChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Model
        {
            get
            {
                return _Model;
            }
            set
            {
                if (_Model != value)
                {
                    OnModelChanging(value);
                    ReportPropertyChanging("Model");
                    _Model = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Model");
                    OnModelChanged();
                }
            }
        }
        private global::System.String _Model;
        partial void OnModelChanging(global::System.String value);
        partial void OnModelChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="PingModel", Name="ViwSaleRptFinalizeList")]
    public partial class ViwSaleRptFinalizeList : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new ViwSaleRptFinalizeList object.
        /// </summary>
        public static ViwSaleRptFinalizeList CreateViwSaleRptFinalizeList(global::System.Int32 saleID, global::System.DateTime createDate, global::System.String custName, global::System.Byte status, global::System.String currency)
        {
            ViwSaleRptFinalizeList viwSaleRptFinalizeList = new ViwSaleRptFinalizeList();
            viwSaleRptFinalizeList.SaleID = saleID;
            viwSaleRptFinalizeList.CreateDate = createDate;
            viwSaleRptFinalizeList.CustName = custName;
            viwSaleRptFinalizeList.Status = status;
            viwSaleRptFinalizeList.Currency = currency;
            return viwSaleRptFinalizeList;
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 SaleID
        {
            get
            {
                return _SaleID;
            }
            set
            {
                if (_SaleID != value)
                {
                    OnSaleIDChanging(value);
                    ReportPropertyChanging("SaleID");
                    _SaleID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SaleID");
                    OnSaleIDChanged();
                }
            }
        }
        private global::System.Int32 _SaleID;
        partial void OnSaleIDChanging(global::System.Int32 value);
        partial void OnSaleIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                if (_CreateDate != value)
                {
                    OnCreateDateChanging(value);
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                    OnCreateDateChanged();
                }
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CustName
        {
            get
            {
                return _CustName;
            }
            set
            {
                if (_CustName != value)
                {
                    OnCustNameChanging(value);
                    ReportPropertyChanging("CustName");
                    _CustName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CustName");
                    OnCustNameChanged();
                }
            }
        }
        private global::System.String _CustName;
        partial void OnCustNameChanging(global::System.String value);
        partial void OnCustNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Country
        {
            get
            {
                return _Country;
            }
            set
            {
                OnCountryChanging(value);
                ReportPropertyChanging("Country");
                _Country = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Country");
                OnCountryChanged();
            }
        }
        private global::System.String _Country;
        partial void OnCountryChanging(global::System.String value);
        partial void OnCountryChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                if (_Status != value)
                {
                    OnStatusChanging(value);
                    ReportPropertyChanging("Status");
                    _Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Status");
                    OnStatusChanged();
                }
            }
        }
        private global::System.Byte _Status;
        partial void OnStatusChanging(global::System.Byte value);
        partial void OnStatusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> NumOfFig
        {
            get
            {
                return _NumOfFig;
            }
            set
            {
                OnNumOfFigChanging(value);
                ReportPropertyChanging("NumOfFig");
                _NumOfFig = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumOfFig");
                OnNumOfFigChanged();
            }
        }
        private Nullable<global::System.Int32> _NumOfFig;
        partial void OnNumOfFigChanging(Nullable<global::System.Int32> value);
        partial void OnNumOfFigChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnCurrencyChanging(value);
                    ReportPropertyChanging("Currency");
                    _Currency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Currency");
                    OnCurrencyChanged();
                }
            }
        }
        private global::System.String _Currency;
        partial void OnCurrencyChanging(global::System.String value);
        partial void OnCurrencyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                _Amount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
                OnAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _Amount;
        partial void OnAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                OnCustomerIDChanging(value);
                ReportPropertyChanging("CustomerID");
                _CustomerID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CustomerID");
                OnCustomerIDChanged();
            }
        }
        private Nullable<global::System.Int32> _CustomerID;
        partial void OnCustomerIDChanging(Nullable<global::System.Int32> value);
        partial void OnCustomerIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                OnRemarksChanging(value);
                ReportPropertyChanging("Remarks");
                _Remarks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
                OnRemarksChanged();
            }
        }
        private global::System.String _Remarks;
        partial void OnRemarksChanging(global::System.String value);
        partial void OnRemarksChanged();

        #endregion

    }

    #endregion
    
}

#pragma warning restore 1591
