/*
 * Maps the PingModel entity type ViwGetPortalContentListXXX onto an EntityObject subclass whose
 * eight non-nullable properties, PortalID through Model, together form the entity key, with Title
 * and Dspt as the only optional members. CreateViwGetPortalContentListXXX fills the key members
 * through their setters and leaves Title and Dspt null. Each setter reports the change to the
 * tracker before and after writing its backing field; key setters first compare the new value with
 * the stored one and return without reporting when they are equal.
 */
namespace TalvoLio.Data.Ping {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;


    [System.Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetPortalContentListXXX")]
    public class ViwGetPortalContentListXXX : EntityObject {
        
        #region Factory Method
        
        /// <summary>
        /// Throws ConstraintException if code, priceClass, currency, brand or model is null, since
        /// each passes a non-nullable SetValidValue; the int, DateTime and decimal arguments cannot
        /// be null.
        /// </summary>
        public static ViwGetPortalContentListXXX CreateViwGetPortalContentListXXX(int portalID, string code, System.DateTime createDate, string priceClass, string currency, decimal price, string brand, string model) {
            ViwGetPortalContentListXXX viwGetPortalContentListXXX = new ViwGetPortalContentListXXX();
            viwGetPortalContentListXXX.PortalID = portalID;
            viwGetPortalContentListXXX.Code = code;
            viwGetPortalContentListXXX.CreateDate = createDate;
            viwGetPortalContentListXXX.PriceClass = priceClass;
            viwGetPortalContentListXXX.Currency = currency;
            viwGetPortalContentListXXX.Price = price;
            viwGetPortalContentListXXX.Brand = brand;
            viwGetPortalContentListXXX.Model = model;
            return viwGetPortalContentListXXX;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// PortalID is one of eight key parts; a change to it on a tracked entity is refused by
        /// Entity Framework, and the guard below keeps a same-value assignment from counting as
        /// one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int PortalID {
            get {
                return this._PortalID;
            }
            set {
                if (this._PortalID != value) {
                    this.ReportPropertyChanging("PortalID");
                    this._PortalID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PortalID");
                }
            }
        }
        private int _PortalID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string Code {
            get {
                return this._Code;
            }
            set {
                if (this._Code != value) {
                    this.ReportPropertyChanging("Code");
                    this._Code = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Code");
                }
            }
        }
        private string _Code;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Title {
            get {
                return this._Title;
            }
            set {
                this.ReportPropertyChanging("Title");
                // Passing true lets Title be null; unlike the key strings it is written with no
                // equality check, so assigning the same text still raises both notifications.
                this._Title = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Title");
            }
        }
        private string _Title;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreateDate {
            get {
                return this._CreateDate;
            }
            set {
                // DateTime != compares only ticks and ignores Kind, so assigning a value with the
                // same ticks but Utc in place of Local is treated as no change and the stored Kind
                // is kept.
                if (this._CreateDate != value) {
                    this.ReportPropertyChanging("CreateDate");
                    this._CreateDate = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CreateDate");
                }
            }
        }
        private global::System.DateTime _CreateDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Dspt {
            get {
                return this._Dspt;
            }
            set {
                this.ReportPropertyChanging("Dspt");
                this._Dspt = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Dspt");
            }
        }
        private string _Dspt;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string PriceClass {
            get {
                return this._PriceClass;
            }
            set {
                if (this._PriceClass != value) {
                    this.ReportPropertyChanging("PriceClass");
                    this._PriceClass = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PriceClass");
                }
            }
        }
        private string _PriceClass;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string Currency {
            get {
                return this._Currency;
            }
            set {
                if (this._Currency != value) {
                    this.ReportPropertyChanging("Currency");
                    this._Currency = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Currency");
                }
            }
        }
        private string _Currency;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public decimal Price {
            get {
                return this._Price;
            }
            set {
                // Decimal != compares numeric value and ignores scale: with Price holding 1.0m,
                // assigning 1.00m is equal, nothing is reported and the stored value keeps one
                // decimal place. A different value such as 1.5m is a real change to a key part.
                if (this._Price != value) {
                    this.ReportPropertyChanging("Price");
                    this._Price = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Price");
                }
            }
        }
        private decimal _Price;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string Brand {
            get {
                return this._Brand;
            }
            set {
                if (this._Brand != value) {
                    this.ReportPropertyChanging("Brand");
                    // Brand and Model are required key strings; SetValidValue with false rejects
                    // only null, so an empty string is stored as given.
                    this._Brand = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Brand");
                }
            }
        }
        private string _Brand;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string Model {
            get {
                return this._Model;
            }
            set {
                if (this._Model != value) {
                    this.ReportPropertyChanging("Model");
                    this._Model = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Model");
                }
            }
        }
        private string _Model;

        #endregion

    }
}
