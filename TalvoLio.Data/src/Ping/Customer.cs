/*
 * Maps PingModel's Customer entity, the widest type in this group. It holds required identity,
 * dates, name, type, flags and rates, plus many optional contact, address, billing and integration
 * columns. CreateCustomer sets only the required ones; the rest start null or at their default and
 * are filled by plain assignment. Every scalar setter wraps its field write in
 * ReportPropertyChanging and ReportPropertyChanged so Entity Framework's change tracker sees the
 * edit. ContentGameCustomers is the only navigation property. It stores no collection in a field;
 * instead it asks the entity's RelationshipManager for the related ContentGameCustomer set, so the
 * collection belongs to the relationship rather than to a field of this object.
 */
namespace TalvoLio.Data.Ping {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Customer")]
    public class Customer : EntityObject {
        /// <summary>
        /// The twelve parameters map one-to-one onto the non-nullable properties and are assigned
        /// in parameter order. custName is the only reference-type argument, and its setter refuses
        /// null. So a null name throws after ID, CreateDate and LastUpdate have already been set on
        /// the instance, which is then never returned. BaseRate, TaxVAT and TaxWithHolding are
        /// floats, so a rate such as 0.07 is stored as the nearest float, not exactly. Nullable
        /// columns such as CustCode, Country, Currency, PayDays and CreditLimit are left null.
        /// </summary>
        public static Customer CreateCustomer(int id, global::System.DateTime createDate, global::System.DateTime lastUpdate, string custName, short custType, bool isActive, float baseRate, float taxVAT, float taxWithHolding, bool isReceiveNews, bool isIgnoreDR, byte migrateLevel) {
            Customer customer = new Customer();
            customer.ID = id;
            customer.CreateDate = createDate;
            customer.LastUpdate = lastUpdate;
            customer.CustName = custName;
            customer.CustType = custType;
            customer.IsActive = isActive;
            customer.BaseRate = baseRate;
            customer.TaxVAT = taxVAT;
            customer.TaxWithHolding = taxWithHolding;
            customer.IsReceiveNews = isReceiveNews;
            customer.IsIgnoreDR = isIgnoreDR;
            customer.MigrateLevel = migrateLevel;
            return customer;
        }
        /// <summary>
        /// Key property. The equality guard skips same-value writes, so only a real key change is
        /// reported to the tracker, which refuses key edits on entities it already tracks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID {
            get {
                return _ID;
            }
            set {
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Declared after the property that uses it, which C# allows. On an instance made with new
        /// instead of CreateCustomer, _ID holds 0 and _CreateDate holds DateTime.MinValue.
        /// </summary>
        private int _ID;
        private global::System.DateTime _CreateDate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreateDate {
            get {
                return _CreateDate;
            }
            set {
                ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }

        private global::System.DateTime _LastUpdate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime LastUpdate {
            get {
                return _LastUpdate;
            }
            set {
                ReportPropertyChanging("LastUpdate");
                _LastUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastUpdate");
            }
        }

        /// <summary>
        /// Optional code: SetValidValue(value, true) lets null through, unlike CustName below.
        /// </summary>
        private string _CustCode;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CustCode {
            get {
                return _CustCode;
            }
            set {
                ReportPropertyChanging("CustCode");
                _CustCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CustCode");
            }
        }
    
        private string _CustName;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string CustName {
            get {
                return _CustName;
            }
            set {
                ReportPropertyChanging("CustName");
                // Required text: a null here throws, while an empty string is accepted.
                _CustName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CustName");
            }
        }
    
        /// <summary>
        /// CustType is a short, so the caller must narrow any value outside -32768 to 32767 before
        /// assigning it.
        /// </summary>
        private short _CustType;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public short CustType {
            get {
                return _CustType;
            }
            set {
                ReportPropertyChanging("CustType");
                _CustType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CustType");
            }
        }
    
        private bool _IsActive;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IsActive {
            get {
                return _IsActive;
            }
            set {
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
    
        /// <summary>
        /// Country and CountryID are separate columns. Setting one does not update the other, so
        /// code that keeps both must assign both.
        /// </summary>
        private string _Country;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Country {
            get {
                return _Country;
            }
            set {
                ReportPropertyChanging("Country");
                _Country = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Country");
            }
        }
    
        private Nullable<int> _CountryID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> CountryID {
            get {
                return _CountryID;
            }
            set {
                ReportPropertyChanging("CountryID");
                _CountryID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CountryID");
            }
        }
    
        /// <summary>
        /// Currency is free text with no link to the Currency entity, and nothing here checks it
        /// against a CurrencyCode.
        /// </summary>
        private string _Currency;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Currency {
            get {
                return _Currency;
            }
            set {
                ReportPropertyChanging("Currency");
                _Currency = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Currency");
            }
        }
    
        /// <summary>
        /// BaseRate, TaxVAT and TaxWithHolding are required floats, so an unset value is 0, not
        /// null.
        /// </summary>
        private float _BaseRate;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public float BaseRate {
            get {
                return _BaseRate;
            }
            set {
                ReportPropertyChanging("BaseRate");
                _BaseRate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BaseRate");
            }
        }
    
        private float _TaxVAT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public float TaxVAT {
            get {
                return _TaxVAT;
            }
            set {
                ReportPropertyChanging("TaxVAT");
                _TaxVAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TaxVAT");
            }
        }

        private float _TaxWithHolding;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public float TaxWithHolding {
            get {
                return _TaxWithHolding;
            }
            set {
                ReportPropertyChanging("TaxWithHolding");
                _TaxWithHolding = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TaxWithHolding");
            }
        }

        /// <summary>
        /// The four contact columns are separate nullable strings, and no setter copies one into
        /// another.
        /// </summary>
        private string _PrimaryContact;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PrimaryContact {
            get {
                return _PrimaryContact;
            }
            set {
                ReportPropertyChanging("PrimaryContact");
                _PrimaryContact = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PrimaryContact");
            }
        }
    
        private string _BillContact;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string BillContact {
            get {
                return _BillContact;
            }
            set {
                ReportPropertyChanging("BillContact");
                _BillContact = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BillContact");
            }
        }
    
        private string _TechContact;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string TechContact {
            get {
                return _TechContact;
            }
            set {
                ReportPropertyChanging("TechContact");
                _TechContact = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TechContact");
            }
        }
    
        private string _MktgContact;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string MktgContact {
            get {
                return _MktgContact;
            }
            set {
                ReportPropertyChanging("MktgContact");
                _MktgContact = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MktgContact");
            }
        }
    
        /// <summary>
        /// The two address lines are each optional and stored as given, with no joining or
        /// trimming.
        /// </summary>
        private string _Addr1;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Addr1 {
            get {
                return _Addr1;
            }
            set {
                ReportPropertyChanging("Addr1");
                _Addr1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Addr1");
            }
        }
    
        private string _Addr2;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Addr2 {
            get {
                return _Addr2;
            }
            set {
                ReportPropertyChanging("Addr2");
                _Addr2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Addr2");
            }
        }
    
        private string _Url;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Url {
            get {
                return _Url;
            }
            set {
                ReportPropertyChanging("Url");
                _Url = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Url");
            }
        }
    
        /// <summary>
        /// PayDays and ReportDays are Nullable&lt;short&gt;, so null (no value stored) is distinct
        /// from 0.
        /// </summary>
        private Nullable<short> _PayDays;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<short> PayDays {
            get {
                return _PayDays;
            }
            set {
                ReportPropertyChanging("PayDays");
                _PayDays = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PayDays");
            }
        }

        private Nullable<short> _ReportDays;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<short> ReportDays {
            get {
                return _ReportDays;
            }
            set {
                ReportPropertyChanging("ReportDays");
                _ReportDays = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReportDays");
            }
        }

        /// <summary>
        /// CreditLimit uses decimal, so an amount like 1000.10 is stored exactly, unlike the float
        /// rate columns. Null leaves the column empty.
        /// </summary>
        private Nullable<decimal> _CreditLimit;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> CreditLimit {
            get {
                return _CreditLimit;
            }
            set {
                ReportPropertyChanging("CreditLimit");
                _CreditLimit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreditLimit");
            }
        }
    
        private string _OnlinePwd;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OnlinePwd {
            get {
                return _OnlinePwd;
            }
            set {
                ReportPropertyChanging("OnlinePwd");
                // The value is stored as assigned; the setter applies only SetValidValue, which
                // allows null here, and no other change.
                _OnlinePwd = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OnlinePwd");
            }
        }
    
        /// <summary>
        /// The required booleans are false when they are not set through CreateCustomer.
        /// </summary>
        private bool _IsReceiveNews;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool IsReceiveNews {
            get {
                return _IsReceiveNews;
            }
            set {
                ReportPropertyChanging("IsReceiveNews");
                _IsReceiveNews = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsReceiveNews");
            }
        }
    
        private bool _IsIgnoreDR;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool IsIgnoreDR {
            get {
                return _IsIgnoreDR;
            }
            set {
                ReportPropertyChanging("IsIgnoreDR");
                _IsIgnoreDR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsIgnoreDR");
            }
        }

        /// <summary>
        /// MigrateLevel is a byte, so the values it can hold run from 0 to 255.
        /// </summary>
        private byte _MigrateLevel;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public byte MigrateLevel {
            get {
                return _MigrateLevel;
            }
            set {
                ReportPropertyChanging("MigrateLevel");
                _MigrateLevel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MigrateLevel");
            }
        }

        /// <summary>
        /// OtherSysID is nullable, so null and 0 are different stored values.
        /// </summary>
        private Nullable<int> _OtherSysID;
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> OtherSysID {
            get {
                return _OtherSysID;
            }
            set {
                ReportPropertyChanging("OtherSysID");
                _OtherSysID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OtherSysID");
            }
        }
    
        private string _Remarks;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Remarks {
            get {
                return _Remarks;
            }
            set {
                ReportPropertyChanging("Remarks");
                _Remarks = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
            }
        }
    
        #region 导航属性
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP serialization.
        /// DataMember keeps it in data-contract serialization, where IsReference on this class
        /// preserves shared instances and cycles.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PingModel", "FK_ContentGameCustomers_Customer", "ContentGameCustomer")]
        public EntityCollection<ContentGameCustomer> ContentGameCustomers {
            // Each read asks the RelationshipManager for the collection under the named
            // relationship and target role. Both strings must match the PingModel association
            // exactly, and a mismatch shows up only at runtime, not at compile time.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameCustomer>("PingModel.FK_ContentGameCustomers_Customer", "ContentGameCustomer");
            }
            set {
                // A null assignment is ignored, so the property cannot be cleared this way. A
                // non-null collection goes to InitializeRelatedCollection, which is the path
                // data-contract deserialization takes through this setter to restore the set.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameCustomer>("PingModel.FK_ContentGameCustomers_Customer", "ContentGameCustomer", value);
                }
            }
        }

        #endregion
    }
}
