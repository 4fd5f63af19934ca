/*
 * Maps the PingModel entity SpecificPortalContentInfo onto an Entity Framework EntityObject. It
 * holds a creation date, customer and content ids, a byte-sized sale status and migrate level, and
 * optional currency, rate, fee and price values. The class has no navigation properties, so
 * CustomerID and ContentID are plain integers and no related objects can be reached through it.
 * Each setter runs the Changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged
 * and the Changed hook in that order, and only the ID setter skips equal values.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="SpecificPortalContentInfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SpecificPortalContentInfo : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SpecificPortalContentInfo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="customerID">Initial value of the CustomerID property.</param>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="saleStatus">Initial value of the SaleStatus property.</param>
        /// <param name="migrateLevel">Initial value of the MigrateLevel property.</param>
        public static SpecificPortalContentInfo CreateSpecificPortalContentInfo(global::System.Int32 id, global::System.DateTime createDate, global::System.Int32 customerID, global::System.Int32 contentID, global::System.Byte saleStatus, global::System.Byte migrateLevel)
        {
            // Only the six non-nullable properties are assigned. Currency, OffsetRate, FixFee and
            // ConsumerPrice stay null until the caller sets them.
            SpecificPortalContentInfo specificPortalContentInfo = new SpecificPortalContentInfo();
            // With id 0 the key setter returns early because _ID already holds 0, so no hooks or
            // change reports fire for it. Any other id runs the whole sequence.
            specificPortalContentInfo.ID = id;
            specificPortalContentInfo.CreateDate = createDate;
            specificPortalContentInfo.CustomerID = customerID;
            specificPortalContentInfo.ContentID = contentID;
            // saleStatus and migrateLevel are bytes, so they range from 0 to 255. An int such as
            // 256 needs a cast by the caller, and an unchecked cast wraps it to 0 before it
            // reaches this method.
            specificPortalContentInfo.SaleStatus = saleStatus;
            specificPortalContentInfo.MigrateLevel = migrateLevel;
            return specificPortalContentInfo;
        }

        #endregion

        #region Primitive Properties

        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Key-only equality guard: assigning the same ID again is a no-op with no
                // notifications, unlike the non-key setters below.
                if (_ID != value)
                {
                    this.OnIDChanging(value);
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }

        /// <summary>
        /// Required DateTime with no range check here. An instance built with new rather than the
        /// factory holds DateTime.MinValue until assigned.
        /// </summary>
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                this.OnCreateDateChanging(value);
                this.ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
                this.OnCreateDateChanged();
            }
        }

        /// <summary>
        /// A bare int with no navigation property or foreign-key check in this class. An unset
        /// instance carries 0, which SetValidValue stores unchanged.
        /// </summary>
        private global::System.Int32 _CustomerID;
        partial void OnCustomerIDChanging(global::System.Int32 value);
        partial void OnCustomerIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                this.OnCustomerIDChanging(value);
                this.ReportPropertyChanging("CustomerID");
                _CustomerID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CustomerID");
                this.OnCustomerIDChanged();
            }
        }

        /// <summary>
        /// Like CustomerID, a plain int. Nothing here confirms that a matching content row exists.
        /// </summary>
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                this.OnContentIDChanging(value);
                this.ReportPropertyChanging("ContentID");
                _ContentID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContentID");
                this.OnContentIDChanged();
            }
        }

        /// <summary>
        /// A byte code whose allowed values are not checked here, so any value from 0 to 255 is
        /// stored.
        /// </summary>
        private global::System.Byte _SaleStatus;
        partial void OnSaleStatusChanging(global::System.Byte value);
        partial void OnSaleStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte SaleStatus
        {
            get
            {
                return _SaleStatus;
            }
            set
            {
                this.OnSaleStatusChanging(value);
                this.ReportPropertyChanging("SaleStatus");
                _SaleStatus = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SaleStatus");
                this.OnSaleStatusChanged();
            }
        }

        private global::System.String _Currency;
        partial void OnCurrencyChanging(global::System.String value);
        partial void OnCurrencyChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                this.OnCurrencyChanging(value);
                this.ReportPropertyChanging("Currency");
                // The true argument permits null, matching IsNullable=true. No length or format
                // check is made in this class.
                _Currency = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Currency");
                this.OnCurrencyChanged();
            }
        }

        /// <summary>
        /// Nullable single-precision float, which keeps about seven significant digits. Assigning
        /// 1.23456789 stores and reads back 1.2345679.
        /// </summary>
        private global::System.Nullable<global::System.Single> _OffsetRate;
        partial void OnOffsetRateChanging(global::System.Nullable<global::System.Single> value);
        partial void OnOffsetRateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Single> OffsetRate
        {
            get
            {
                return _OffsetRate;
            }
            set
            {
                this.OnOffsetRateChanging(value);
                this.ReportPropertyChanging("OffsetRate");
                _OffsetRate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OffsetRate");
                this.OnOffsetRateChanged();
            }
        }

        /// <summary>
        /// Nullable decimal, unlike OffsetRate, so a value such as 0.1 is held exactly rather than
        /// approximated.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _FixFee;
        partial void OnFixFeeChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnFixFeeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> FixFee
        {
            get
            {
                return _FixFee;
            }
            set
            {
                this.OnFixFeeChanging(value);
                this.ReportPropertyChanging("FixFee");
                _FixFee = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FixFee");
                this.OnFixFeeChanged();
            }
        }

        /// <summary>
        /// Nullable decimal like FixFee. Nothing in this class relates the two values or checks
        /// their sign.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _ConsumerPrice;
        partial void OnConsumerPriceChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnConsumerPriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ConsumerPrice
        {
            get
            {
                return _ConsumerPrice;
            }
            set
            {
                this.OnConsumerPriceChanging(value);
                this.ReportPropertyChanging("ConsumerPrice");
                _ConsumerPrice = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ConsumerPrice");
                this.OnConsumerPriceChanged();
            }
        }

        /// <summary>
        /// Required byte like SaleStatus, limited to 0 through 255 by its type, and set by the
        /// factory.
        /// </summary>
        private global::System.Byte _MigrateLevel;
        partial void OnMigrateLevelChanging(global::System.Byte value);
        partial void OnMigrateLevelChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte MigrateLevel
        {
            get
            {
                return _MigrateLevel;
            }
            set
            {
                this.OnMigrateLevelChanging(value);
                this.ReportPropertyChanging("MigrateLevel");
                _MigrateLevel = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MigrateLevel");
                this.OnMigrateLevelChanged();
            }
        }

        #endregion

    }
    
}
