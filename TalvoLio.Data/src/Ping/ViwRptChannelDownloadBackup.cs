/*
 * Holds one row of the PingModel entity type ViwRptChannelDownloadBackup as an Entity Framework
 * EntityObject whose values are read, tracked and serialized through public properties. Its 26
 * non-nullable properties together form a composite entity key, and the static factory is the one
 * place that fills all of them at once; the five nullable properties are ordinary data outside the
 * key. Every setter brackets its field write with ReportPropertyChanging and ReportPropertyChanged
 * so the base class can record the change. Key setters also skip the whole sequence when the new
 * value equals the stored one, while nullable setters always report.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace TalvoLio.Data.Ping
{
    /// <summary>
    /// The EDM attribute binds this class to the PingModel entity named
    /// ViwRptChannelDownloadBackup, so the mapping depends on that name staying in step with the
    /// model. DataContract with IsReference=true makes DataContractSerializer keep object identity,
    /// writing a repeated instance once and referring to it later instead of copying it.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwRptChannelDownloadBackup")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ViwRptChannelDownloadBackup : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with every key property set: its 26 parameters match the 26
        /// properties marked EntityKeyProperty=true, one for one and in declaration order.
        /// CustomerID, CPRate, ContentDspt, ProviderTaxWithHolding and CPName are not parameters,
        /// so they stay null until a caller sets them. Any new key property needs a new parameter
        /// here too, or instances built this way will carry its default value in the key.
        /// </summary>
        public static ViwRptChannelDownloadBackup CreateViwRptChannelDownloadBackup(int contentID, global::System.DateTime createDate, int quantity, decimal netPrice, global::System.Single channelRate, global::System.Single taxVAT, global::System.Single channelTaxWithHolding, global::System.Single saleTaxWithHolding, global::System.Single currencyRate, int rowNum, decimal netAmount, decimal localNet, decimal channelNet, decimal c_8eInvAmt, decimal c_8eLocalNet, decimal c_8eNetHKD, decimal cpShareHKD, decimal cpShareUSD, decimal tax, decimal cPNetUSD, decimal c_8eInvAmtXx, decimal c_8eLocalNetXx, decimal c_8eNetHKDXx, decimal cpShareUSDXx, decimal cpShareHKDXx, decimal cPNetUSDXx)
        {
            // The new object is not attached to any context yet, so the setter calls below only
            // fill fields and raise notifications; nothing is tracked by a context at this point.
            ViwRptChannelDownloadBackup viwRptChannelDownloadBackup = new ViwRptChannelDownloadBackup();
            // Values go through the public setters, not the fields, so the equality guards apply:
            // a zero contentID matches the field's default and raises no notification, while any
            // other value does.
            viwRptChannelDownloadBackup.ContentID = contentID;
            viwRptChannelDownloadBackup.CreateDate = createDate;
            viwRptChannelDownloadBackup.Quantity = quantity;
            viwRptChannelDownloadBackup.NetPrice = netPrice;
            viwRptChannelDownloadBackup.ChannelRate = channelRate;
            viwRptChannelDownloadBackup.TaxVAT = taxVAT;
            viwRptChannelDownloadBackup.ChannelTaxWithHolding = channelTaxWithHolding;
            viwRptChannelDownloadBackup.SaleTaxWithHolding = saleTaxWithHolding;
            viwRptChannelDownloadBackup.CurrencyRate = currencyRate;
            viwRptChannelDownloadBackup.RowNum = rowNum;
            viwRptChannelDownloadBackup.NetAmount = netAmount;
            viwRptChannelDownloadBackup.LocalNet = localNet;
            viwRptChannelDownloadBackup.ChannelNet = channelNet;
            viwRptChannelDownloadBackup.C_8eInvAmt = c_8eInvAmt;
            viwRptChannelDownloadBackup.C_8eLocalNet = c_8eLocalNet;
            viwRptChannelDownloadBackup.C_8eNetHKD = c_8eNetHKD;
            viwRptChannelDownloadBackup.CpShareHKD = cpShareHKD;
            viwRptChannelDownloadBackup.CpShareUSD = cpShareUSD;
            viwRptChannelDownloadBackup.Tax = tax;
            viwRptChannelDownloadBackup.CPNetUSD = cPNetUSD;
            viwRptChannelDownloadBackup.C_8eInvAmtXx = c_8eInvAmtXx;
            viwRptChannelDownloadBackup.C_8eLocalNetXx = c_8eLocalNetXx;
            viwRptChannelDownloadBackup.C_8eNetHKDXx = c_8eNetHKDXx;
            viwRptChannelDownloadBackup.CpShareUSDXx = cpShareUSDXx;
            viwRptChannelDownloadBackup.CpShareHKDXx = cpShareHKDXx;
            viwRptChannelDownloadBackup.CPNetUSDXx = cPNetUSDXx;
            // The caller gets the same instance that was filled; attaching or adding it to a
            // context is left to the caller.
            return viwRptChannelDownloadBackup;
        }
        /// <summary>
        /// Backing field for a nullable, non-key value; it starts as null and the factory never
        /// sets it.
        /// </summary>
        private Nullable<int> _CustomerID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                // Nullable setters have no equality guard, so writing the same value, even null
                // over null, still raises both notifications and can mark the property as modified
                // in a tracked entity.
                ReportPropertyChanging("CustomerID");
                _CustomerID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CustomerID");
            }
        }
        /// <summary>
        /// First part of the composite key; a change to it changes the identity under which a
        /// tracked entity is found.
        /// </summary>
        private int _ContentID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                // The guard keeps an unchanged assignment from raising change notifications on a
                // key property, so reassigning a key value that has not moved does not disturb a
                // tracked entity.
                if (_ContentID != value)
                {
                    // Changing must be reported before the field is written and Changed after it,
                    // so the base class can see both the old and the new value.
                    ReportPropertyChanging("ContentID");
                    _ContentID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                }
            }
        }
        /// <summary>
        /// Part of the key, so two rows that differ only in this timestamp are still distinct
        /// entities.
        /// </summary>
        private global::System.DateTime _CreateDate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                // DateTime equality compares ticks only, ignoring Kind, so setting a value that
                // differs from the stored one only in being Utc rather than Local is treated as no
                // change and keeps the old Kind.
                if (_CreateDate != value)
                {
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                }
            }
        }
        /// <summary>
        /// Key part stored as a 32-bit integer, the same type as int in the factory signature.
        /// </summary>
        private global::System.Int32 _Quantity;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                if (_Quantity != value)
                {
                    ReportPropertyChanging("Quantity");
                    _Quantity = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Quantity");
                }
            }
        }
        /// <summary>
        /// Decimal key part; because decimal equality compares numeric value, 1.0m and 1.00m are
        /// equal here, so assigning either over the other is skipped and the stored scale is kept.
        /// </summary>
        private decimal _NetPrice;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NetPrice
        {
            get
            {
                return _NetPrice;
            }
            set
            {
                if (_NetPrice != value)
                {
                    ReportPropertyChanging("NetPrice");
                    _NetPrice = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NetPrice");
                }
            }
        }
        /// <summary>
        /// Single-precision key part: float cannot store every decimal fraction exactly, so a rate
        /// assigned as 0.1 is held as the nearest float, and the key compares that stored value.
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
                // For float, NaN != NaN is true, so if the field holds NaN, assigning NaN again
                // passes this guard and reports a change every time, unlike any other repeated
                // value.
                if (_ChannelRate != value)
                {
                    ReportPropertyChanging("ChannelRate");
                    _ChannelRate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChannelRate");
                }
            }
        }
        /// <summary>
        /// Another single-precision key part; the NaN behaviour of the guard holds for it as for
        /// ChannelRate.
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
                    ReportPropertyChanging("TaxVAT");
                    _TaxVAT = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TaxVAT");
                }
            }
        }
        /// <summary>
        /// Nullable double outside the key, so it can be null and can change without touching the
        /// entity's identity.
        /// </summary>
        private Nullable<double> _CPRate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> CPRate
        {
            get
            {
                return _CPRate;
            }
            set
            {
                // With no guard, setting CPRate to the value it already holds still reports a
                // change.
                ReportPropertyChanging("CPRate");
                _CPRate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CPRate");
            }
        }
        /// <summary>
        /// Nullable string outside the key; the factory never sets it, so it starts as null.
        /// </summary>
        private string _ContentDspt;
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
                ReportPropertyChanging("ContentDspt");
                // The second argument to SetValidValue says the property may be null, so a null
                // string is stored rather than rejected.
                _ContentDspt = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContentDspt");
            }
        }
        /// <summary>
        /// Nullable double outside the key, separate from the Single key parts
        /// ChannelTaxWithHolding and SaleTaxWithHolding below.
        /// </summary>
        private Nullable<double> _ProviderTaxWithHolding;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> ProviderTaxWithHolding
        {
            get
            {
                return _ProviderTaxWithHolding;
            }
            set
            {
                ReportPropertyChanging("ProviderTaxWithHolding");
                _ProviderTaxWithHolding = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProviderTaxWithHolding");
            }
        }
        /// <summary>
        /// Nullable string outside the key, left null by the factory.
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
                ReportPropertyChanging("CPName");
                // Null is accepted here for the same reason as in ContentDspt: the SetValidValue
                // call passes true for nullability.
                _CPName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPName");
            }
        }
        /// <summary>
        /// Single-precision key part; as with other float keys, a value compares equal only if it
        /// matches the stored float bit for bit in value.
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
                if (_ChannelTaxWithHolding != value)
                {
                    ReportPropertyChanging("ChannelTaxWithHolding");
                    _ChannelTaxWithHolding = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChannelTaxWithHolding");
                }
            }
        }
        /// <summary>
        /// Single-precision key part set by the factory from saleTaxWithHolding.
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
                    ReportPropertyChanging("SaleTaxWithHolding");
                    _SaleTaxWithHolding = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SaleTaxWithHolding");
                }
            }
        }
        /// <summary>
        /// Single-precision key part; a conversion rate kept as float carries only about seven
        /// significant digits, and the key compares that rounded value.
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
                if (_CurrencyRate != value)
                {
                    ReportPropertyChanging("CurrencyRate");
                    _CurrencyRate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CurrencyRate");
                }
            }
        }
        /// <summary>
        /// Integer key part; making it part of the key lets rows that match in every other key
        /// column still be told apart when they differ here.
        /// </summary>
        private int _RowNum;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int RowNum
        {
            get
            {
                return _RowNum;
            }
            set
            {
                if (_RowNum != value)
                {
                    ReportPropertyChanging("RowNum");
                    _RowNum = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RowNum");
                }
            }
        }
        /// <summary>
        /// Decimal key part; as with NetPrice, values differing only in trailing zeros count as
        /// equal in the setter guard.
        /// </summary>
        private decimal _NetAmount;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NetAmount
        {
            get
            {
                return _NetAmount;
            }
            set
            {
                if (_NetAmount != value)
                {
                    ReportPropertyChanging("NetAmount");
                    _NetAmount = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NetAmount");
                }
            }
        }
        /// <summary>
        /// Decimal key part with the same guard and notification order as the other key setters.
        /// </summary>
        private decimal _LocalNet;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("LocalNet");
                    _LocalNet = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LocalNet");
                }
            }
        }
        /// <summary>
        /// Decimal key part, filled by the factory from channelNet.
        /// </summary>
        private decimal _ChannelNet;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("ChannelNet");
                    _ChannelNet = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChannelNet");
                }
            }
        }
        /// <summary>
        /// Decimal key part; the property name is used as given in the model, and the same string
        /// must appear in the ReportPropertyChanging and ReportPropertyChanged calls.
        /// </summary>
        private decimal _C_8eInvAmt;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    // The string passed here must match the property name exactly, because the
                    // base class finds the property by that name when recording the change.
                    ReportPropertyChanging("C_8eInvAmt");
                    _C_8eInvAmt = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eInvAmt");
                }
            }
        }
        private decimal _C_8eLocalNet;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal C_8eLocalNet
        {
            get
            {
                return _C_8eLocalNet;
            }
            set
            {
                if (_C_8eLocalNet != value)
                {
                    ReportPropertyChanging("C_8eLocalNet");
                    _C_8eLocalNet = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eLocalNet");
                }
            }
        }
        /// <summary>
        /// Decimal key part; nothing in this class converts it or relates it to any other amount,
        /// so every value arrives as stored.
        /// </summary>
        private decimal _C_8eNetHKD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("C_8eNetHKD");
                    _C_8eNetHKD = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eNetHKD");
                }
            }
        }
        /// <summary>
        /// Decimal key part; the class stores it as given and keeps no link between it and
        /// CpShareUSD.
        /// </summary>
        private decimal _CpShareHKD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CpShareHKD
        {
            get
            {
                return _CpShareHKD;
            }
            set
            {
                if (_CpShareHKD != value)
                {
                    ReportPropertyChanging("CpShareHKD");
                    _CpShareHKD = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CpShareHKD");
                }
            }
        }
        private decimal _CpShareUSD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CpShareUSD
        {
            get
            {
                return _CpShareUSD;
            }
            set
            {
                if (_CpShareUSD != value)
                {
                    ReportPropertyChanging("CpShareUSD");
                    _CpShareUSD = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CpShareUSD");
                }
            }
        }
        /// <summary>
        /// Decimal key part named Tax, distinct from the float TaxVAT; nothing here computes one
        /// from the other.
        /// </summary>
        private decimal _Tax;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Tax
        {
            get
            {
                return _Tax;
            }
            set
            {
                if (_Tax != value)
                {
                    ReportPropertyChanging("Tax");
                    _Tax = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Tax");
                }
            }
        }
        /// <summary>
        /// Decimal key part; the factory parameter is cPNetUSD, and mapping it to CPNetUSD relies
        /// on the assignment in the factory, not on matching names.
        /// </summary>
        private decimal _CPNetUSD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("CPNetUSD");
                    _CPNetUSD = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CPNetUSD");
                }
            }
        }
        /// <summary>
        /// The Xx-suffixed decimals are separate key parts from the same-named amounts without the
        /// suffix; the class never copies or computes one from the other, so each must be supplied
        /// on its own.
        /// </summary>
        private decimal _C_8eInvAmtXx;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal C_8eInvAmtXx
        {
            get
            {
                return _C_8eInvAmtXx;
            }
            set
            {
                if (_C_8eInvAmtXx != value)
                {
                    ReportPropertyChanging("C_8eInvAmtXx");
                    _C_8eInvAmtXx = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eInvAmtXx");
                }
            }
        }
        /// <summary>
        /// Decimal key part paired by name with C_8eLocalNet but stored in its own field.
        /// </summary>
        private decimal _C_8eLocalNetXx;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal C_8eLocalNetXx
        {
            get
            {
                return _C_8eLocalNetXx;
            }
            set
            {
                if (_C_8eLocalNetXx != value)
                {
                    ReportPropertyChanging("C_8eLocalNetXx");
                    _C_8eLocalNetXx = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eLocalNetXx");
                }
            }
        }
        /// <summary>
        /// Decimal key part; like every key setter it reports nothing when the new value equals the
        /// stored one.
        /// </summary>
        private decimal _C_8eNetHKDXx;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal C_8eNetHKDXx
        {
            get
            {
                return _C_8eNetHKDXx;
            }
            set
            {
                if (_C_8eNetHKDXx != value)
                {
                    ReportPropertyChanging("C_8eNetHKDXx");
                    _C_8eNetHKDXx = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eNetHKDXx");
                }
            }
        }
        /// <summary>
        /// Decimal key part; the factory passes cpShareUSDXx before cpShareHKDXx, the reverse of
        /// the CpShareHKD and CpShareUSD order, matching the declaration order below.
        /// </summary>
        private decimal _CpShareUSDXx;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CpShareUSDXx
        {
            get
            {
                return _CpShareUSDXx;
            }
            set
            {
                if (_CpShareUSDXx != value)
                {
                    ReportPropertyChanging("CpShareUSDXx");
                    _CpShareUSDXx = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CpShareUSDXx");
                }
            }
        }
        /// <summary>
        /// Decimal key part set by the factory from cpShareHKDXx.
        /// </summary>
        private decimal _CpShareHKDXx;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CpShareHKDXx
        {
            get
            {
                return _CpShareHKDXx;
            }
            set
            {
                if (_CpShareHKDXx != value)
                {
                    ReportPropertyChanging("CpShareHKDXx");
                    _CpShareHKDXx = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CpShareHKDXx");
                }
            }
        }
        /// <summary>
        /// Last of the 26 key parts and the last value the factory assigns before returning the
        /// instance.
        /// </summary>
        private decimal _CPNetUSDXx;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CPNetUSDXx
        {
            get
            {
                return _CPNetUSDXx;
            }
            set
            {
                if (_CPNetUSDXx != value)
                {
                    ReportPropertyChanging("CPNetUSDXx");
                    _CPNetUSDXx = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CPNetUSDXx");
                }
            }
        }
    }
}
