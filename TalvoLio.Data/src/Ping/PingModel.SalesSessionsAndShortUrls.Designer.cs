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
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Sale")]
    public partial class Sale : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Sale object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="lastUpdate">Initial value of the LastUpdate property.</param>
        /// <param name="employeeID">Initial value of the EmployeeID property.</param>
        /// <param name="isPaid">Initial value of the IsPaid property.</param>
        /// <param name="saleType">Initial value of the SaleType property.</param>
        /// <param name="currency">Initial value of the Currency property.</param>
        /// <param name="currencyRate">Initial value of the CurrencyRate property.</param>
        /// <param name="baseRate">Initial value of the BaseRate property.</param>
        /// <param name="taxVAT">Initial value of the TaxVAT property.</param>
        /// <param name="taxWithHolding">Initial value of the TaxWithHolding property.</param>
        /// <param name="badDebitFactor">Initial value of the BadDebitFactor property.</param>
        /// <param name="badDebitRate">Initial value of the BadDebitRate property.</param>
        /// <param name="badDebitAmount">Initial value of the BadDebitAmount property.</param>
        /// <param name="taxAmount">Initial value of the TaxAmount property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="migrateLevel">Initial value of the MigrateLevel property.</param>
        public static Sale CreateSale(int id, global::System.DateTime createDate, global::System.DateTime lastUpdate, int employeeID, bool isPaid, byte saleType, string currency, float currencyRate, float baseRate, float taxVAT, float taxWithHolding, float badDebitFactor, float badDebitRate, decimal badDebitAmount, decimal taxAmount, byte status, byte migrateLevel)
        {
            Sale sale = new Sale();
            sale.ID = id;
            sale.CreateDate = createDate;
            sale.LastUpdate = lastUpdate;
            sale.EmployeeID = employeeID;
            sale.IsPaid = isPaid;
            sale.SaleType = saleType;
            sale.Currency = currency;
            sale.CurrencyRate = currencyRate;
            sale.BaseRate = baseRate;
            sale.TaxVAT = taxVAT;
            sale.TaxWithHolding = taxWithHolding;
            sale.BadDebitFactor = badDebitFactor;
            sale.BadDebitRate = badDebitRate;
            sale.BadDebitAmount = badDebitAmount;
            sale.TaxAmount = taxAmount;
            sale.Status = status;
            sale.MigrateLevel = migrateLevel;
            return sale;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                this.ReportPropertyChanging("CreateDate");
                this._CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastUpdate
        {
            get
            {
                return this._LastUpdate;
            }
            set
            {
                this.ReportPropertyChanging("LastUpdate");
                this._LastUpdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastUpdate");
            }
        }
        private global::System.DateTime _LastUpdate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int EmployeeID
        {
            get
            {
                return this._EmployeeID;
            }
            set
            {
                this.ReportPropertyChanging("EmployeeID");
                this._EmployeeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EmployeeID");
            }
        }
        private int _EmployeeID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> PortalID
        {
            get
            {
                return this._PortalID;
            }
            set
            {
                this.ReportPropertyChanging("PortalID");
                this._PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PortalID");
            }
        }
        private Nullable<int> _PortalID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> CustomerID
        {
            get
            {
                return this._CustomerID;
            }
            set
            {
                this.ReportPropertyChanging("CustomerID");
                this._CustomerID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CustomerID");
            }
        }
        private Nullable<int> _CustomerID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IsPaid
        {
            get
            {
                return this._IsPaid;
            }
            set
            {
                this.ReportPropertyChanging("IsPaid");
                this._IsPaid = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsPaid");
            }
        }
        private bool _IsPaid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte SaleType
        {
            get
            {
                return this._SaleType;
            }
            set
            {
                this.ReportPropertyChanging("SaleType");
                this._SaleType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SaleType");
            }
        }
        private byte _SaleType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Currency
        {
            get
            {
                return this._Currency;
            }
            set
            {
                this.ReportPropertyChanging("Currency");
                this._Currency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Currency");
            }
        }
        private string _Currency;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public float CurrencyRate
        {
            get
            {
                return this._CurrencyRate;
            }
            set
            {
                this.ReportPropertyChanging("CurrencyRate");
                this._CurrencyRate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CurrencyRate");
            }
        }
        private float _CurrencyRate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public float BaseRate
        {
            get
            {
                return this._BaseRate;
            }
            set
            {
                this.ReportPropertyChanging("BaseRate");
                this._BaseRate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BaseRate");
            }
        }
        private float _BaseRate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public float TaxVAT
        {
            get
            {
                return this._TaxVAT;
            }
            set
            {
                this.ReportPropertyChanging("TaxVAT");
                this._TaxVAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TaxVAT");
            }
        }
        private float _TaxVAT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public float TaxWithHolding
        {
            get
            {
                return this._TaxWithHolding;
            }
            set
            {
                this.ReportPropertyChanging("TaxWithHolding");
                this._TaxWithHolding = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TaxWithHolding");
            }
        }
        private float _TaxWithHolding;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public float BadDebitFactor
        {
            get
            {
                return this._BadDebitFactor;
            }
            set
            {
                this.ReportPropertyChanging("BadDebitFactor");
                this._BadDebitFactor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BadDebitFactor");
            }
        }
        private float _BadDebitFactor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public float BadDebitRate
        {
            get
            {
                return this._BadDebitRate;
            }
            set
            {
                this.ReportPropertyChanging("BadDebitRate");
                this._BadDebitRate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BadDebitRate");
            }
        }
        private float _BadDebitRate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal BadDebitAmount
        {
            get
            {
                return this._BadDebitAmount;
            }
            set
            {
                this.ReportPropertyChanging("BadDebitAmount");
                this._BadDebitAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BadDebitAmount");
            }
        }
        private decimal _BadDebitAmount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal TaxAmount
        {
            get
            {
                return this._TaxAmount;
            }
            set
            {
                this.ReportPropertyChanging("TaxAmount");
                this._TaxAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TaxAmount");
            }
        }
        private decimal _TaxAmount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this.ReportPropertyChanging("Status");
                this._Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Status");
            }
        }
        private byte _Status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte MigrateLevel
        {
            get
            {
                return this._MigrateLevel;
            }
            set
            {
                this.ReportPropertyChanging("MigrateLevel");
                this._MigrateLevel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MigrateLevel");
            }
        }
        private byte _MigrateLevel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> OtherSysID
        {
            get
            {
                return this._OtherSysID;
            }
            set
            {
                this.ReportPropertyChanging("OtherSysID");
                this._OtherSysID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OtherSysID");
            }
        }
        private Nullable<int> _OtherSysID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Remarks
        {
            get
            {
                return this._Remarks;
            }
            set
            {
                this.ReportPropertyChanging("Remarks");
                this._Remarks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Remarks");
            }
        }
        private string _Remarks;
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="SaleContent")]
    public partial class SaleContent : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new SaleContent object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="lastUpdate">Initial value of the LastUpdate property.</param>
        /// <param name="saleID">Initial value of the SaleID property.</param>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="consumerPrice">Initial value of the ConsumerPrice property.</param>
        /// <param name="netPrice">Initial value of the NetPrice property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        /// <param name="migrateLevel">Initial value of the MigrateLevel property.</param>
        public static SaleContent CreateSaleContent(int id, global::System.DateTime lastUpdate, int saleID, int contentID, decimal consumerPrice, decimal netPrice, int quantity, byte migrateLevel)
        {
            SaleContent saleContent = new SaleContent();
            saleContent.ID = id;
            saleContent.LastUpdate = lastUpdate;
            saleContent.SaleID = saleID;
            saleContent.ContentID = contentID;
            saleContent.ConsumerPrice = consumerPrice;
            saleContent.NetPrice = netPrice;
            saleContent.Quantity = quantity;
            saleContent.MigrateLevel = migrateLevel;
            return saleContent;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LastUpdate
        {
            get
            {
                return this._LastUpdate;
            }
            set
            {
                this.ReportPropertyChanging("LastUpdate");
                this._LastUpdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastUpdate");
            }
        }
        private global::System.DateTime _LastUpdate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int SaleID
        {
            get
            {
                return this._SaleID;
            }
            set
            {
                this.ReportPropertyChanging("SaleID");
                this._SaleID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SaleID");
            }
        }
        private int _SaleID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ContentID
        {
            get
            {
                return this._ContentID;
            }
            set
            {
                this.ReportPropertyChanging("ContentID");
                this._ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContentID");
            }
        }
        private int _ContentID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal ConsumerPrice
        {
            get
            {
                return this._ConsumerPrice;
            }
            set
            {
                this.ReportPropertyChanging("ConsumerPrice");
                this._ConsumerPrice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ConsumerPrice");
            }
        }
        private decimal _ConsumerPrice;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal NetPrice
        {
            get
            {
                return this._NetPrice;
            }
            set
            {
                this.ReportPropertyChanging("NetPrice");
                this._NetPrice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NetPrice");
            }
        }
        private decimal _NetPrice;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                this.ReportPropertyChanging("Quantity");
                this._Quantity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Quantity");
            }
        }
        private int _Quantity;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte MigrateLevel
        {
            get
            {
                return this._MigrateLevel;
            }
            set
            {
                this.ReportPropertyChanging("MigrateLevel");
                this._MigrateLevel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MigrateLevel");
            }
        }
        private byte _MigrateLevel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> OtherSysID
        {
            get
            {
                return this._OtherSysID;
            }
            set
            {
                this.ReportPropertyChanging("OtherSysID");
                this._OtherSysID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OtherSysID");
            }
        }
        private Nullable<int> _OtherSysID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> BadDebitAmount
        {
            get
            {
                return this._BadDebitAmount;
            }
            set
            {
                this.ReportPropertyChanging("BadDebitAmount");
                this._BadDebitAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BadDebitAmount");
            }
        }
        private Nullable<decimal> _BadDebitAmount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> VatAmount
        {
            get
            {
                return this._VatAmount;
            }
            set
            {
                this.ReportPropertyChanging("VatAmount");
                this._VatAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VatAmount");
            }
        }
        private Nullable<decimal> _VatAmount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> TotalAmount
        {
            get
            {
                return this._TotalAmount;
            }
            set
            {
                this.ReportPropertyChanging("TotalAmount");
                this._TotalAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TotalAmount");
            }
        }
        private Nullable<decimal> _TotalAmount;
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="SessionToken")]
    public partial class SessionToken : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new SessionToken object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="msisdn">Initial value of the Msisdn property.</param>
        /// <param name="token">Initial value of the Token property.</param>
        /// <param name="expiryDate">Initial value of the ExpiryDate property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        public static SessionToken CreateSessionToken(int id, int portalID, string msisdn, string token, global::System.DateTime expiryDate, global::System.DateTime createDate)
        {
            SessionToken sessionToken = new SessionToken();
            sessionToken.ID = id;
            sessionToken.PortalID = portalID;
            sessionToken.Msisdn = msisdn;
            sessionToken.Token = token;
            sessionToken.ExpiryDate = expiryDate;
            sessionToken.CreateDate = createDate;
            return sessionToken;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int PortalID
        {
            get
            {
                return this._PortalID;
            }
            set
            {
                this.ReportPropertyChanging("PortalID");
                this._PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PortalID");
            }
        }
        private int _PortalID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Msisdn
        {
            get
            {
                return this._Msisdn;
            }
            set
            {
                this.ReportPropertyChanging("Msisdn");
                this._Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Msisdn");
            }
        }
        private string _Msisdn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Token
        {
            get
            {
                return this._Token;
            }
            set
            {
                this.ReportPropertyChanging("Token");
                this._Token = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Token");
            }
        }
        private string _Token;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime ExpiryDate
        {
            get
            {
                return this._ExpiryDate;
            }
            set
            {
                this.ReportPropertyChanging("ExpiryDate");
                this._ExpiryDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExpiryDate");
            }
        }
        private global::System.DateTime _ExpiryDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                this.ReportPropertyChanging("CreateDate");
                this._CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ShortUrl")]
    public partial class ShortUrl : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new ShortUrl object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="key">Initial value of the Key property.</param>
        /// <param name="url">Initial value of the Url property.</param>
        /// <param name="expiryDate">Initial value of the ExpiryDate property.</param>
        /// <param name="tracking">Initial value of the Tracking property.</param>
        public static ShortUrl CreateShortUrl(int id, string key, string url, global::System.DateTime expiryDate, bool tracking)
        {
            ShortUrl shortUrl = new ShortUrl();
            shortUrl.Id = id;
            shortUrl.Key = key;
            shortUrl.Url = url;
            shortUrl.ExpiryDate = expiryDate;
            shortUrl.Tracking = tracking;
            return shortUrl;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Key
        {
            get
            {
                return this._Key;
            }
            set
            {
                this.ReportPropertyChanging("Key");
                this._Key = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Key");
            }
        }
        private string _Key;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Url
        {
            get
            {
                return this._Url;
            }
            set
            {
                this.ReportPropertyChanging("Url");
                this._Url = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Url");
            }
        }
        private string _Url;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime ExpiryDate
        {
            get
            {
                return this._ExpiryDate;
            }
            set
            {
                this.ReportPropertyChanging("ExpiryDate");
                this._ExpiryDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ExpiryDate");
            }
        }
        private global::System.DateTime _ExpiryDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool Tracking
        {
            get
            {
                return this._Tracking;
            }
            set
            {
                this.ReportPropertyChanging("Tracking");
                this._Tracking = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Tracking");
            }
        }
        private bool _Tracking;
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ShortUrlTracking")]
    public partial class ShortUrlTracking : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new ShortUrlTracking object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="shortUrlId">Initial value of the ShortUrlId property.</param>
        /// <param name="dateTime">Initial value of the DateTime property.</param>
        /// <param name="clientIP">Initial value of the ClientIP property.</param>
        public static ShortUrlTracking CreateShortUrlTracking(int id, int shortUrlId, global::System.DateTime dateTime, string clientIP)
        {
            ShortUrlTracking shortUrlTracking = new ShortUrlTracking();
            shortUrlTracking.Id = id;
            shortUrlTracking.ShortUrlId = shortUrlId;
            shortUrlTracking.DateTime = dateTime;
            shortUrlTracking.ClientIP = clientIP;
            return shortUrlTracking;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int ShortUrlId
        {
            get
            {
                return this._ShortUrlId;
            }
            set
            {
                this.ReportPropertyChanging("ShortUrlId");
                this._ShortUrlId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShortUrlId");
            }
        }
        private int _ShortUrlId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime DateTime
        {
            get
            {
                return this._DateTime;
            }
            set
            {
                this.ReportPropertyChanging("DateTime");
                this._DateTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DateTime");
            }
        }
        private global::System.DateTime _DateTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string ClientIP
        {
            get
            {
                return this._ClientIP;
            }
            set
            {
                this.ReportPropertyChanging("ClientIP");
                this._ClientIP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ClientIP");
            }
        }
        private string _ClientIP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Country
        {
            get
            {
                return this._Country;
            }
            set
            {
                this.ReportPropertyChanging("Country");
                this._Country = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Country");
            }
        }
        private string _Country;
    }

    #endregion
    
}
#pragma warning restore 1591
