/*
 * Holds one row of the PingModel entity ViwRptCpDownloadStandardEditXXXXX as an Entity Framework
 * EntityObject, so an ObjectContext can materialize it, track it, and pass it through data
 * contract or binary serialization. RowNum and twelve decimal amounts and rates are all
 * non-nullable, and together they form the entity key; the factory method fills exactly these
 * thirteen. The twelve nullable columns start null and are set one at a time. Every setter runs
 * the same chain: a partial Changing hook, ReportPropertyChanging, storage through
 * StructuralObject.SetValidValue, ReportPropertyChanged, and a partial Changed hook. Key setters
 * run the chain only when the value differs from the stored one, while nullable setters run it on
 * every assignment.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.Ping
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwRptCpDownloadStandardEditXXXXX")]
    public partial class ViwRptCpDownloadStandardEditXXXXX : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ViwRptCpDownloadStandardEditXXXXX object.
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
        public static ViwRptCpDownloadStandardEditXXXXX CreateViwRptCpDownloadStandardEditXXXXX(global::System.Int32 rowNum, global::System.Decimal amount, global::System.Decimal tax, global::System.Decimal localNet, global::System.Decimal channelRate, global::System.Decimal channelNet, global::System.Decimal c_8eInvAmt, global::System.Decimal c_8eNet, global::System.Decimal c_8eNetHKD, global::System.Decimal cPRate, global::System.Decimal cPShareHKD, global::System.Decimal cPInvUSD, global::System.Decimal cPNetUSD)
        {
            // The parameterless constructor leaves every field at its default, 0 for the numbers
            // and null for the nullable columns. Each key assignment below therefore runs its full
            // setter chain only when the argument differs from that default.
            ViwRptCpDownloadStandardEditXXXXX viwRptCpDownloadStandardEditXXXXX = new ViwRptCpDownloadStandardEditXXXXX();
            // Passing rowNum 0 matches the default _RowNum of 0, so the inequality test in the
            // setter fails and no notification is raised; the result is still correct because the
            // field already holds 0.
            viwRptCpDownloadStandardEditXXXXX.RowNum = rowNum;
            viwRptCpDownloadStandardEditXXXXX.Amount = amount;
            viwRptCpDownloadStandardEditXXXXX.Tax = tax;
            viwRptCpDownloadStandardEditXXXXX.LocalNet = localNet;
            viwRptCpDownloadStandardEditXXXXX.ChannelRate = channelRate;
            viwRptCpDownloadStandardEditXXXXX.ChannelNet = channelNet;
            // Apart from rowNum, every argument is a decimal, so a call that swaps two of them
            // still compiles; the parameters map to the properties only by name, with c_8eInvAmt
            // feeding C_8eInvAmt and so on.
            viwRptCpDownloadStandardEditXXXXX.C_8eInvAmt = c_8eInvAmt;
            viwRptCpDownloadStandardEditXXXXX.C_8eNet = c_8eNet;
            viwRptCpDownloadStandardEditXXXXX.C_8eNetHKD = c_8eNetHKD;
            viwRptCpDownloadStandardEditXXXXX.CPRate = cPRate;
            viwRptCpDownloadStandardEditXXXXX.CPShareHKD = cPShareHKD;
            viwRptCpDownloadStandardEditXXXXX.CPInvUSD = cPInvUSD;
            viwRptCpDownloadStandardEditXXXXX.CPNetUSD = cPNetUSD;
            // Only the thirteen key values are set here. ContentID, Dspt, NetPrice and the other
            // nullable columns stay null until assigned, and this method does not attach the new
            // object to any context.
            return viwRptCpDownloadStandardEditXXXXX;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// RowNum is the only integer in the composite key. A tracking context identifies a row by
        /// all thirteen key values together, not by RowNum alone, so two rows that agree on every
        /// key column resolve to the same tracked object.
        /// </summary>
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
                // Skipping equal values means rewriting an unchanged key is never reported. This
                // matters because a tracking context refuses any change to a key property once the
                // entity is attached in a state other than Added, so assigning the same RowNum
                // again stays harmless.
                if (_RowNum != value)
                {
                    // The hook runs before any notification, while _RowNum still holds the old
                    // value, so an implementation in another part of this partial class can
                    // inspect or reject the incoming value; with no implementation, the language
                    // removes the call.
                    OnRowNumChanging(value);
                    // This call must come before the field is written so the change tracker can
                    // capture the original value; the string must equal the property's name, since
                    // that is how the tracker identifies the member.
                    ReportPropertyChanging("RowNum");
                    // For value types, SetValidValue returns its argument unchanged, so _RowNum
                    // simply receives value.
                    _RowNum = StructuralObject.SetValidValue(value);
                    // This call follows the write so that the tracker marks the property modified
                    // and PropertyChanged listeners read the new value; it pairs with the Changing
                    // call above, and the two must stay in this order.
                    ReportPropertyChanged("RowNum");
                    // The after-hook runs last, once the value is stored and reported, so an
                    // implementation sees the object in its final state.
                    OnRowNumChanged();
                }
            }
        }
        /// <summary>
        /// Binary serialization under [Serializable] copies this field directly and bypasses the
        /// setter and its notifications, while the data contract serializer goes through the
        /// DataMember property and so through the setter.
        /// </summary>
        private global::System.Int32 _RowNum;
        /// <summary>
        /// A declaration without a body lets another file of this partial class add RowNum
        /// validation without editing this one.
        /// </summary>
        partial void OnRowNumChanging(global::System.Int32 value);
        partial void OnRowNumChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                // Decimal inequality compares numeric value, not scale. If _Amount holds 1.0m,
                // assigning 1.00m counts as equal, so the setter does nothing and the stored value
                // keeps its single decimal place.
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
        private global::System.Decimal _Amount;
        partial void OnAmountChanging(global::System.Decimal value);
        partial void OnAmountChanged();

        /// <summary>
        /// Tax is one of the twelve decimal key columns; like RowNum, it is read-only in practice
        /// once its entity is tracked as Unchanged or Modified.
        /// </summary>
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
                    // On an attached, unchanged entity holding Tax 5m, assigning 6m reaches this
                    // hook and then ReportPropertyChanging, which rejects the key change, so _Tax
                    // keeps 5m; assigning 5m never gets this far.
                    OnTaxChanging(value);
                    ReportPropertyChanging("Tax");
                    _Tax = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Tax");
                    OnTaxChanged();
                }
            }
        }
        private global::System.Decimal _Tax;
        partial void OnTaxChanging(global::System.Decimal value);
        partial void OnTaxChanged();

        /// <summary>
        /// LocalNet is part of the key, so editing it on a detached object changes which row the
        /// object would match when it is later attached.
        /// </summary>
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
                    OnLocalNetChanging(value);
                    ReportPropertyChanging("LocalNet");
                    _LocalNet = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LocalNet");
                    OnLocalNetChanged();
                }
            }
        }
        private global::System.Decimal _LocalNet;
        partial void OnLocalNetChanging(global::System.Decimal value);
        partial void OnLocalNetChanged();

        /// <summary>
        /// ChannelRate is a decimal key column, unlike BaseRate, CurrencyRate and OffsetRate below,
        /// which are nullable Single values outside the key; combining the two kinds needs an
        /// explicit cast, because C# has no implicit conversion from float to decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ChannelRate
        {
            get
            {
                return _ChannelRate;
            }
            set
            {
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
        private global::System.Decimal _ChannelRate;
        partial void OnChannelRateChanging(global::System.Decimal value);
        partial void OnChannelRateChanged();

        /// <summary>
        /// ChannelNet follows the same guarded key pattern as the other decimals.
        /// </summary>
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
                    OnChannelNetChanging(value);
                    ReportPropertyChanging("ChannelNet");
                    _ChannelNet = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChannelNet");
                    OnChannelNetChanged();
                }
            }
        }
        private global::System.Decimal _ChannelNet;
        partial void OnChannelNetChanging(global::System.Decimal value);
        partial void OnChannelNetChanged();

        /// <summary>
        /// The C_8e names are used as they stand; the strings passed to ReportPropertyChanging and
        /// ReportPropertyChanged below must match them exactly, underscore and digit included.
        /// </summary>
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
                    OnC_8eInvAmtChanging(value);
                    // The tracker looks up the member by this exact string, so renaming the
                    // property without changing the string breaks change tracking for it.
                    ReportPropertyChanging("C_8eInvAmt");
                    _C_8eInvAmt = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eInvAmt");
                    OnC_8eInvAmtChanged();
                }
            }
        }
        private global::System.Decimal _C_8eInvAmt;
        partial void OnC_8eInvAmtChanging(global::System.Decimal value);
        partial void OnC_8eInvAmtChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal C_8eNet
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
        private global::System.Decimal _C_8eNet;
        partial void OnC_8eNetChanging(global::System.Decimal value);
        partial void OnC_8eNetChanged();

        /// <summary>
        /// C_8eNetHKD is a non-nullable decimal key column.
        /// </summary>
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
                if (_C_8eNetHKD != value)
                {
                    OnC_8eNetHKDChanging(value);
                    ReportPropertyChanging("C_8eNetHKD");
                    _C_8eNetHKD = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eNetHKD");
                    OnC_8eNetHKDChanged();
                }
            }
        }
        private global::System.Decimal _C_8eNetHKD;
        partial void OnC_8eNetHKDChanging(global::System.Decimal value);
        partial void OnC_8eNetHKDChanged();

        /// <summary>
        /// CPRate is another decimal key column, and it starts at 0m until the factory or a caller
        /// sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CPRate
        {
            get
            {
                return _CPRate;
            }
            set
            {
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
        private global::System.Decimal _CPRate;
        partial void OnCPRateChanging(global::System.Decimal value);
        partial void OnCPRateChanged();

        /// <summary>
        /// CPShareHKD is a key column, so it takes part in entity identity even though it holds an
        /// amount.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CPShareHKD
        {
            get
            {
                return _CPShareHKD;
            }
            set
            {
                if (_CPShareHKD != value)
                {
                    OnCPShareHKDChanging(value);
                    ReportPropertyChanging("CPShareHKD");
                    _CPShareHKD = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CPShareHKD");
                    OnCPShareHKDChanged();
                }
            }
        }
        private global::System.Decimal _CPShareHKD;
        partial void OnCPShareHKDChanging(global::System.Decimal value);
        partial void OnCPShareHKDChanged();

        /// <summary>
        /// CPInvUSD follows the same key pattern, with an equality guard before any notification.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CPInvUSD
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
        private global::System.Decimal _CPInvUSD;
        partial void OnCPInvUSDChanging(global::System.Decimal value);
        partial void OnCPInvUSDChanged();

        /// <summary>
        /// CPNetUSD is the last of the thirteen key columns; it is the final factory argument, and
        /// the factory sets it last.
        /// </summary>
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
                    OnCPNetUSDChanging(value);
                    ReportPropertyChanging("CPNetUSD");
                    _CPNetUSD = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CPNetUSD");
                    OnCPNetUSDChanged();
                }
            }
        }
        private global::System.Decimal _CPNetUSD;
        partial void OnCPNetUSDChanging(global::System.Decimal value);
        partial void OnCPNetUSDChanged();

        /// <summary>
        /// From here on, the columns are nullable and outside the key. Their setters have no
        /// equality check, so assigning the same value, even null over null, still raises both
        /// notifications and both hooks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                // Without a guard, this hook receives every assignment, including repeats, so an
                // implementation that counts or logs changes will see duplicates.
                OnContentIDChanging(value);
                ReportPropertyChanging("ContentID");
                // SetValidValue passes a Nullable<Int32> through unchanged, so null is stored as
                // null.
                _ContentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContentID");
                OnContentIDChanged();
            }
        }
        private Nullable<global::System.Int32> _ContentID;
        partial void OnContentIDChanging(Nullable<global::System.Int32> value);
        partial void OnContentIDChanged();

        /// <summary>
        /// Dspt is free text that may be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Dspt
        {
            get
            {
                return _Dspt;
            }
            set
            {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                // The true argument tells SetValidValue that null is allowed, matching
                // IsNullable=true; with false, a null assignment would throw a
                // ConstraintException.
                _Dspt = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private global::System.String _Dspt;
        partial void OnDsptChanging(global::System.String value);
        partial void OnDsptChanged();

        /// <summary>
        /// Readers must handle null here; NetPrice.GetValueOrDefault() yields 0m when the column is
        /// null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NetPrice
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
        private Nullable<global::System.Decimal> _NetPrice;
        partial void OnNetPriceChanging(Nullable<global::System.Decimal> value);
        partial void OnNetPriceChanged();

        /// <summary>
        /// Downloads is a nullable count, and null is distinct from 0.
        /// </summary>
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
                OnDownloadsChanging(value);
                ReportPropertyChanging("Downloads");
                _Downloads = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Downloads");
                OnDownloadsChanged();
            }
        }
        private Nullable<global::System.Int32> _Downloads;
        partial void OnDownloadsChanging(Nullable<global::System.Int32> value);
        partial void OnDownloadsChanged();

        /// <summary>
        /// TaxVAT is a nullable Single, and null and 0 are different states.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Single> TaxVAT
        {
            get
            {
                return _TaxVAT;
            }
            set
            {
                OnTaxVATChanging(value);
                ReportPropertyChanging("TaxVAT");
                // SetValidValue passes the Nullable<Single> through unchanged.
                _TaxVAT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TaxVAT");
                OnTaxVATChanged();
            }
        }
        private Nullable<global::System.Single> _TaxVAT;
        partial void OnTaxVATChanging(Nullable<global::System.Single> value);
        partial void OnTaxVATChanged();

        /// <summary>
        /// TaxWithHolding uses the same unguarded nullable Single pattern as TaxVAT.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Single> TaxWithHolding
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
        private Nullable<global::System.Single> _TaxWithHolding;
        partial void OnTaxWithHoldingChanging(Nullable<global::System.Single> value);
        partial void OnTaxWithHoldingChanged();

        /// <summary>
        /// BaseRate is a nullable Single outside the key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Single> BaseRate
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
        private Nullable<global::System.Single> _BaseRate;
        partial void OnBaseRateChanging(Nullable<global::System.Single> value);
        partial void OnBaseRateChanged();

        /// <summary>
        /// BadDebitAmount is a nullable decimal, so it mixes directly with the decimal key amounts
        /// once its null case is handled.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BadDebitAmount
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
        private Nullable<global::System.Decimal> _BadDebitAmount;
        partial void OnBadDebitAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnBadDebitAmountChanged();

        /// <summary>
        /// CurrencyRate is a nullable Single; multiplying it by a decimal amount needs an explicit
        /// cast of one side.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Single> CurrencyRate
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
        private Nullable<global::System.Single> _CurrencyRate;
        partial void OnCurrencyRateChanging(Nullable<global::System.Single> value);
        partial void OnCurrencyRateChanged();

        /// <summary>
        /// CustomerID is nullable and not part of the key, so rows that differ only here still
        /// collide if their thirteen key values match.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CustomerID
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
        private Nullable<global::System.Int32> _CustomerID;
        partial void OnCustomerIDChanging(Nullable<global::System.Int32> value);
        partial void OnCustomerIDChanged();

        /// <summary>
        /// OffsetRate is a nullable Single outside the key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Single> OffsetRate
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
        private Nullable<global::System.Single> _OffsetRate;
        partial void OnOffsetRateChanging(Nullable<global::System.Single> value);
        partial void OnOffsetRateChanged();

        /// <summary>
        /// FixFee is the last nullable column, a decimal that raises both notifications on every
        /// assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FixFee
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
                // As in every setter here, the Changed hook runs after the value has been stored
                // and reported.
                OnFixFeeChanged();
            }
        }
        private Nullable<global::System.Decimal> _FixFee;
        partial void OnFixFeeChanging(Nullable<global::System.Decimal> value);
        partial void OnFixFeeChanged();

        #endregion
    
    
    }
}
