namespace TalvoLio.Data.Ping {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for PingModel.PriceClass in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="PriceClass")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PriceClass : EntityObject {
        /// <summary>
        /// Create a new PriceClass object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static PriceClass CreatePriceClass(string id, string name) {
            // The factory sets only the properties the schema marks non-nullable. Everything else
            // keeps its default until it is assigned.
            PriceClass priceClass = new PriceClass();
            priceClass.ID = id;
            priceClass.Name = name;
            return priceClass;
        }
        /// <summary>
        /// There are no comments for ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    // ReportPropertyChanging must come before the field is assigned, so that the
                    // change tracker still sees the old value. ReportPropertyChanged must follow
                    // the assignment.
                    this.ReportPropertyChanging("ID");
                    // Entity Framework rejects a change to the key of an entity it is tracking, so
                    // the inequality check above lets the same key be assigned again without
                    // starting a key change. Passing false makes SetValidValue throw a
                    // ConstraintException on null, because the key is non-nullable.
                    this._ID = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private string _ID;
        /// <summary>
        /// There are no comments for Name in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return this._Name;
            }
            set {
                // Unlike the key, this setter has no equality check, so assigning the current
                // value still reports a change and marks Name as modified.
                this.ReportPropertyChanging("Name");
                // Passing false rejects null with a ConstraintException. An empty string is still
                // accepted.
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    }
    /// <summary>
    /// There are no comments for PingModel.Project in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Project")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Project : EntityObject {
        /// <summary>
        /// Create a new Project object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="projectCode">Initial value of the ProjectCode property.</param>
        /// <param name="projectType">Initial value of the ProjectType property.</param>
        /// <param name="customerID">Initial value of the CustomerID property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="projectStatus">Initial value of the ProjectStatus property.</param>
        public static Project CreateProject(int id, global::System.DateTime createDate, string projectCode, byte projectType, int customerID, bool isActive, byte projectStatus) {
            // Only the non-nullable properties are set here. ProjectName, CompleteDate and Remarks
            // start as null.
            Project project = new Project();
            project.ID = id;
            project.CreateDate = createDate;
            project.ProjectCode = projectCode;
            project.ProjectType = projectType;
            project.CustomerID = customerID;
            project.IsActive = isActive;
            project.ProjectStatus = projectStatus;
            return project;
        }
        /// <summary>
        /// There are no comments for ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    // Key setter. Assigning the current value is a no-op, while a different value
                    // counts as a key change, which Entity Framework rejects on a tracked entity.
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        /// <summary>
        /// There are no comments for CreateDate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate {
            get {
                return this._CreateDate;
            }
            set {
                this.ReportPropertyChanging("CreateDate");
                // DateTime is a value type here, so it is never null. A Project created without a
                // date holds DateTime.MinValue.
                this._CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
        /// <summary>
        /// There are no comments for ProjectCode in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ProjectCode {
            get {
                return this._ProjectCode;
            }
            set {
                this.ReportPropertyChanging("ProjectCode");
                // ProjectCode is required: null throws a ConstraintException, while the empty
                // string passes.
                this._ProjectCode = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ProjectCode");
            }
        }
        private string _ProjectCode;
        /// <summary>
        /// There are no comments for ProjectType in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ProjectType {
            get {
                return this._ProjectType;
            }
            set {
                this.ReportPropertyChanging("ProjectType");
                // ProjectType is a byte, so it only holds values from 0 to 255.
                this._ProjectType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProjectType");
            }
        }
        private byte _ProjectType;
        /// <summary>
        /// There are no comments for ProjectName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ProjectName {
            get {
                return this._ProjectName;
            }
            set {
                this.ReportPropertyChanging("ProjectName");
                // Passing true allows null, which stands for no name.
                this._ProjectName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ProjectName");
            }
        }
        private string _ProjectName;
        /// <summary>
        /// There are no comments for CustomerID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int CustomerID {
            get {
                return this._CustomerID;
            }
            set {
                this.ReportPropertyChanging("CustomerID");
                // CustomerID is a plain scalar with no navigation property in this class, so
                // nothing here checks that the customer exists.
                this._CustomerID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CustomerID");
            }
        }
        private int _CustomerID;
        /// <summary>
        /// There are no comments for IsActive in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._IsActive;
            }
            set {
                this.ReportPropertyChanging("IsActive");
                this._IsActive = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsActive");
            }
        }
        private bool _IsActive;
        /// <summary>
        /// There are no comments for ProjectStatus in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ProjectStatus {
            get {
                return this._ProjectStatus;
            }
            set {
                this.ReportPropertyChanging("ProjectStatus");
                // ProjectStatus is a byte, limited to 0 to 255. IsActive is stored separately, and
                // this setter does not keep the two in step.
                this._ProjectStatus = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProjectStatus");
            }
        }
        private byte _ProjectStatus;
        /// <summary>
        /// There are no comments for CompleteDate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CompleteDate {
            get {
                return this._CompleteDate;
            }
            set {
                this.ReportPropertyChanging("CompleteDate");
                // Null means there is no completion date. This setter does not check that the date
                // is not before CreateDate.
                this._CompleteDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CompleteDate");
            }
        }
        private Nullable<global::System.DateTime> _CompleteDate;
        /// <summary>
        /// There are no comments for Remarks in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remarks {
            get {
                return this._Remarks;
            }
            set {
                this.ReportPropertyChanging("Remarks");
                this._Remarks = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Remarks");
            }
        }
        private string _Remarks;
        /// <summary>
        /// There are no comments for Portals in the schema.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Portal_Project", "Portal")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Portal> Portals {
            get {
                // The collection belongs to the relationship manager, and the same instance is
                // returned on each call while the entity lives. Portals that have not been loaded
                // are not in it.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Portal>("PingModel.FK_Portal_Project", "Portal");
            }
            set {
                // A null assignment is ignored, so the collection can never be cleared this way.
                // Remove items instead.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Portal>("PingModel.FK_Portal_Project", "Portal", value);
                }
            }
        }
    }
    /// <summary>
    /// There are no comments for PingModel.Provider in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Provider")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Provider : EntityObject {
        /// <summary>
        /// Create a new Provider object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="title">Initial value of the Title property.</param>
        /// <param name="coName">Initial value of the CoName property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="providerType">Initial value of the ProviderType property.</param>
        /// <param name="baseRate">Initial value of the BaseRate property.</param>
        /// <param name="taxVAT">Initial value of the TaxVAT property.</param>
        /// <param name="taxWithHolding">Initial value of the TaxWithHolding property.</param>
        /// <param name="migrateLevel">Initial value of the MigrateLevel property.</param>
        public static Provider CreateProvider(int id, global::System.DateTime createDate, string title, string coName, bool isActive, byte providerType, double baseRate, double taxVAT, double taxWithHolding, byte migrateLevel) {
            // Only the non-nullable columns are set here. Contact details, contract fields,
            // OtherSysID and Remarks start as null.
            Provider provider = new Provider();
            provider.ID = id;
            provider.CreateDate = createDate;
            provider.Title = title;
            provider.CoName = coName;
            provider.IsActive = isActive;
            provider.ProviderType = providerType;
            provider.BaseRate = baseRate;
            provider.TaxVAT = taxVAT;
            provider.TaxWithHolding = taxWithHolding;
            provider.MigrateLevel = migrateLevel;
            return provider;
        }
        /// <summary>
        /// There are no comments for ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    // Same key rule as Project.ID: assigning an equal value does nothing.
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        /// <summary>
        /// There are no comments for CreateDate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate {
            get {
                return this._CreateDate;
            }
            set {
                this.ReportPropertyChanging("CreateDate");
                this._CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
        /// <summary>
        /// There are no comments for Title in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Title {
            get {
                return this._Title;
            }
            set {
                this.ReportPropertyChanging("Title");
                // Title and CoName are both required strings, so null throws a
                // ConstraintException.
                this._Title = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Title");
            }
        }
        private string _Title;
        /// <summary>
        /// There are no comments for CoName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CoName {
            get {
                return this._CoName;
            }
            set {
                this.ReportPropertyChanging("CoName");
                this._CoName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CoName");
            }
        }
        private string _CoName;
        /// <summary>
        /// There are no comments for IsActive in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._IsActive;
            }
            set {
                this.ReportPropertyChanging("IsActive");
                this._IsActive = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsActive");
            }
        }
        private bool _IsActive;
        /// <summary>
        /// There are no comments for CoWWW in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CoWWW {
            get {
                return this._CoWWW;
            }
            set {
                this.ReportPropertyChanging("CoWWW");
                this._CoWWW = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CoWWW");
            }
        }
        private string _CoWWW;
        /// <summary>
        /// There are no comments for ProviderType in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ProviderType {
            get {
                return this._ProviderType;
            }
            set {
                this.ReportPropertyChanging("ProviderType");
                // ProviderType is a byte, limited to 0 to 255.
                this._ProviderType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProviderType");
            }
        }
        private byte _ProviderType;
        /// <summary>
        /// There are no comments for Country in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Country {
            get {
                return this._Country;
            }
            set {
                this.ReportPropertyChanging("Country");
                this._Country = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Country");
            }
        }
        private string _Country;
        /// <summary>
        /// There are no comments for Currency in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Currency {
            get {
                return this._Currency;
            }
            set {
                this.ReportPropertyChanging("Currency");
                this._Currency = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Currency");
            }
        }
        private string _Currency;
        /// <summary>
        /// There are no comments for BaseRate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public double BaseRate {
            get {
                return this._BaseRate;
            }
            set {
                this.ReportPropertyChanging("BaseRate");
                // BaseRate and the two tax fields are doubles with no range check here, so
                // negative values and NaN are stored as given.
                this._BaseRate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BaseRate");
            }
        }
        private double _BaseRate;
        /// <summary>
        /// There are no comments for TaxVAT in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public double TaxVAT {
            get {
                return this._TaxVAT;
            }
            set {
                this.ReportPropertyChanging("TaxVAT");
                // TaxVAT is stored as given. Nothing in this class applies it to BaseRate.
                this._TaxVAT = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TaxVAT");
            }
        }
        private double _TaxVAT;
        /// <summary>
        /// There are no comments for TaxWithHolding in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public double TaxWithHolding {
            get {
                return this._TaxWithHolding;
            }
            set {
                this.ReportPropertyChanging("TaxWithHolding");
                this._TaxWithHolding = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TaxWithHolding");
            }
        }
        private double _TaxWithHolding;
        /// <summary>
        /// There are no comments for ContractDate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ContractDate {
            get {
                return this._ContractDate;
            }
            set {
                this.ReportPropertyChanging("ContractDate");
                // ContractDate and ContractMonths may each be null on their own. Nothing here
                // requires both or neither.
                this._ContractDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContractDate");
            }
        }
        private Nullable<global::System.DateTime> _ContractDate;
        /// <summary>
        /// There are no comments for ContractMonths in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ContractMonths {
            get {
                return this._ContractMonths;
            }
            set {
                this.ReportPropertyChanging("ContractMonths");
                // ContractMonths is a nullable int. Null is allowed, and zero or negative values
                // are not rejected here.
                this._ContractMonths = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContractMonths");
            }
        }
        private Nullable<int> _ContractMonths;
        /// <summary>
        /// There are no comments for Contact in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Contact {
            get {
                return this._Contact;
            }
            set {
                this.ReportPropertyChanging("Contact");
                this._Contact = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Contact");
            }
        }
        private string _Contact;
        /// <summary>
        /// There are no comments for Tel in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Tel {
            get {
                return this._Tel;
            }
            set {
                this.ReportPropertyChanging("Tel");
                this._Tel = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Tel");
            }
        }
        private string _Tel;
        /// <summary>
        /// There are no comments for Fax in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Fax {
            get {
                return this._Fax;
            }
            set {
                this.ReportPropertyChanging("Fax");
                this._Fax = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Fax");
            }
        }
        private string _Fax;
        /// <summary>
        /// There are no comments for Email in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Email {
            get {
                return this._Email;
            }
            set {
                this.ReportPropertyChanging("Email");
                this._Email = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Email");
            }
        }
        private string _Email;
        /// <summary>
        /// There are no comments for MSN in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MSN {
            get {
                return this._MSN;
            }
            set {
                this.ReportPropertyChanging("MSN");
                this._MSN = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MSN");
            }
        }
        private string _MSN;
        /// <summary>
        /// There are no comments for MigrateLevel in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte MigrateLevel {
            get {
                return this._MigrateLevel;
            }
            set {
                this.ReportPropertyChanging("MigrateLevel");
                // MigrateLevel is a required byte, limited to 0 to 255. ProviderChannelDistbRight
                // has a field of the same name.
                this._MigrateLevel = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MigrateLevel");
            }
        }
        private byte _MigrateLevel;
        /// <summary>
        /// There are no comments for OtherSysID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> OtherSysID {
            get {
                return this._OtherSysID;
            }
            set {
                this.ReportPropertyChanging("OtherSysID");
                // OtherSysID is optional, and no relationship is declared for it in this model.
                this._OtherSysID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OtherSysID");
            }
        }
        private Nullable<int> _OtherSysID;
        /// <summary>
        /// There are no comments for Remarks in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remarks {
            get {
                return this._Remarks;
            }
            set {
                this.ReportPropertyChanging("Remarks");
                this._Remarks = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Remarks");
            }
        }
        private string _Remarks;
        /// <summary>
        /// There are no comments for ProviderDescriptions in the schema.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ProviderDescriptions_Provider", "ProviderDescriptions")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<ProviderDescription> ProviderDescriptions {
            get {
                // The descriptions come from the same association that
                // ProviderDescription.Provider uses, so adding a description here sets its
                // Provider side as well.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ProviderDescription>("PingModel.FK_ProviderDescriptions_Provider", "ProviderDescriptions");
            }
            set {
                // Null is ignored, so the existing collection stays in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ProviderDescription>("PingModel.FK_ProviderDescriptions_Provider", "ProviderDescriptions", value);
                }
            }
        }
    }
    /// <summary>
    /// There are no comments for PingModel.ProviderChannelDistbRight in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ProviderChannelDistbRight")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ProviderChannelDistbRight : EntityObject {
        /// <summary>
        /// Create a new ProviderChannelDistbRight object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="providerID">Initial value of the ProviderID property.</param>
        /// <param name="customerID">Initial value of the CustomerID property.</param>
        /// <param name="migrateLevel">Initial value of the MigrateLevel property.</param>
        public static ProviderChannelDistbRight CreateProviderChannelDistbRight(int id, int providerID, int customerID, byte migrateLevel) {
            // All four properties are non-nullable, so the factory fills every one of them.
            ProviderChannelDistbRight providerChannelDistbRight = new ProviderChannelDistbRight();
            providerChannelDistbRight.ID = id;
            providerChannelDistbRight.ProviderID = providerID;
            providerChannelDistbRight.CustomerID = customerID;
            providerChannelDistbRight.MigrateLevel = migrateLevel;
            return providerChannelDistbRight;
        }
        /// <summary>
        /// There are no comments for ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        /// <summary>
        /// There are no comments for ProviderID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ProviderID {
            get {
                return this._ProviderID;
            }
            set {
                this.ReportPropertyChanging("ProviderID");
                // ProviderID and CustomerID are plain scalars with no navigation properties in
                // this class. Nothing here checks that the ids exist, and nothing prevents
                // duplicate pairs.
                this._ProviderID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProviderID");
            }
        }
        private int _ProviderID;
        /// <summary>
        /// There are no comments for CustomerID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int CustomerID {
            get {
                return this._CustomerID;
            }
            set {
                this.ReportPropertyChanging("CustomerID");
                this._CustomerID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CustomerID");
            }
        }
        private int _CustomerID;
        /// <summary>
        /// There are no comments for MigrateLevel in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte MigrateLevel {
            get {
                return this._MigrateLevel;
            }
            set {
                this.ReportPropertyChanging("MigrateLevel");
                this._MigrateLevel = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MigrateLevel");
            }
        }
        private byte _MigrateLevel;
    }
    /// <summary>
    /// There are no comments for PingModel.ProviderDescription in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ProviderDescription")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ProviderDescription : EntityObject {
        /// <summary>
        /// Create a new ProviderDescription object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="providerId">Initial value of the ProviderId property.</param>
        public static ProviderDescription CreateProviderDescription(int id, int providerId) {
            // Description and WebsiteURL are left null. The factory sets ProviderId but does not
            // set the Provider navigation property.
            ProviderDescription providerDescription = new ProviderDescription();
            providerDescription.ID = id;
            providerDescription.ProviderId = providerId;
            return providerDescription;
        }
        /// <summary>
        /// There are no comments for ID in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        /// <summary>
        /// There are no comments for ProviderId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ProviderId {
            get {
                return this._ProviderId;
            }
            set {
                this.ReportPropertyChanging("ProviderId");
                // This scalar and the Provider navigation property describe the same link. This
                // setter does not touch the reference itself.
                this._ProviderId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProviderId");
            }
        }
        private int _ProviderId;
        /// <summary>
        /// There are no comments for Description in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Description {
            get {
                return this._Description;
            }
            set {
                this.ReportPropertyChanging("Description");
                this._Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;
        /// <summary>
        /// There are no comments for WebsiteURL in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string WebsiteURL {
            get {
                return this._WebsiteURL;
            }
            set {
                this.ReportPropertyChanging("WebsiteURL");
                this._WebsiteURL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("WebsiteURL");
            }
        }
        private string _WebsiteURL;
        /// <summary>
        /// There are no comments for Provider in the schema.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ProviderDescriptions_Provider", "Provider")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public Provider Provider {
            get {
                // Value is null when the provider has not been loaded or attached, so callers must
                // check for null even though ProviderId is required.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Provider>("PingModel.FK_ProviderDescriptions_Provider", "Provider").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Provider>("PingModel.FK_ProviderDescriptions_Provider", "Provider").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for Provider in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Provider> ProviderReference {
            get {
                // The EntityReference is exposed so callers can Load it or inspect IsLoaded.
                // BrowsableAttribute(false) keeps it out of designer property grids.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Provider>("PingModel.FK_ProviderDescriptions_Provider", "Provider");
            }
            set {
                // Null is ignored, which keeps the relationship manager's reference in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Provider>("PingModel.FK_ProviderDescriptions_Provider", "Provider", value);
                }
            }
        }
    }
    
    /// <summary>
    /// There are no comments for PingModel.ReCallLog in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ReCallLog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ReCallLog : EntityObject {
        /// <summary>
        /// Create a new ReCallLog object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="portalId">Initial value of the PortalId property.</param>
        public static ReCallLog CreateReCallLog(int id, int portalId) {
            // Only Id and PortalId are required. Msisdn, ReCallTime and Action start as null.
            ReCallLog reCallLog = new ReCallLog();
            reCallLog.Id = id;
            reCallLog.PortalId = portalId;
            return reCallLog;
        }
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id {
            get {
                return this._Id;
            }
            set {
                if ((this._Id != value)) {
                    // This key is named Id rather than ID, and the property names passed as
                    // strings must match the declared names exactly.
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        /// <summary>
        /// There are no comments for PortalId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PortalId {
            get {
                return this._PortalId;
            }
            set {
                this.ReportPropertyChanging("PortalId");
                // PortalId is a plain int with no navigation property in this class, so nothing
                // here checks that the portal exists.
                this._PortalId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PortalId");
            }
        }
        private int _PortalId;
        /// <summary>
        /// There are no comments for Msisdn in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Msisdn {
            get {
                return this._Msisdn;
            }
            set {
                this.ReportPropertyChanging("Msisdn");
                // Msisdn is optional. No format or length check is made here.
                this._Msisdn = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Msisdn");
            }
        }
        private string _Msisdn;
        /// <summary>
        /// There are no comments for ReCallTime in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ReCallTime {
            get {
                return this._ReCallTime;
            }
            set {
                this.ReportPropertyChanging("ReCallTime");
                // Null means no time was recorded for the callback.
                this._ReCallTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReCallTime");
            }
        }
        private Nullable<global::System.DateTime> _ReCallTime;
        /// <summary>
        /// There are no comments for Action in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Action {
            get {
                return this._Action;
            }
            set {
                this.ReportPropertyChanging("Action");
                // Action is free text that may be null, and no fixed set of values is enforced
                // here.
                this._Action = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Action");
            }
        }
        private string _Action;
    }
}
