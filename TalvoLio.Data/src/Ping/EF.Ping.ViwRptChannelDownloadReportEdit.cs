/*
 * Represents one row of the PingModel entity type ViwRptChannelDownloadReportEdit as an Entity
 * Framework EntityObject, so an object context can materialize, track and serialize it. Each
 * property wraps a private backing field, and every setter wraps the write in
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker sees both the old and the
 * new value. Twenty-three non-nullable properties together form the composite entity key, and the
 * static factory fills all of them. The five remaining properties are nullable and may be left
 * unset. Key setters skip the notification pair when the new value equals the current one, while
 * the nullable setters always raise it.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwRptChannelDownloadReportEdit")]
    public partial class ViwRptChannelDownloadReportEdit : EntityObject
    {
        /// <summary>
        /// Builds a detached instance and assigns every key property in parameter order, leaving
        /// the five nullable members null. Each key setter compares the new value with the field's
        /// default before writing. Passing 0m, 0 or 0f therefore writes nothing and raises no
        /// notification, yet the property still reads zero. The returned object gets an EntityKey
        /// only once it is added to or attached to a context.
        /// </summary>
        public static ViwRptChannelDownloadReportEdit CreateViwRptChannelDownloadReportEdit(global::System.Decimal netPrice, global::System.Single channelRate, global::System.Single taxVAT, global::System.Single channelTaxWithHolding, global::System.Single saleTaxWithHolding, global::System.Single currencyRate, global::System.Int32 rowNum, global::System.Decimal netAmount, global::System.Decimal localNet, global::System.Decimal channelNet, global::System.Decimal c_8eInvAmt, global::System.Decimal c_8eLocalNet, global::System.Decimal cpShareUSD, global::System.Decimal cpShareHKD, global::System.Decimal tax, global::System.Decimal cPNetUSD, global::System.Decimal c_8eInvAmtXx, global::System.Decimal c_8eLocalNetXx, global::System.Decimal cpShareUSDXx, global::System.Decimal cpShareHKDXx, global::System.Decimal cPNetUSDXx, global::System.Decimal c_8eNetHKDXx, global::System.Decimal c_8eNetHKD)
        {
            // The instance is created with new rather than by a context, so it starts Detached and
            // the key setters below can assign key members without the tracker rejecting them.
            ViwRptChannelDownloadReportEdit viwRptChannelDownloadReportEdit = new ViwRptChannelDownloadReportEdit();
            viwRptChannelDownloadReportEdit.NetPrice = netPrice;
            viwRptChannelDownloadReportEdit.ChannelRate = channelRate;
            viwRptChannelDownloadReportEdit.TaxVAT = taxVAT;
            viwRptChannelDownloadReportEdit.ChannelTaxWithHolding = channelTaxWithHolding;
            viwRptChannelDownloadReportEdit.SaleTaxWithHolding = saleTaxWithHolding;
            viwRptChannelDownloadReportEdit.CurrencyRate = currencyRate;
            viwRptChannelDownloadReportEdit.RowNum = rowNum;
            viwRptChannelDownloadReportEdit.NetAmount = netAmount;
            viwRptChannelDownloadReportEdit.LocalNet = localNet;
            viwRptChannelDownloadReportEdit.ChannelNet = channelNet;
            viwRptChannelDownloadReportEdit.C_8eInvAmt = c_8eInvAmt;
            viwRptChannelDownloadReportEdit.C_8eLocalNet = c_8eLocalNet;
            viwRptChannelDownloadReportEdit.CpShareUSD = cpShareUSD;
            viwRptChannelDownloadReportEdit.CpShareHKD = cpShareHKD;
            viwRptChannelDownloadReportEdit.Tax = tax;
            viwRptChannelDownloadReportEdit.CPNetUSD = cPNetUSD;
            viwRptChannelDownloadReportEdit.C_8eInvAmtXx = c_8eInvAmtXx;
            viwRptChannelDownloadReportEdit.C_8eLocalNetXx = c_8eLocalNetXx;
            viwRptChannelDownloadReportEdit.CpShareUSDXx = cpShareUSDXx;
            viwRptChannelDownloadReportEdit.CpShareHKDXx = cpShareHKDXx;
            viwRptChannelDownloadReportEdit.CPNetUSDXx = cPNetUSDXx;
            viwRptChannelDownloadReportEdit.C_8eNetHKDXx = c_8eNetHKDXx;
            viwRptChannelDownloadReportEdit.C_8eNetHKD = c_8eNetHKD;
            return viwRptChannelDownloadReportEdit;
        }
        
        /// <summary>
        /// Backing field for a nullable column outside the key; null means the row held no value.
        /// </summary>
        private string _ContentDspt;
        /// <summary>
        /// EntityKeyProperty=false keeps this member out of identity resolution. IsNullable=true
        /// lets the mapping layer write null into it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ContentDspt
        {
            get
            {
                return _ContentDspt;
            }
            set
            {
                // The tracker expects Changing before the field is written and Changed after it.
                // This setter has no equality guard, so the pair is raised even when the same
                // value is assigned again.
                this.ReportPropertyChanging("ContentDspt");
                // Passing true lets SetValidValue accept null. With false it would throw a
                // ConstraintException on null.
                _ContentDspt = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContentDspt");
            }
        }
        
        /// <summary>
        /// Nullable count column outside the key; it is not set by the factory, so it stays null
        /// until a row or caller supplies it.
        /// </summary>
        private Nullable<global::System.Int32> _Downloads;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Downloads
        {
            get
            {
                return _Downloads;
            }
            set
            {
                this.ReportPropertyChanging("Downloads");
                // SetValidValue on a Nullable<int> returns the value unchanged, null included, and
                // applies no range check, so negative values are stored as given.
                _Downloads = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Downloads");
            }
        }
        
        /// <summary>
        /// First of the twenty-three key members.
        /// </summary>
        private global::System.Decimal _NetPrice;
        /// <summary>
        /// EntityKeyProperty=true puts this member in the composite key. Two materialized rows that
        /// match in all twenty-three key values resolve to the same tracked instance, so the
        /// nullable columns of the second row would not appear separately.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NetPrice
        {
            get
            {
                return _NetPrice;
            }
            set
            {
                // The guard matters for key members: once the entity is attached with a key,
                // ReportPropertyChanging on a key member throws InvalidOperationException, and the
                // guard stops an identical assignment from reaching that call. Decimal equality
                // ignores scale, so setting 1.00m over a stored 1.0m is skipped and the field
                // keeps 1.0m.
                if (_NetPrice != value)
                {
                    this.ReportPropertyChanging("NetPrice");
                    _NetPrice = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("NetPrice");
                }
            }
        }
        
        /// <summary>
        /// Key member held as float (System.Single), unlike the decimal amounts, so it carries only
        /// about seven significant digits.
        /// </summary>
        private global::System.Single _ChannelRate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Single ChannelRate
        {
            get
            {
                return _ChannelRate;
            }
            set
            {
                // Float comparison: NaN != NaN is true, so assigning float.NaN always passes this
                // guard and raises notifications even when the field already holds NaN. 0f and -0f
                // compare equal, so one never replaces the other.
                if (_ChannelRate != value)
                {
                    this.ReportPropertyChanging("ChannelRate");
                    _ChannelRate = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ChannelRate");
                }
            }
        }
        
        /// <summary>
        /// Float key member with the same guard behaviour as ChannelRate.
        /// </summary>
        private global::System.Single _TaxVAT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Single TaxVAT
        {
            get
            {
                return _TaxVAT;
            }
            set
            {
                if (_TaxVAT != value)
                {
                    this.ReportPropertyChanging("TaxVAT");
                    _TaxVAT = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("TaxVAT");
                }
            }
        }
        
        /// <summary>
        /// Nullable double outside the key, unlike the float key rates. Copying between the two
        /// types can shift a value: 0.1f widened to double reads 0.100000001490116 rather than 0.1.
        /// </summary>
        private Nullable<global::System.Double> _CPRate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> CPRate
        {
            get
            {
                return _CPRate;
            }
            set
            {
                // No equality guard here, so every assignment, including null over null, raises
                // the notification pair.
                this.ReportPropertyChanging("CPRate");
                _CPRate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CPRate");
            }
        }
        
        /// <summary>
        /// Nullable double outside the key; the factory leaves it null.
        /// </summary>
        private Nullable<global::System.Double> _ProviderTaxWithHolding;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> ProviderTaxWithHolding
        {
            get
            {
                return _ProviderTaxWithHolding;
            }
            set
            {
                // Like the other nullable setters, this raises notifications without comparing
                // values first, which is safe only because this member is not part of the key.
                this.ReportPropertyChanging("ProviderTaxWithHolding");
                _ProviderTaxWithHolding = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProviderTaxWithHolding");
            }
        }
        
        /// <summary>
        /// Float key member, distinct from the nullable double ProviderTaxWithHolding above; the
        /// two are stored and tracked independently.
        /// </summary>
        private global::System.Single _ChannelTaxWithHolding;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Single ChannelTaxWithHolding
        {
            get
            {
                return _ChannelTaxWithHolding;
            }
            set
            {
                // Same guard as the other key setters: an identical value, for example 0f on a
                // fresh instance, leaves the tracker untouched.
                if (_ChannelTaxWithHolding != value)
                {
                    this.ReportPropertyChanging("ChannelTaxWithHolding");
                    _ChannelTaxWithHolding = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ChannelTaxWithHolding");
                }
            }
        }
        
        /// <summary>
        /// Float key member filled by the factory.
        /// </summary>
        private global::System.Single _SaleTaxWithHolding;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Single SaleTaxWithHolding
        {
            get
            {
                return _SaleTaxWithHolding;
            }
            set
            {
                if (_SaleTaxWithHolding != value)
                {
                    this.ReportPropertyChanging("SaleTaxWithHolding");
                    _SaleTaxWithHolding = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("SaleTaxWithHolding");
                }
            }
        }
        
        /// <summary>
        /// Float key member. A decimal amount cannot be multiplied by it without an explicit
        /// conversion, and converting loses digits beyond float precision.
        /// </summary>
        private global::System.Single _CurrencyRate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Single CurrencyRate
        {
            get
            {
                return _CurrencyRate;
            }
            set
            {
                // Equal float values skip notification. A rate computed elsewhere that differs
                // only in the last bit still counts as a change.
                if (_CurrencyRate != value)
                {
                    this.ReportPropertyChanging("CurrencyRate");
                    _CurrencyRate = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CurrencyRate");
                }
            }
        }
        
        /// <summary>
        /// Int key member. On a fresh instance the field is 0, so assigning 0 is skipped and raises
        /// nothing.
        /// </summary>
        private global::System.Int32 _RowNum;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RowNum
        {
            get
            {
                return _RowNum;
            }
            set
            {
                // Integer comparison is exact, so unlike the float keys there is no NaN case to
                // consider.
                if (_RowNum != value)
                {
                    this.ReportPropertyChanging("RowNum");
                    _RowNum = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RowNum");
                }
            }
        }
        
        /// <summary>
        /// Decimal key member. Like every decimal key here, the guard compares numerically and
        /// ignores trailing zeros.
        /// </summary>
        private global::System.Decimal _NetAmount;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NetAmount
        {
            get
            {
                return _NetAmount;
            }
            set
            {
                if (_NetAmount != value)
                {
                    this.ReportPropertyChanging("NetAmount");
                    _NetAmount = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("NetAmount");
                }
            }
        }
        
        /// <summary>
        /// Decimal key member filled by the factory.
        /// </summary>
        private global::System.Decimal _LocalNet;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LocalNet
        {
            get
            {
                return _LocalNet;
            }
            set
            {
                if (_LocalNet != value)
                {
                    this.ReportPropertyChanging("LocalNet");
                    _LocalNet = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LocalNet");
                }
            }
        }
        
        /// <summary>
        /// Decimal key member filled by the factory.
        /// </summary>
        private global::System.Decimal _ChannelNet;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ChannelNet
        {
            get
            {
                return _ChannelNet;
            }
            set
            {
                if (_ChannelNet != value)
                {
                    this.ReportPropertyChanging("ChannelNet");
                    _ChannelNet = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ChannelNet");
                }
            }
        }
        
        /// <summary>
        /// Decimal key member. The Xx-suffixed member further down is a separate column with its
        /// own field and notifications, and neither setter touches the other.
        /// </summary>
        private global::System.Decimal _C_8eInvAmt;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal C_8eInvAmt
        {
            get
            {
                return _C_8eInvAmt;
            }
            set
            {
                if (_C_8eInvAmt != value)
                {
                    this.ReportPropertyChanging("C_8eInvAmt");
                    _C_8eInvAmt = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("C_8eInvAmt");
                }
            }
        }
        
        /// <summary>
        /// Decimal key member, independent of C_8eLocalNetXx below.
        /// </summary>
        private global::System.Decimal _C_8eLocalNet;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal C_8eLocalNet
        {
            get
            {
                return _C_8eLocalNet;
            }
            set
            {
                if (_C_8eLocalNet != value)
                {
                    this.ReportPropertyChanging("C_8eLocalNet");
                    _C_8eLocalNet = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("C_8eLocalNet");
                }
            }
        }
        
        /// <summary>
        /// Decimal key member, independent of CpShareUSDXx below.
        /// </summary>
        private global::System.Decimal _CpShareUSD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CpShareUSD
        {
            get
            {
                return _CpShareUSD;
            }
            set
            {
                if (_CpShareUSD != value)
                {
                    this.ReportPropertyChanging("CpShareUSD");
                    _CpShareUSD = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CpShareUSD");
                }
            }
        }
        
        /// <summary>
        /// Decimal key member, independent of CpShareHKDXx below.
        /// </summary>
        private global::System.Decimal _CpShareHKD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CpShareHKD
        {
            get
            {
                return _CpShareHKD;
            }
            set
            {
                if (_CpShareHKD != value)
                {
                    this.ReportPropertyChanging("CpShareHKD");
                    _CpShareHKD = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CpShareHKD");
                }
            }
        }
        
        /// <summary>
        /// Decimal key member, separate from the float TaxVAT rate; nothing in this class derives
        /// one from the other.
        /// </summary>
        private global::System.Decimal _Tax;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Tax
        {
            get
            {
                return _Tax;
            }
            set
            {
                if (_Tax != value)
                {
                    this.ReportPropertyChanging("Tax");
                    _Tax = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Tax");
                }
            }
        }
        
        /// <summary>
        /// Decimal key member, independent of CPNetUSDXx below.
        /// </summary>
        private global::System.Decimal _CPNetUSD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CPNetUSD
        {
            get
            {
                return _CPNetUSD;
            }
            set
            {
                if (_CPNetUSD != value)
                {
                    this.ReportPropertyChanging("CPNetUSD");
                    _CPNetUSD = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CPNetUSD");
                }
            }
        }
        
        /// <summary>
        /// Key member paired with C_8eInvAmt by name only; the class keeps no relation between
        /// their values.
        /// </summary>
        private global::System.Decimal _C_8eInvAmtXx;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal C_8eInvAmtXx
        {
            get
            {
                return _C_8eInvAmtXx;
            }
            set
            {
                if (_C_8eInvAmtXx != value)
                {
                    this.ReportPropertyChanging("C_8eInvAmtXx");
                    _C_8eInvAmtXx = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("C_8eInvAmtXx");
                }
            }
        }
        
        /// <summary>
        /// Decimal key member set only through its own setter or the factory.
        /// </summary>
        private global::System.Decimal _C_8eLocalNetXx;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal C_8eLocalNetXx
        {
            get
            {
                return _C_8eLocalNetXx;
            }
            set
            {
                if (_C_8eLocalNetXx != value)
                {
                    this.ReportPropertyChanging("C_8eLocalNetXx");
                    _C_8eLocalNetXx = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("C_8eLocalNetXx");
                }
            }
        }
        
        /// <summary>
        /// Decimal key member set only through its own setter or the factory.
        /// </summary>
        private global::System.Decimal _CpShareUSDXx;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CpShareUSDXx
        {
            get
            {
                return _CpShareUSDXx;
            }
            set
            {
                if (_CpShareUSDXx != value)
                {
                    this.ReportPropertyChanging("CpShareUSDXx");
                    _CpShareUSDXx = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CpShareUSDXx");
                }
            }
        }
        
        /// <summary>
        /// Decimal key member set only through its own setter or the factory.
        /// </summary>
        private global::System.Decimal _CpShareHKDXx;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CpShareHKDXx
        {
            get
            {
                return _CpShareHKDXx;
            }
            set
            {
                if (_CpShareHKDXx != value)
                {
                    this.ReportPropertyChanging("CpShareHKDXx");
                    _CpShareHKDXx = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CpShareHKDXx");
                }
            }
        }
        
        /// <summary>
        /// Decimal key member set only through its own setter or the factory.
        /// </summary>
        private global::System.Decimal _CPNetUSDXx;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CPNetUSDXx
        {
            get
            {
                return _CPNetUSDXx;
            }
            set
            {
                if (_CPNetUSDXx != value)
                {
                    this.ReportPropertyChanging("CPNetUSDXx");
                    _CPNetUSDXx = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CPNetUSDXx");
                }
            }
        }
        
        /// <summary>
        /// Decimal key member; it comes before C_8eNetHKD in the factory's parameter list.
        /// </summary>
        private global::System.Decimal _C_8eNetHKDXx;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal C_8eNetHKDXx
        {
            get
            {
                return _C_8eNetHKDXx;
            }
            set
            {
                if (_C_8eNetHKDXx != value)
                {
                    this.ReportPropertyChanging("C_8eNetHKDXx");
                    _C_8eNetHKDXx = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("C_8eNetHKDXx");
                }
            }
        }
        
        /// <summary>
        /// Last key member; the factory assigns it just before returning the instance.
        /// </summary>
        private global::System.Decimal _C_8eNetHKD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal C_8eNetHKD
        {
            get
            {
                return _C_8eNetHKD;
            }
            set
            {
                // As with every key setter, a changed value on an attached entity reaches
                // ReportPropertyChanging, which is where a key modification is rejected.
                if (_C_8eNetHKD != value)
                {
                    this.ReportPropertyChanging("C_8eNetHKD");
                    _C_8eNetHKD = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("C_8eNetHKD");
                }
            }
        }
        
        /// <summary>
        /// Nullable string outside the key; a null or changed value never affects which tracked
        /// instance a row resolves to.
        /// </summary>
        private string _CPName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CPName
        {
            get
            {
                return _CPName;
            }
            set
            {
                this.ReportPropertyChanging("CPName");
                // Passing true accepts null, so clearing this member is allowed.
                _CPName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CPName");
            }
        }
    }
}
