/*
 * Maps the PingModel entity type ViwGetSpecificCustomerContent onto an EntityObject subclass whose
 * six non-nullable properties form a composite key and whose four nullable properties, Currency,
 * OffsetRate, FixFee and ConsumerPrice, hold optional data outside the key.
 * CreateViwGetSpecificCustomerContent sets the six key members through their setters and leaves
 * the four optional ones null. Key setters compare before reporting, so only a real change reaches
 * the tracker, while optional setters report every assignment. Getters return the backing field
 * directly and never consult the tracker.
 */
namespace TalvoLio.Data.Ping {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;


    [System.Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetSpecificCustomerContent")]
    public class ViwGetSpecificCustomerContent : EntityObject {
        
        #region Factory Method
        
        /// <summary>
        /// Every argument is a value type, so unlike the factories with string parameters this one
        /// cannot fail on a null argument; each value is stored as given.
        /// </summary>
        public static ViwGetSpecificCustomerContent CreateViwGetSpecificCustomerContent(int spPrtCtntInfoID, global::System.DateTime createDate, int customerID, int contentID, byte migrateLevel, int portalID) {
            ViwGetSpecificCustomerContent viwGetSpecificCustomerContent = new ViwGetSpecificCustomerContent();
            viwGetSpecificCustomerContent.SpPrtCtntInfoID = spPrtCtntInfoID;
            viwGetSpecificCustomerContent.CreateDate = createDate;
            viwGetSpecificCustomerContent.CustomerID = customerID;
            viwGetSpecificCustomerContent.ContentID = contentID;
            viwGetSpecificCustomerContent.MigrateLevel = migrateLevel;
            viwGetSpecificCustomerContent.PortalID = portalID;
            return viwGetSpecificCustomerContent;
        }

        #endregion

        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int SpPrtCtntInfoID {
            get {
                return this._SpPrtCtntInfoID;
            }
            set {
                if (this._SpPrtCtntInfoID != value) {
                    this.ReportPropertyChanging("SpPrtCtntInfoID");
                    this._SpPrtCtntInfoID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SpPrtCtntInfoID");
                }
            }
        }
        private int _SpPrtCtntInfoID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreateDate {
            get {
                return this._CreateDate;
            }
            set {
                // CreateDate is part of the key; because DateTime equality ignores Kind, a copy
                // with identical ticks and another Kind is not stored, while a conversion that
                // shifts the ticks is a real key change.
                if (this._CreateDate != value) {
                    this.ReportPropertyChanging("CreateDate");
                    this._CreateDate = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CreateDate");
                }
            }
        }
        private global::System.DateTime _CreateDate;

        /// <summary>
        /// CustomerID and ContentID sit beside SpPrtCtntInfoID in the key, so the same
        /// SpPrtCtntInfoID with a different CustomerID is a different entity to the context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int CustomerID {
            get {
                return this._CustomerID;
            }
            set {
                if (this._CustomerID != value) {
                    this.ReportPropertyChanging("CustomerID");
                    this._CustomerID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CustomerID");
                }
            }
        }
        private int _CustomerID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ContentID {
            get {
                return this._ContentID;
            }
            set {
                if (this._ContentID != value) {
                    this.ReportPropertyChanging("ContentID");
                    this._ContentID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ContentID");
                }
            }
        }
        private int _ContentID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Currency {
            get {
                return this._Currency;
            }
            set {
                this.ReportPropertyChanging("Currency");
                // Currency is optional here, unlike the required Currency of
                // ViwGetPortalContentListXXX; SetValidValue with true accepts null.
                this._Currency = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Currency");
            }
        }
        private string _Currency;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<float> OffsetRate {
            get {
                return this._OffsetRate;
            }
            set {
                this.ReportPropertyChanging("OffsetRate");
                // OffsetRate holds single precision: 0.1 cast from a double is stored as the
                // nearest float, about 0.100000001.
                this._OffsetRate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OffsetRate");
            }
        }
        private Nullable<float> _OffsetRate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> FixFee {
            get {
                return this._FixFee;
            }
            set {
                this.ReportPropertyChanging("FixFee");
                // FixFee and ConsumerPrice are Nullable<decimal>, where null means no value and is
                // distinct from 0m; both are written without an equality check.
                this._FixFee = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FixFee");
            }
        }
        private Nullable<decimal> _FixFee;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ConsumerPrice {
            get {
                return this._ConsumerPrice;
            }
            set {
                this.ReportPropertyChanging("ConsumerPrice");
                this._ConsumerPrice = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ConsumerPrice");
            }
        }
        private Nullable<decimal> _ConsumerPrice;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public byte MigrateLevel {
            get {
                return this._MigrateLevel;
            }
            set {
                // MigrateLevel is a byte key part; an int cast down in an unchecked context wraps,
                // so (byte)256 would store 0.
                if (this._MigrateLevel != value) {
                    this.ReportPropertyChanging("MigrateLevel");
                    this._MigrateLevel = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("MigrateLevel");
                }
            }
        }
        private byte _MigrateLevel;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int PortalID {
            get {
                return this._PortalID;
            }
            set {
                // PortalID completes the six-part key; the guard keeps an unchanged assignment
                // from reaching the tracker as a key change.
                if (this._PortalID != value) {
                    this.ReportPropertyChanging("PortalID");
                    this._PortalID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PortalID");
                }
            }
        }
        private int _PortalID;

        #endregion

    }
}
