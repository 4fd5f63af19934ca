/*
 * Defines a second Entity Framework entity for the PingModel type ViwRptCpDownloadFullEdit, with
 * the same setter sequence as ViwRptCpDownloadFull. Its key has thirteen non-nullable members,
 * RowNum plus twelve decimals, and the static factory takes exactly those. Fifteen further members
 * are nullable, sit outside the key and stay null until assigned. Several names also found on
 * ViwRptCpDownloadFull, such as NetPrice, CustName, TaxVAT and ContentID, are nullable and non-key
 * here. Values read from that class therefore assign here by implicit conversion, but copying in
 * the other direction needs a null check or GetValueOrDefault.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwRptCpDownloadFullEdit")]
    public partial class ViwRptCpDownloadFullEdit : EntityObject
    {
        /// <summary>
        /// Create a new ViwRptCpDownloadFullEdit object.
        /// </summary>
        /// <param name="rowNum">Initial value of the RowNum property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="tax">Initial value of the Tax property.</param>
        /// <param name="localNet">Initial value of the LocalNet property.</param>
        /// <param name="channelRate">Initial value of the ChannelRate property.</param>
        /// <param name="channelNet">Initial value of the ChannelNet property.</param>
        /// <param name="c_8eInvAmt">Initial value of the C_8eInvAmt property.</param>
        /// <param name="c_8eNet">Initial value of the C_8eNet property.</param>
        /// <param name="c_8eNetHKD">Initial value of the C_8eNetHKD property.</param>
        /// <param name="cPRate">Initial value of the CPRate property.</param>
        /// <param name="cPShareHKD">Initial value of the CPShareHKD property.</param>
        /// <param name="cPInvUSD">Initial value of the CPInvUSD property.</param>
        /// <param name="cPNetUSD">Initial value of the CPNetUSD property.</param>
        public static ViwRptCpDownloadFullEdit CreateViwRptCpDownloadFullEdit(global::System.Int32 rowNum, global::System.Decimal amount, global::System.Decimal tax, global::System.Decimal localNet, global::System.Decimal channelRate, global::System.Decimal channelNet, global::System.Decimal c_8eInvAmt, global::System.Decimal c_8eNet, global::System.Decimal c_8eNetHKD, global::System.Decimal cPRate, global::System.Decimal cPShareHKD, global::System.Decimal cPInvUSD, global::System.Decimal cPNetUSD)
        {
            // On a fresh instance every decimal key holds 0m. An argument of zero leaves its field
            // alone and raises no notification, while a nonzero one passes through the full
            // setter; the resulting object is the same.
            ViwRptCpDownloadFullEdit viwRptCpDownloadFullEdit = new ViwRptCpDownloadFullEdit();
            // RowNum is the only int among the key members. Two rows that match on every decimal
            // still get distinct keys as long as RowNum differs.
            viwRptCpDownloadFullEdit.RowNum = rowNum;
            viwRptCpDownloadFullEdit.Amount = amount;
            viwRptCpDownloadFullEdit.Tax = tax;
            viwRptCpDownloadFullEdit.LocalNet = localNet;
            viwRptCpDownloadFullEdit.ChannelRate = channelRate;
            viwRptCpDownloadFullEdit.ChannelNet = channelNet;
            viwRptCpDownloadFullEdit.C_8eInvAmt = c_8eInvAmt;
            viwRptCpDownloadFullEdit.C_8eNet = c_8eNet;
            viwRptCpDownloadFullEdit.C_8eNetHKD = c_8eNetHKD;
            viwRptCpDownloadFullEdit.CPRate = cPRate;
            viwRptCpDownloadFullEdit.CPShareHKD = cPShareHKD;
            viwRptCpDownloadFullEdit.CPInvUSD = cPInvUSD;
            viwRptCpDownloadFullEdit.CPNetUSD = cPNetUSD;
            // The fifteen nullable members, ContentID through FixFee, are not parameters and are
            // null on the returned object.
            return viwRptCpDownloadFullEdit;
        }
        #region Primitive Properties
    
        /// <summary>
        /// First of the thirteen members flagged EntityKeyProperty; together they form the
        /// EntityKey that a context uses to tell instances apart.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int RowNum
        {
            get
            {
                return _RowNum;
            }
            set
            {
                // Assigning the value already held returns here without touching the tracker. This
                // matters for key members, which an attached entity may not be allowed to change.
                if (_RowNum != value)
                {
                    OnRowNumChanging(value);
                    ReportPropertyChanging("RowNum");
                    _RowNum = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RowNum");
                    OnRowNumChanged();
                }
            }
        }
        private int _RowNum;
        partial void OnRowNumChanging(int value);
        partial void OnRowNumChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                // Decimal comparison ignores trailing zeros: with Amount at 5m, an incoming 5.000m
                // is equal, the setter exits, and the stored value keeps zero decimal places.
                if (_Amount != value)
                {
                    OnAmountChanging(value);
                    ReportPropertyChanging("Amount");
                    _Amount = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Amount");
                    OnAmountChanged();
                }
            }
        }
        private decimal _Amount;
        partial void OnAmountChanging(decimal value);
        partial void OnAmountChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public decimal Tax
        {
            get
            {
                return _Tax;
            }
            set
            {
                // Decimal zero and negative zero compare equal, so assigning a negated 0m to a Tax
                // of 0m returns early and changes nothing.
                if (_Tax != value)
                {
                    OnTaxChanging(value);
                    ReportPropertyChanging("Tax");
                    _Tax = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Tax");
                    OnTaxChanged();
                }
            }
        }
        private decimal _Tax;
        partial void OnTaxChanging(decimal value);
        partial void OnTaxChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public decimal LocalNet
        {
            get
            {
                return _LocalNet;
            }
            set
            {
                if (_LocalNet != value)
                {
                    OnLocalNetChanging(value);
                    ReportPropertyChanging("LocalNet");
                    // A non-nullable decimal gives SetValidValue nothing to reject, so LocalNet
                    // stores exactly what was passed, with no rounding.
                    _LocalNet = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LocalNet");
                    OnLocalNetChanged();
                }
            }
        }
        private decimal _LocalNet;
        partial void OnLocalNetChanging(decimal value);
        partial void OnLocalNetChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public decimal ChannelRate
        {
            get
            {
                return _ChannelRate;
            }
            set
            {
                // ChannelRate is decimal and part of the key, unlike the float rate members
                // further down, so it compares exactly in base ten: 0.1m and 0.10m are equal,
                // while 0.1m and 0.1000001m are not.
                if (_ChannelRate != value)
                {
                    OnChannelRateChanging(value);
                    ReportPropertyChanging("ChannelRate");
                    _ChannelRate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChannelRate");
                    OnChannelRateChanged();
                }
            }
        }
        private decimal _ChannelRate;
        partial void OnChannelRateChanging(decimal value);
        partial void OnChannelRateChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public decimal ChannelNet
        {
            get
            {
                return _ChannelNet;
            }
            set
            {
                if (_ChannelNet != value)
                {
                    // The Changing hook runs before ReportPropertyChanging, so an implementation
                    // that throws stops the assignment before the tracker hears of it, and the
                    // field keeps its old value.
                    OnChannelNetChanging(value);
                    ReportPropertyChanging("ChannelNet");
                    _ChannelNet = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChannelNet");
                    OnChannelNetChanged();
                }
            }
        }
        private decimal _ChannelNet;
        partial void OnChannelNetChanging(decimal value);
        partial void OnChannelNetChanged();
    
        /// <summary>
        /// One of the thirteen key members, so it cannot hold null, and changing it goes through
        /// the equality guard below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public decimal C_8eInvAmt
        {
            get
            {
                return _C_8eInvAmt;
            }
            set
            {
                if (_C_8eInvAmt != value)
                {
                    OnC_8eInvAmtChanging(value);
                    // The string passed to ReportPropertyChanging and ReportPropertyChanged must
                    // name this property exactly, because the tracker looks the member up by that
                    // name.
                    ReportPropertyChanging("C_8eInvAmt");
                    _C_8eInvAmt = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eInvAmt");
                    OnC_8eInvAmtChanged();
                }
            }
        }
        private decimal _C_8eInvAmt;
        partial void OnC_8eInvAmtChanging(decimal value);
        partial void OnC_8eInvAmtChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public decimal C_8eNet
        {
            get
            {
                return _C_8eNet;
            }
            set
            {
                if (_C_8eNet != value)
                {
                    OnC_8eNetChanging(value);
                    ReportPropertyChanging("C_8eNet");
                    _C_8eNet = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eNet");
                    OnC_8eNetChanged();
                }
            }
        }
        private decimal _C_8eNet;
        partial void OnC_8eNetChanging(decimal value);
        partial void OnC_8eNetChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public decimal C_8eNetHKD
        {
            get
            {
                return _C_8eNetHKD;
            }
            set
            {
                if (_C_8eNetHKD != value)
                {
                    // Like every key setter here, this passes the incoming value to the Changing
                    // hook while the field still holds the previous one.
                    OnC_8eNetHKDChanging(value);
                    ReportPropertyChanging("C_8eNetHKD");
                    _C_8eNetHKD = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eNetHKD");
                    OnC_8eNetHKDChanged();
                }
            }
        }
        private decimal _C_8eNetHKD;
        partial void OnC_8eNetHKDChanging(decimal value);
        partial void OnC_8eNetHKDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public decimal CPRate
        {
            get
            {
                return _CPRate;
            }
            set
            {
                // CPRate is also a decimal key, so the same base-ten comparison as ChannelRate
                // applies.
                if (_CPRate != value)
                {
                    OnCPRateChanging(value);
                    ReportPropertyChanging("CPRate");
                    _CPRate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CPRate");
                    OnCPRateChanged();
                }
            }
        }
        private decimal _CPRate;
        partial void OnCPRateChanging(decimal value);
        partial void OnCPRateChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public decimal CPShareHKD
        {
            get
            {
                return _CPShareHKD;
            }
            set
            {
                if (_CPShareHKD != value)
                {
                    // ReportPropertyChanged follows the write, so handlers of PropertyChanged read
                    // the new CPShareHKD.
                    OnCPShareHKDChanging(value);
                    ReportPropertyChanging("CPShareHKD");
                    _CPShareHKD = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CPShareHKD");
                    OnCPShareHKDChanged();
                }
            }
        }
        private decimal _CPShareHKD;
        partial void OnCPShareHKDChanging(decimal value);
        partial void OnCPShareHKDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public decimal CPInvUSD
        {
            get
            {
                return _CPInvUSD;
            }
            set
            {
                if (_CPInvUSD != value)
                {
                    OnCPInvUSDChanging(value);
                    ReportPropertyChanging("CPInvUSD");
                    _CPInvUSD = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CPInvUSD");
                    OnCPInvUSDChanged();
                }
            }
        }
        private decimal _CPInvUSD;
        partial void OnCPInvUSDChanging(decimal value);
        partial void OnCPInvUSDChanged();
    
        /// <summary>
        /// Last key member; every property after it is nullable and outside the key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public decimal CPNetUSD
        {
            get
            {
                return _CPNetUSD;
            }
            set
            {
                if (_CPNetUSD != value)
                {
                    OnCPNetUSDChanging(value);
                    ReportPropertyChanging("CPNetUSD");
                    _CPNetUSD = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CPNetUSD");
                    OnCPNetUSDChanged();
                }
            }
        }
        private decimal _CPNetUSD;
        partial void OnCPNetUSDChanging(decimal value);
        partial void OnCPNetUSDChanged();
    
        /// <summary>
        /// Nullable and non-key here, unlike the int key of the same name on ViwRptCpDownloadFull;
        /// the setter has no equality test, so each assignment is reported.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                // Without a guard, the hook and both notifications run even when nothing changes;
                // assigning null to an already null ContentID still reports a change.
                OnContentIDChanging(value);
                ReportPropertyChanging("ContentID");
                // SetValidValue takes a Nullable<int> and allows null, so clearing ContentID is
                // accepted.
                _ContentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContentID");
                OnContentIDChanged();
            }
        }
        private Nullable<int> _ContentID;
        partial void OnContentIDChanging(Nullable<int> value);
        partial void OnContentIDChanged();
    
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
                // True tells SetValidValue that the column allows null, so a null Dspt is stored
                // without a ConstraintException.
                _Dspt = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private string _Dspt;
        partial void OnDsptChanging(string value);
        partial void OnDsptChanged();
    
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
    
        /// <summary>
        /// A nullable decimal, so arithmetic needs HasValue or GetValueOrDefault first: a null
        /// NetPrice plus 1m yields null, not 1m.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> NetPrice
        {
            get
            {
                return _NetPrice;
            }
            set
            {
                OnNetPriceChanging(value);
                ReportPropertyChanging("NetPrice");
                _NetPrice = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NetPrice");
                OnNetPriceChanged();
            }
        }
        private Nullable<decimal> _NetPrice;
        partial void OnNetPriceChanging(Nullable<decimal> value);
        partial void OnNetPriceChanged();
    
        /// <summary>
        /// Null and 0 are different values of Nullable&lt;int&gt;, so a row with no Downloads value
        /// stays distinguishable from one with zero downloads.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> Downloads
        {
            get
            {
                return _Downloads;
            }
            set
            {
                OnDownloadsChanging(value);
                ReportPropertyChanging("Downloads");
                _Downloads = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Downloads");
                OnDownloadsChanged();
            }
        }
        private Nullable<int> _Downloads;
        partial void OnDownloadsChanging(Nullable<int> value);
        partial void OnDownloadsChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CustName
        {
            get
            {
                return _CustName;
            }
            set
            {
                OnCustNameChanging(value);
                ReportPropertyChanging("CustName");
                // Here CustName passes true and accepts null, unlike the non-nullable CustName on
                // ViwRptCpDownloadFull, so a null name is stored as is.
                _CustName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CustName");
                OnCustNameChanged();
            }
        }
        private string _CustName;
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
    
        /// <summary>
        /// TaxVAT becomes Nullable&lt;float&gt; here, so a plain float from ViwRptCpDownloadFull
        /// assigns directly, while reading it back as float needs a null check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<float> TaxVAT
        {
            get
            {
                return _TaxVAT;
            }
            set
            {
                OnTaxVATChanging(value);
                ReportPropertyChanging("TaxVAT");
                _TaxVAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TaxVAT");
                OnTaxVATChanged();
            }
        }
        private Nullable<float> _TaxVAT;
        partial void OnTaxVATChanging(Nullable<float> value);
        partial void OnTaxVATChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<float> TaxWithHolding
        {
            get
            {
                return _TaxWithHolding;
            }
            set
            {
                OnTaxWithHoldingChanging(value);
                ReportPropertyChanging("TaxWithHolding");
                _TaxWithHolding = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TaxWithHolding");
                OnTaxWithHoldingChanged();
            }
        }
        private Nullable<float> _TaxWithHolding;
        partial void OnTaxWithHoldingChanging(Nullable<float> value);
        partial void OnTaxWithHoldingChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<float> BaseRate
        {
            get
            {
                return _BaseRate;
            }
            set
            {
                OnBaseRateChanging(value);
                ReportPropertyChanging("BaseRate");
                _BaseRate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BaseRate");
                OnBaseRateChanged();
            }
        }
        private Nullable<float> _BaseRate;
        partial void OnBaseRateChanging(Nullable<float> value);
        partial void OnBaseRateChanged();
    
        /// <summary>
        /// Same type and nullability as BadDebitAmount on ViwRptCpDownloadFull, so values copy
        /// between the two classes without conversion.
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
    
        /// <summary>
        /// CurrencyRate is float, while ChannelRate and CPRate are decimal. Mixing them in
        /// arithmetic needs an explicit cast, because C# has no implicit conversion between float
        /// and decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<float> CurrencyRate
        {
            get
            {
                return _CurrencyRate;
            }
            set
            {
                OnCurrencyRateChanging(value);
                ReportPropertyChanging("CurrencyRate");
                _CurrencyRate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CurrencyRate");
                OnCurrencyRateChanged();
            }
        }
        private Nullable<float> _CurrencyRate;
        partial void OnCurrencyRateChanging(Nullable<float> value);
        partial void OnCurrencyRateChanged();
    
        /// <summary>
        /// Same Nullable&lt;int&gt; type as CustomerID on ViwRptCpDownloadFull, so it copies across
        /// unchanged, including null.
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
    
        /// <summary>
        /// A nullable float outside the key; lifted arithmetic with a null operand yields null, so
        /// a null OffsetRate times 2f is null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<float> OffsetRate
        {
            get
            {
                return _OffsetRate;
            }
            set
            {
                OnOffsetRateChanging(value);
                ReportPropertyChanging("OffsetRate");
                _OffsetRate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OffsetRate");
                OnOffsetRateChanged();
            }
        }
        private Nullable<float> _OffsetRate;
        partial void OnOffsetRateChanging(Nullable<float> value);
        partial void OnOffsetRateChanged();
    
        /// <summary>
        /// A nullable decimal with no guard: 0m and null are stored as distinct values and both
        /// assignments are reported, so a zero fee and a missing one stay different.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> FixFee
        {
            get
            {
                return _FixFee;
            }
            set
            {
                OnFixFeeChanging(value);
                ReportPropertyChanging("FixFee");
                _FixFee = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FixFee");
                OnFixFeeChanged();
            }
        }
        private Nullable<decimal> _FixFee;
        partial void OnFixFeeChanging(Nullable<decimal> value);
        partial void OnFixFeeChanged();

        #endregion

    
    }
    
}
