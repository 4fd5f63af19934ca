/*
 * Maps the PingModel entity type ViwGetSaleContentList onto an EntityObject subclass. Seven
 * non-nullable properties, the three identifiers, both prices, Quantity and ContentName, make up
 * the entity key, and CreateViwGetSaleContentList sets exactly these through their setters. Dspt
 * and Amount are nullable members outside the key that the factory leaves null; they are filled
 * only when the context materializes a row or a caller assigns them. All setters report each
 * change to the tracker around the field write.
 */
namespace TalvoLio.Data.Ping {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;


    /// <summary>
    /// With IsReference=true, one instance referenced twice in a serialized graph is written once.
    /// </summary>
    [System.Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetSaleContentList")]
    public class ViwGetSaleContentList : EntityObject {
        
        #region Factory Method
        
        /// <summary>
        /// A null contentName makes its setter throw ConstraintException after the other six fields
        /// are already set, so the partly built object is dropped and never returned.
        /// </summary>
        public static ViwGetSaleContentList CreateViwGetSaleContentList(int saleContentID, int saleID, int contentID, decimal consumerPrice, decimal netPrice, int quantity, string contentName) {
            ViwGetSaleContentList viwGetSaleContentList = new ViwGetSaleContentList();
            viwGetSaleContentList.SaleContentID = saleContentID;
            viwGetSaleContentList.SaleID = saleID;
            viwGetSaleContentList.ContentID = contentID;
            viwGetSaleContentList.ConsumerPrice = consumerPrice;
            viwGetSaleContentList.NetPrice = netPrice;
            viwGetSaleContentList.Quantity = quantity;
            viwGetSaleContentList.ContentName = contentName;
            return viwGetSaleContentList;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// SaleContentID, SaleID and ContentID are each key parts; the context identifies a row by
        /// all seven key values together, not by SaleContentID alone.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int SaleContentID {
            get {
                return this._SaleContentID;
            }
            set {
                if (this._SaleContentID != value) {
                    this.ReportPropertyChanging("SaleContentID");
                    this._SaleContentID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SaleContentID");
                }
            }
        }
        private int _SaleContentID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int SaleID {
            get {
                return this._SaleID;
            }
            set {
                if (this._SaleID != value) {
                    this.ReportPropertyChanging("SaleID");
                    this._SaleID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SaleID");
                }
            }
        }
        private int _SaleID;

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

        /// <summary>
        /// ConsumerPrice and NetPrice are both key parts, so a price change on a tracked object is
        /// refused; Amount, being outside the key, is not under that rule.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public decimal ConsumerPrice {
            get {
                return this._ConsumerPrice;
            }
            set {
                // Decimal equality ignores scale, so with 2.50m stored, assigning 2.5m reports
                // nothing and the field keeps 2.50m.
                if (this._ConsumerPrice != value) {
                    this.ReportPropertyChanging("ConsumerPrice");
                    this._ConsumerPrice = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ConsumerPrice");
                }
            }
        }
        private decimal _ConsumerPrice;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public decimal NetPrice {
            get {
                return this._NetPrice;
            }
            set {
                if (this._NetPrice != value) {
                    this.ReportPropertyChanging("NetPrice");
                    this._NetPrice = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("NetPrice");
                }
            }
        }
        private decimal _NetPrice;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Quantity {
            get {
                return this._Quantity;
            }
            set {
                // Quantity has no range check; zero and negative values are stored as given.
                if (this._Quantity != value) {
                    this.ReportPropertyChanging("Quantity");
                    this._Quantity = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Quantity");
                }
            }
        }
        private int _Quantity;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string ContentName {
            get {
                return this._ContentName;
            }
            set {
                if (this._ContentName != value) {
                    this.ReportPropertyChanging("ContentName");
                    this._ContentName = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ContentName");
                }
            }
        }
        private string _ContentName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Dspt {
            get {
                return this._Dspt;
            }
            set {
                // Dspt accepts null through the true argument and is not part of the key.
                this.ReportPropertyChanging("Dspt");
                this._Dspt = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Dspt");
            }
        }
        private string _Dspt;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> Amount {
            get {
                return this._Amount;
            }
            set {
                // Assigning null clears Amount; each assignment raises both notifications because
                // no equality check is made.
                this.ReportPropertyChanging("Amount");
                this._Amount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Amount");
            }
        }
        private Nullable<decimal> _Amount;

        #endregion

    }
}
