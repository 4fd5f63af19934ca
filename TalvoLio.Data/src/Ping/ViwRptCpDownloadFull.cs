/*
 * Defines an Entity Framework entity whose instances carry one row of the PingModel type
 * ViwRptCpDownloadFull. It has thirteen non-nullable key properties, all set by the static
 * factory, and five optional ones that stay null until assigned. Every setter runs the same
 * sequence: a partial Changing hook, ReportPropertyChanging to warn the change tracker,
 * SetValidValue to check and store the value, ReportPropertyChanged, then a partial Changed hook.
 * Key setters skip that whole sequence when the incoming value equals the stored one, while
 * non-key setters run it on every assignment. DataContract with IsReference lets the serializer
 * keep one shared instance where a graph refers to it several times.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwRptCpDownloadFull")]
    public partial class ViwRptCpDownloadFull : EntityObject
    {
        /// <summary>
        /// Create a new ViwRptCpDownloadFull object.
        /// </summary>
        /// <param name="cpRptID">Initial value of the CpRptID property.</param>
        /// <param name="netPrice">Initial value of the NetPrice property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="custName">Initial value of the CustName property.</param>
        /// <param name="taxVAT">Initial value of the TaxVAT property.</param>
        /// <param name="taxWithHolding">Initial value of the TaxWithHolding property.</param>
        /// <param name="providerID">Initial value of the ProviderID property.</param>
        /// <param name="providerIDExt">Initial value of the ProviderIDExt property.</param>
        /// <param name="baseRate">Initial value of the BaseRate property.</param>
        /// <param name="currencyRate">Initial value of the CurrencyRate property.</param>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="saleID">Initial value of the SaleID property.</param>
        public static ViwRptCpDownloadFull CreateViwRptCpDownloadFull(global::System.Int32 cpRptID, global::System.Decimal netPrice, global::System.Int32 quantity, global::System.DateTime createDate, global::System.String custName, global::System.Single taxVAT, global::System.Single taxWithHolding, global::System.Int32 providerID, global::System.Int32 providerIDExt, global::System.Single baseRate, global::System.Single currencyRate, global::System.Int32 contentID, global::System.Int32 saleID)
        {
            // Each assignment below goes through a property setter, not the field, so the key
            // guard applies. A zero cpRptID equals the new field's default 0 and is skipped with
            // no notification, while a nonzero value runs the full change sequence; the stored
            // result is the same either way. The object is freshly constructed and attached to no
            // context while these setters run.
            ViwRptCpDownloadFull viwRptCpDownloadFull = new ViwRptCpDownloadFull();
            viwRptCpDownloadFull.CpRptID = cpRptID;
            viwRptCpDownloadFull.NetPrice = netPrice;
            viwRptCpDownloadFull.Quantity = quantity;
            viwRptCpDownloadFull.CreateDate = createDate;
            // A null custName does not throw here: the new object's _CustName is already null, so
            // the setter's inequality test is false and SetValidValue, which rejects null for this
            // column, is never reached.
            viwRptCpDownloadFull.CustName = custName;
            viwRptCpDownloadFull.TaxVAT = taxVAT;
            viwRptCpDownloadFull.TaxWithHolding = taxWithHolding;
            viwRptCpDownloadFull.ProviderID = providerID;
            viwRptCpDownloadFull.ProviderIDExt = providerIDExt;
            viwRptCpDownloadFull.BaseRate = baseRate;
            viwRptCpDownloadFull.CurrencyRate = currencyRate;
            viwRptCpDownloadFull.ContentID = contentID;
            viwRptCpDownloadFull.SaleID = saleID;
            // Country, Currency, BadDebitAmount, CustomerID and Dspt are not parameters, so they
            // are null on the returned object.
            return viwRptCpDownloadFull;
        }
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty marks this as one member of a composite key with the twelve other
        /// properties flagged the same way, so two instances equal on all thirteen values share one
        /// EntityKey.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int CpRptID
        {
            get
            {
                return _CpRptID;
            }
            set
            {
                // Returning early on an equal value keeps ReportPropertyChanging from running when
                // nothing changes. For an entity attached to a context, that call can reject a
                // change to a key member, so without this test even reassigning the current value
                // could fail.
                if (_CpRptID != value)
                {
                    // Order matters: the Changing hook sees the old field beside the incoming
                    // value, and ReportPropertyChanging must come before the write so the tracker
                    // sees the old value while it is still in the field.
                    OnCpRptIDChanging(value);
                    ReportPropertyChanging("CpRptID");
                    // A non-nullable int has nothing to reject, so SetValidValue hands back its
                    // argument.
                    _CpRptID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CpRptID");
                    // The Changed hook runs last, after the tracker has been told, so any
                    // implementation of it reads the updated field.
                    OnCpRptIDChanged();
                }
            }
        }
        private int _CpRptID;
        /// <summary>
        /// If no part of this partial class implements these two methods, the language drops both
        /// declarations and every call to them, leaving only the notifications in the setter.
        /// </summary>
        partial void OnCpRptIDChanging(int value);
        partial void OnCpRptIDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public decimal NetPrice
        {
            get
            {
                return _NetPrice;
            }
            set
            {
                // Decimal equality compares numeric value and ignores scale: with NetPrice at
                // 1.0m, assigning 1.00m finds them equal, returns early and keeps the stored 1.0m
                // with its single decimal place.
                if (_NetPrice != value)
                {
                    OnNetPriceChanging(value);
                    ReportPropertyChanging("NetPrice");
                    _NetPrice = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NetPrice");
                    OnNetPriceChanged();
                }
            }
        }
        private decimal _NetPrice;
        partial void OnNetPriceChanging(decimal value);
        partial void OnNetPriceChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                if (_Quantity != value)
                {
                    OnQuantityChanging(value);
                    ReportPropertyChanging("Quantity");
                    _Quantity = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Quantity");
                    OnQuantityChanged();
                }
            }
        }
        private int _Quantity;
        partial void OnQuantityChanging(int value);
        partial void OnQuantityChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a Utc and a Local value
                // with the same ticks count as equal, and the stored value keeps its existing
                // Kind.
                if (_CreateDate != value)
                {
                    OnCreateDateChanging(value);
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                    OnCreateDateChanged();
                }
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string CustName
        {
            get
            {
                return _CustName;
            }
            set
            {
                // String inequality compares characters ordinally, so changing "abc" to "ABC" is a
                // change, while a different string instance with the same characters is not.
                if (_CustName != value)
                {
                    OnCustNameChanging(value);
                    ReportPropertyChanging("CustName");
                    // Passing false marks the column as non-nullable, so SetValidValue throws a
                    // ConstraintException for null. This happens after ReportPropertyChanging has
                    // already run, and the field keeps its old value.
                    _CustName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CustName");
                    OnCustNameChanged();
                }
            }
        }
        private string _CustName;
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public float TaxVAT
        {
            get
            {
                return _TaxVAT;
            }
            set
            {
                // Float inequality treats NaN as unequal to everything, itself included, so
                // assigning float.NaN while TaxVAT already holds NaN still runs the full change
                // sequence.
                if (_TaxVAT != value)
                {
                    OnTaxVATChanging(value);
                    ReportPropertyChanging("TaxVAT");
                    _TaxVAT = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TaxVAT");
                    OnTaxVATChanged();
                }
            }
        }
        private float _TaxVAT;
        partial void OnTaxVATChanging(float value);
        partial void OnTaxVATChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public float TaxWithHolding
        {
            get
            {
                return _TaxWithHolding;
            }
            set
            {
                if (_TaxWithHolding != value)
                {
                    OnTaxWithHoldingChanging(value);
                    ReportPropertyChanging("TaxWithHolding");
                    _TaxWithHolding = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TaxWithHolding");
                    OnTaxWithHoldingChanged();
                }
            }
        }
        private float _TaxWithHolding;
        partial void OnTaxWithHoldingChanging(float value);
        partial void OnTaxWithHoldingChanged();
    
        /// <summary>
        /// Outside the key and nullable; the setter below has no equality test, so every
        /// assignment, even of the current text, is reported to the tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Country
        {
            get
            {
                return _Country;
            }
            set
            {
                OnCountryChanging(value);
                ReportPropertyChanging("Country");
                // True allows null, so SetValidValue stores a null Country as given.
                _Country = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Country");
                OnCountryChanged();
            }
        }
        private string _Country;
        partial void OnCountryChanging(string value);
        partial void OnCountryChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                OnCurrencyChanging(value);
                ReportPropertyChanging("Currency");
                _Currency = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Currency");
                OnCurrencyChanged();
            }
        }
        private string _Currency;
        partial void OnCurrencyChanging(string value);
        partial void OnCurrencyChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ProviderID
        {
            get
            {
                return _ProviderID;
            }
            set
            {
                if (_ProviderID != value)
                {
                    OnProviderIDChanging(value);
                    ReportPropertyChanging("ProviderID");
                    _ProviderID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProviderID");
                    OnProviderIDChanged();
                }
            }
        }
        private int _ProviderID;
        partial void OnProviderIDChanging(int value);
        partial void OnProviderIDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ProviderIDExt
        {
            get
            {
                return _ProviderIDExt;
            }
            set
            {
                // ProviderID and ProviderIDExt are separate key members, so objects that differ
                // only in ProviderIDExt have different keys.
                if (_ProviderIDExt != value)
                {
                    OnProviderIDExtChanging(value);
                    ReportPropertyChanging("ProviderIDExt");
                    _ProviderIDExt = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProviderIDExt");
                    OnProviderIDExtChanged();
                }
            }
        }
        private int _ProviderIDExt;
        partial void OnProviderIDExtChanging(int value);
        partial void OnProviderIDExtChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public float BaseRate
        {
            get
            {
                return _BaseRate;
            }
            set
            {
                if (_BaseRate != value)
                {
                    OnBaseRateChanging(value);
                    ReportPropertyChanging("BaseRate");
                    _BaseRate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BaseRate");
                    OnBaseRateChanged();
                }
            }
        }
        private float _BaseRate;
        partial void OnBaseRateChanging(float value);
        partial void OnBaseRateChanged();
    
        /// <summary>
        /// For a Nullable&lt;decimal&gt;, SetValidValue accepts null, so assigning null clears the
        /// amount.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> BadDebitAmount
        {
            get
            {
                return _BadDebitAmount;
            }
            set
            {
                OnBadDebitAmountChanging(value);
                ReportPropertyChanging("BadDebitAmount");
                _BadDebitAmount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BadDebitAmount");
                OnBadDebitAmountChanged();
            }
        }
        private Nullable<decimal> _BadDebitAmount;
        partial void OnBadDebitAmountChanging(Nullable<decimal> value);
        partial void OnBadDebitAmountChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public float CurrencyRate
        {
            get
            {
                return _CurrencyRate;
            }
            set
            {
                if (_CurrencyRate != value)
                {
                    OnCurrencyRateChanging(value);
                    ReportPropertyChanging("CurrencyRate");
                    _CurrencyRate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CurrencyRate");
                    OnCurrencyRateChanged();
                }
            }
        }
        private float _CurrencyRate;
        partial void OnCurrencyRateChanging(float value);
        partial void OnCurrencyRateChanged();
    
        /// <summary>
        /// Nullable and outside the key, so it can be null on an instance whose thirteen key values
        /// are all set, which is how the factory leaves it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                OnCustomerIDChanging(value);
                ReportPropertyChanging("CustomerID");
                _CustomerID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CustomerID");
                OnCustomerIDChanged();
            }
        }
        private Nullable<int> _CustomerID;
        partial void OnCustomerIDChanging(Nullable<int> value);
        partial void OnCustomerIDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ContentID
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
                    _ContentID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                    OnContentIDChanged();
                }
            }
        }
        private int _ContentID;
        partial void OnContentIDChanging(int value);
        partial void OnContentIDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int SaleID
        {
            get
            {
                return _SaleID;
            }
            set
            {
                // Int keys compare exactly, and the setter imposes no range, so any different
                // SaleID, including zero or a negative number, runs the change sequence.
                if (_SaleID != value)
                {
                    OnSaleIDChanging(value);
                    ReportPropertyChanging("SaleID");
                    _SaleID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SaleID");
                    OnSaleIDChanged();
                }
            }
        }
        private int _SaleID;
        partial void OnSaleIDChanging(int value);
        partial void OnSaleIDChanged();
    
        /// <summary>
        /// Last of the five optional members; like Country and Currency, it passes true to
        /// SetValidValue, so null is stored as is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Dspt
        {
            get
            {
                return _Dspt;
            }
            set
            {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                _Dspt = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private string _Dspt;
        partial void OnDsptChanging(string value);
        partial void OnDsptChanged();

        #endregion

    
    }
    
}
