#pragma warning disable 1591

namespace TalvoLio.Data.Ping
{
    #region Entities
    
    /// <summary>
    /// 沒有要說明的項目。
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwPortalDownloadContent")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ViwPortalDownloadContent : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region 手動建立的工廠方法
    
        /// <summary>
        /// 建立新的 ViwPortalDownloadContent 物件。
        /// </summary>
        /// <param name="pdoID">PdoID 屬性的初始值。</param>
        /// <param name="createDate">CreateDate 屬性的初始值。</param>
        /// <param name="portalID">PortalID 屬性的初始值。</param>
        /// <param name="contentID">ContentID 屬性的初始值。</param>
        public static ViwPortalDownloadContent CreateViwPortalDownloadContent(global::System.Int32 pdoID, global::System.DateTime createDate, global::System.Int32 portalID, global::System.Int32 contentID)
        {
            ViwPortalDownloadContent viwPortalDownloadContent = new ViwPortalDownloadContent();
            viwPortalDownloadContent.PdoID = pdoID;
            viwPortalDownloadContent.CreateDate = createDate;
            viwPortalDownloadContent.PortalID = portalID;
            viwPortalDownloadContent.ContentID = contentID;
            return viwPortalDownloadContent;
        }
        #endregion
        #region Primitive 屬性
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 PdoID
        {
            get
            {
                return _PdoID;
            }
            set
            {
                if (_PdoID != value)
                {
                    OnPdoIDChanging(value);
                    ReportPropertyChanging("PdoID");
                    _PdoID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PdoID");
                    OnPdoIDChanged();
                }
            }
        }
        private global::System.Int32 _PdoID;
        partial void OnPdoIDChanging(global::System.Int32 value);
        partial void OnPdoIDChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                if (_CreateDate != value)
                {
                    OnCreateDateChanging(value);
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                    OnCreateDateChanged();
                }
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                if (_PortalID != value)
                {
                    OnPortalIDChanging(value);
                    ReportPropertyChanging("PortalID");
                    _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortalID");
                    OnPortalIDChanged();
                }
            }
        }
        private global::System.Int32 _PortalID;
        partial void OnPortalIDChanging(global::System.Int32 value);
        partial void OnPortalIDChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ContentID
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
                    _ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                    OnContentIDChanged();
                }
            }
        }
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();

        #endregion
    
    }
    
    /// <summary>
    /// 沒有要說明的項目。
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwRptChannelDownload")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ViwRptChannelDownload : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region 手動建立的工廠方法
    
        /// <summary>
        /// 建立新的 ViwRptChannelDownload 物件。
        /// </summary>
        /// <param name="saleID">SaleID 屬性的初始值。</param>
        /// <param name="contentID">ContentID 屬性的初始值。</param>
        /// <param name="providerID">ProviderID 屬性的初始值。</param>
        /// <param name="createDate">CreateDate 屬性的初始值。</param>
        /// <param name="quantity">Quantity 屬性的初始值。</param>
        /// <param name="netPrice">NetPrice 屬性的初始值。</param>
        /// <param name="channelRate">ChannelRate 屬性的初始值。</param>
        /// <param name="taxVAT">TaxVAT 屬性的初始值。</param>
        /// <param name="channelTaxWithHolding">ChannelTaxWithHolding 屬性的初始值。</param>
        /// <param name="saleTaxWithHolding">SaleTaxWithHolding 屬性的初始值。</param>
        /// <param name="currencyRate">CurrencyRate 屬性的初始值。</param>
        /// <param name="rowNum">RowNum 屬性的初始值。</param>
        /// <param name="netAmount">NetAmount 屬性的初始值。</param>
        /// <param name="localNet">LocalNet 屬性的初始值。</param>
        /// <param name="channelNet">ChannelNet 屬性的初始值。</param>
        /// <param name="c_8eInvAmt">C_8eInvAmt 屬性的初始值。</param>
        /// <param name="c_8eLocalNet">C_8eLocalNet 屬性的初始值。</param>
        /// <param name="c_8eNetHKD">C_8eNetHKD 屬性的初始值。</param>
        /// <param name="cpShareHKD">CpShareHKD 屬性的初始值。</param>
        /// <param name="cpShareUSD">CpShareUSD 屬性的初始值。</param>
        /// <param name="tax">Tax 屬性的初始值。</param>
        /// <param name="cPNetUSD">CPNetUSD 屬性的初始值。</param>
        /// <param name="c_8eInvAmtXx">C_8eInvAmtXx 屬性的初始值。</param>
        /// <param name="c_8eLocalNetXx">C_8eLocalNetXx 屬性的初始值。</param>
        /// <param name="c_8eNetHKDXx">C_8eNetHKDXx 屬性的初始值。</param>
        /// <param name="cpShareUSDXx">CpShareUSDXx 屬性的初始值。</param>
        /// <param name="cpShareHKDXx">CpShareHKDXx 屬性的初始值。</param>
        /// <param name="cPNetUSDXx">CPNetUSDXx 屬性的初始值。</param>
        public static ViwRptChannelDownload CreateViwRptChannelDownload(global::System.Int32 saleID, global::System.Int32 contentID, global::System.Int32 providerID, global::System.DateTime createDate, global::System.Int32 quantity, global::System.Decimal netPrice, global::System.Single channelRate, global::System.Single taxVAT, global::System.Single channelTaxWithHolding, global::System.Single saleTaxWithHolding, global::System.Single currencyRate, global::System.Int32 rowNum, global::System.Decimal netAmount, global::System.Decimal localNet, global::System.Decimal channelNet, global::System.Decimal c_8eInvAmt, global::System.Decimal c_8eLocalNet, global::System.Decimal c_8eNetHKD, global::System.Decimal cpShareHKD, global::System.Decimal cpShareUSD, global::System.Decimal tax, global::System.Decimal cPNetUSD, global::System.Decimal c_8eInvAmtXx, global::System.Decimal c_8eLocalNetXx, global::System.Decimal c_8eNetHKDXx, global::System.Decimal cpShareUSDXx, global::System.Decimal cpShareHKDXx, global::System.Decimal cPNetUSDXx)
        {
            ViwRptChannelDownload viwRptChannelDownload = new ViwRptChannelDownload();
            viwRptChannelDownload.SaleID = saleID;
            viwRptChannelDownload.ContentID = contentID;
            viwRptChannelDownload.ProviderID = providerID;
            viwRptChannelDownload.CreateDate = createDate;
            viwRptChannelDownload.Quantity = quantity;
            viwRptChannelDownload.NetPrice = netPrice;
            viwRptChannelDownload.ChannelRate = channelRate;
            viwRptChannelDownload.TaxVAT = taxVAT;
            viwRptChannelDownload.ChannelTaxWithHolding = channelTaxWithHolding;
            viwRptChannelDownload.SaleTaxWithHolding = saleTaxWithHolding;
            viwRptChannelDownload.CurrencyRate = currencyRate;
            viwRptChannelDownload.RowNum = rowNum;
            viwRptChannelDownload.NetAmount = netAmount;
            viwRptChannelDownload.LocalNet = localNet;
            viwRptChannelDownload.ChannelNet = channelNet;
            viwRptChannelDownload.C_8eInvAmt = c_8eInvAmt;
            viwRptChannelDownload.C_8eLocalNet = c_8eLocalNet;
            viwRptChannelDownload.C_8eNetHKD = c_8eNetHKD;
            viwRptChannelDownload.CpShareHKD = cpShareHKD;
            viwRptChannelDownload.CpShareUSD = cpShareUSD;
            viwRptChannelDownload.Tax = tax;
            viwRptChannelDownload.CPNetUSD = cPNetUSD;
            viwRptChannelDownload.C_8eInvAmtXx = c_8eInvAmtXx;
            viwRptChannelDownload.C_8eLocalNetXx = c_8eLocalNetXx;
            viwRptChannelDownload.C_8eNetHKDXx = c_8eNetHKDXx;
            viwRptChannelDownload.CpShareUSDXx = cpShareUSDXx;
            viwRptChannelDownload.CpShareHKDXx = cpShareHKDXx;
            viwRptChannelDownload.CPNetUSDXx = cPNetUSDXx;
            return viwRptChannelDownload;
        }
        #endregion
        #region Primitive 屬性
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 SaleID
        {
            get
            {
                return _SaleID;
            }
            set
            {
                if (_SaleID != value)
                {
                    OnSaleIDChanging(value);
                    ReportPropertyChanging("SaleID");
                    _SaleID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SaleID");
                    OnSaleIDChanged();
                }
            }
        }
        private global::System.Int32 _SaleID;
        partial void OnSaleIDChanging(global::System.Int32 value);
        partial void OnSaleIDChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                OnCustomerIDChanging(value);
                ReportPropertyChanging("CustomerID");
                _CustomerID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CustomerID");
                OnCustomerIDChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _CustomerID;
        partial void OnCustomerIDChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCustomerIDChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ContentID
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
                    _ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                    OnContentIDChanged();
                }
            }
        }
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ProviderID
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
                    _ProviderID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProviderID");
                    OnProviderIDChanged();
                }
            }
        }
        private global::System.Int32 _ProviderID;
        partial void OnProviderIDChanging(global::System.Int32 value);
        partial void OnProviderIDChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                if (_CreateDate != value)
                {
                    OnCreateDateChanging(value);
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                    OnCreateDateChanged();
                }
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnQuantityChanging(value);
                    ReportPropertyChanging("Quantity");
                    _Quantity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Quantity");
                    OnQuantityChanged();
                }
            }
        }
        private global::System.Int32 _Quantity;
        partial void OnQuantityChanging(global::System.Int32 value);
        partial void OnQuantityChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal NetPrice
        {
            get
            {
                return _NetPrice;
            }
            set
            {
                if (_NetPrice != value)
                {
                    OnNetPriceChanging(value);
                    ReportPropertyChanging("NetPrice");
                    _NetPrice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NetPrice");
                    OnNetPriceChanged();
                }
            }
        }
        private global::System.Decimal _NetPrice;
        partial void OnNetPriceChanging(global::System.Decimal value);
        partial void OnNetPriceChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Single ChannelRate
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
                    _ChannelRate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChannelRate");
                    OnChannelRateChanged();
                }
            }
        }
        private global::System.Single _ChannelRate;
        partial void OnChannelRateChanging(global::System.Single value);
        partial void OnChannelRateChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnTaxVATChanging(value);
                    ReportPropertyChanging("TaxVAT");
                    _TaxVAT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TaxVAT");
                    OnTaxVATChanged();
                }
            }
        }
        private global::System.Single _TaxVAT;
        partial void OnTaxVATChanging(global::System.Single value);
        partial void OnTaxVATChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> CPRate
        {
            get
            {
                return _CPRate;
            }
            set
            {
                OnCPRateChanging(value);
                ReportPropertyChanging("CPRate");
                _CPRate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CPRate");
                OnCPRateChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _CPRate;
        partial void OnCPRateChanging(global::System.Nullable<global::System.Double> value);
        partial void OnCPRateChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContentDspt
        {
            get
            {
                return _ContentDspt;
            }
            set
            {
                OnContentDsptChanging(value);
                ReportPropertyChanging("ContentDspt");
                _ContentDspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContentDspt");
                OnContentDsptChanged();
            }
        }
        private global::System.String _ContentDspt;
        partial void OnContentDsptChanging(global::System.String value);
        partial void OnContentDsptChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Double> ProviderTaxWithHolding
        {
            get
            {
                return _ProviderTaxWithHolding;
            }
            set
            {
                OnProviderTaxWithHoldingChanging(value);
                ReportPropertyChanging("ProviderTaxWithHolding");
                _ProviderTaxWithHolding = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProviderTaxWithHolding");
                OnProviderTaxWithHoldingChanged();
            }
        }
        private global::System.Nullable<global::System.Double> _ProviderTaxWithHolding;
        partial void OnProviderTaxWithHoldingChanging(global::System.Nullable<global::System.Double> value);
        partial void OnProviderTaxWithHoldingChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CPName
        {
            get
            {
                return _CPName;
            }
            set
            {
                OnCPNameChanging(value);
                ReportPropertyChanging("CPName");
                _CPName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CPName");
                OnCPNameChanged();
            }
        }
        private global::System.String _CPName;
        partial void OnCPNameChanging(global::System.String value);
        partial void OnCPNameChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnChannelTaxWithHoldingChanging(value);
                    ReportPropertyChanging("ChannelTaxWithHolding");
                    _ChannelTaxWithHolding = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChannelTaxWithHolding");
                    OnChannelTaxWithHoldingChanged();
                }
            }
        }
        private global::System.Single _ChannelTaxWithHolding;
        partial void OnChannelTaxWithHoldingChanging(global::System.Single value);
        partial void OnChannelTaxWithHoldingChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnSaleTaxWithHoldingChanging(value);
                    ReportPropertyChanging("SaleTaxWithHolding");
                    _SaleTaxWithHolding = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SaleTaxWithHolding");
                    OnSaleTaxWithHoldingChanged();
                }
            }
        }
        private global::System.Single _SaleTaxWithHolding;
        partial void OnSaleTaxWithHoldingChanging(global::System.Single value);
        partial void OnSaleTaxWithHoldingChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnCurrencyRateChanging(value);
                    ReportPropertyChanging("CurrencyRate");
                    _CurrencyRate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CurrencyRate");
                    OnCurrencyRateChanged();
                }
            }
        }
        private global::System.Single _CurrencyRate;
        partial void OnCurrencyRateChanging(global::System.Single value);
        partial void OnCurrencyRateChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 RowNum
        {
            get
            {
                return _RowNum;
            }
            set
            {
                if (_RowNum != value)
                {
                    OnRowNumChanging(value);
                    ReportPropertyChanging("RowNum");
                    _RowNum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RowNum");
                    OnRowNumChanged();
                }
            }
        }
        private global::System.Int32 _RowNum;
        partial void OnRowNumChanging(global::System.Int32 value);
        partial void OnRowNumChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnNetAmountChanging(value);
                    ReportPropertyChanging("NetAmount");
                    _NetAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NetAmount");
                    OnNetAmountChanged();
                }
            }
        }
        private global::System.Decimal _NetAmount;
        partial void OnNetAmountChanging(global::System.Decimal value);
        partial void OnNetAmountChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    _LocalNet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LocalNet");
                    OnLocalNetChanged();
                }
            }
        }
        private global::System.Decimal _LocalNet;
        partial void OnLocalNetChanging(global::System.Decimal value);
        partial void OnLocalNetChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _ChannelNet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChannelNet");
                    OnChannelNetChanged();
                }
            }
        }
        private global::System.Decimal _ChannelNet;
        partial void OnChannelNetChanging(global::System.Decimal value);
        partial void OnChannelNetChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    ReportPropertyChanging("C_8eInvAmt");
                    _C_8eInvAmt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eInvAmt");
                    OnC_8eInvAmtChanged();
                }
            }
        }
        private global::System.Decimal _C_8eInvAmt;
        partial void OnC_8eInvAmtChanging(global::System.Decimal value);
        partial void OnC_8eInvAmtChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnC_8eLocalNetChanging(value);
                    ReportPropertyChanging("C_8eLocalNet");
                    _C_8eLocalNet = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eLocalNet");
                    OnC_8eLocalNetChanged();
                }
            }
        }
        private global::System.Decimal _C_8eLocalNet;
        partial void OnC_8eLocalNetChanging(global::System.Decimal value);
        partial void OnC_8eLocalNetChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    _C_8eNetHKD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eNetHKD");
                    OnC_8eNetHKDChanged();
                }
            }
        }
        private global::System.Decimal _C_8eNetHKD;
        partial void OnC_8eNetHKDChanging(global::System.Decimal value);
        partial void OnC_8eNetHKDChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnCpShareHKDChanging(value);
                    ReportPropertyChanging("CpShareHKD");
                    _CpShareHKD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CpShareHKD");
                    OnCpShareHKDChanged();
                }
            }
        }
        private global::System.Decimal _CpShareHKD;
        partial void OnCpShareHKDChanging(global::System.Decimal value);
        partial void OnCpShareHKDChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnCpShareUSDChanging(value);
                    ReportPropertyChanging("CpShareUSD");
                    _CpShareUSD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CpShareUSD");
                    OnCpShareUSDChanged();
                }
            }
        }
        private global::System.Decimal _CpShareUSD;
        partial void OnCpShareUSDChanging(global::System.Decimal value);
        partial void OnCpShareUSDChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnTaxChanging(value);
                    ReportPropertyChanging("Tax");
                    _Tax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Tax");
                    OnTaxChanged();
                }
            }
        }
        private global::System.Decimal _Tax;
        partial void OnTaxChanging(global::System.Decimal value);
        partial void OnTaxChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    _CPNetUSD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CPNetUSD");
                    OnCPNetUSDChanged();
                }
            }
        }
        private global::System.Decimal _CPNetUSD;
        partial void OnCPNetUSDChanging(global::System.Decimal value);
        partial void OnCPNetUSDChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnC_8eInvAmtXxChanging(value);
                    ReportPropertyChanging("C_8eInvAmtXx");
                    _C_8eInvAmtXx = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eInvAmtXx");
                    OnC_8eInvAmtXxChanged();
                }
            }
        }
        private global::System.Decimal _C_8eInvAmtXx;
        partial void OnC_8eInvAmtXxChanging(global::System.Decimal value);
        partial void OnC_8eInvAmtXxChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnC_8eLocalNetXxChanging(value);
                    ReportPropertyChanging("C_8eLocalNetXx");
                    _C_8eLocalNetXx = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eLocalNetXx");
                    OnC_8eLocalNetXxChanged();
                }
            }
        }
        private global::System.Decimal _C_8eLocalNetXx;
        partial void OnC_8eLocalNetXxChanging(global::System.Decimal value);
        partial void OnC_8eLocalNetXxChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    OnC_8eNetHKDXxChanging(value);
                    ReportPropertyChanging("C_8eNetHKDXx");
                    _C_8eNetHKDXx = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("C_8eNetHKDXx");
                    OnC_8eNetHKDXxChanged();
                }
            }
        }
        private global::System.Decimal _C_8eNetHKDXx;
        partial void OnC_8eNetHKDXxChanging(global::System.Decimal value);
        partial void OnC_8eNetHKDXxChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnCpShareUSDXxChanging(value);
                    ReportPropertyChanging("CpShareUSDXx");
                    _CpShareUSDXx = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CpShareUSDXx");
                    OnCpShareUSDXxChanged();
                }
            }
        }
        private global::System.Decimal _CpShareUSDXx;
        partial void OnCpShareUSDXxChanging(global::System.Decimal value);
        partial void OnCpShareUSDXxChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnCpShareHKDXxChanging(value);
                    ReportPropertyChanging("CpShareHKDXx");
                    _CpShareHKDXx = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CpShareHKDXx");
                    OnCpShareHKDXxChanged();
                }
            }
        }
        private global::System.Decimal _CpShareHKDXx;
        partial void OnCpShareHKDXxChanging(global::System.Decimal value);
        partial void OnCpShareHKDXxChanged();
        
        /// <summary>
        /// 沒有要說明的項目。
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnCPNetUSDXxChanging(value);
                    ReportPropertyChanging("CPNetUSDXx");
                    _CPNetUSDXx = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CPNetUSDXx");
                    OnCPNetUSDXxChanged();
                }
            }
        }
        private global::System.Decimal _CPNetUSDXx;
        partial void OnCPNetUSDXxChanging(global::System.Decimal value);
        partial void OnCPNetUSDXxChanged();

        #endregion
    
    }

    #endregion



}


#pragma warning restore 1591
