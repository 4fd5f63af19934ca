namespace TalvoLio.Data.Ping
{
    using System;

    /// <summary>
    /// There are no comments for PingModel.ViwSupportDownloadRecord in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// CreateDate
    /// Dnld_Succ
    /// Currency
    /// Price
    /// GameFileName
    /// Brand
    /// Model
    /// ContentName
    /// </KeyProperties>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwSupportDownloadRecord")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ViwSupportDownloadRecord : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ViwSupportDownloadRecord object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="dnld_Succ">Initial value of the Dnld_Succ property.</param>
        /// <param name="currency">Initial value of the Currency property.</param>
        /// <param name="price">Initial value of the Price property.</param>
        /// <param name="gameFileName">Initial value of the GameFileName property.</param>
        /// <param name="brand">Initial value of the Brand property.</param>
        /// <param name="model">Initial value of the Model property.</param>
        /// <param name="contentName">Initial value of the ContentName property.</param>
        public static ViwSupportDownloadRecord CreateViwSupportDownloadRecord(global::System.Int32 id, global::System.DateTime createDate, global::System.Boolean dnld_Succ, global::System.String currency, global::System.Decimal price, global::System.String gameFileName, global::System.String brand, global::System.String model, global::System.String contentName)
        {
            ViwSupportDownloadRecord viwSupportDownloadRecord = new ViwSupportDownloadRecord();
            viwSupportDownloadRecord.ID = id;
            viwSupportDownloadRecord.CreateDate = createDate;
            viwSupportDownloadRecord.Dnld_Succ = dnld_Succ;
            viwSupportDownloadRecord.Currency = currency;
            viwSupportDownloadRecord.Price = price;
            viwSupportDownloadRecord.GameFileName = gameFileName;
            viwSupportDownloadRecord.Brand = brand;
            viwSupportDownloadRecord.Model = model;
            viwSupportDownloadRecord.ContentName = contentName;
            return viwSupportDownloadRecord;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// There are no comments for Property CreateDate in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// There are no comments for Property Dnld_Succ in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Dnld_Succ
        {
            get
            {
                return _Dnld_Succ;
            }
            set
            {
                if (_Dnld_Succ != value)
                {
                    OnDnld_SuccChanging(value);
                    ReportPropertyChanging("Dnld_Succ");
                    _Dnld_Succ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Dnld_Succ");
                    OnDnld_SuccChanged();
                }
            }
        }
        private global::System.Boolean _Dnld_Succ;
        partial void OnDnld_SuccChanging(global::System.Boolean value);
        partial void OnDnld_SuccChanged();
    
        /// <summary>
        /// There are no comments for Property Currency in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Currency
        {
            get
            {
                return _Currency;
            }
            set
            {
                if (_Currency != value)
                {
                    OnCurrencyChanging(value);
                    ReportPropertyChanging("Currency");
                    _Currency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Currency");
                    OnCurrencyChanged();
                }
            }
        }
        private global::System.String _Currency;
        partial void OnCurrencyChanging(global::System.String value);
        partial void OnCurrencyChanged();
    
        /// <summary>
        /// There are no comments for Property Price in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                if (_Price != value)
                {
                    OnPriceChanging(value);
                    ReportPropertyChanging("Price");
                    _Price = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Price");
                    OnPriceChanged();
                }
            }
        }
        private global::System.Decimal _Price;
        partial void OnPriceChanging(global::System.Decimal value);
        partial void OnPriceChanged();
    
        /// <summary>
        /// There are no comments for Property Msisdn in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Msisdn
        {
            get
            {
                return _Msisdn;
            }
            set
            {
                OnMsisdnChanging(value);
                ReportPropertyChanging("Msisdn");
                _Msisdn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Msisdn");
                OnMsisdnChanged();
            }
        }
        private global::System.String _Msisdn;
        partial void OnMsisdnChanging(global::System.String value);
        partial void OnMsisdnChanged();
    
        /// <summary>
        /// There are no comments for Property Remarks in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                OnRemarksChanging(value);
                ReportPropertyChanging("Remarks");
                _Remarks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
                OnRemarksChanged();
            }
        }
        private global::System.String _Remarks;
        partial void OnRemarksChanging(global::System.String value);
        partial void OnRemarksChanged();
    
        /// <summary>
        /// There are no comments for Property Portal in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Portal
        {
            get
            {
                return _Portal;
            }
            set
            {
                OnPortalChanging(value);
                ReportPropertyChanging("Portal");
                _Portal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Portal");
                OnPortalChanged();
            }
        }
        private global::System.String _Portal;
        partial void OnPortalChanging(global::System.String value);
        partial void OnPortalChanged();
    
        /// <summary>
        /// There are no comments for Property GameFileName in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GameFileName
        {
            get
            {
                return _GameFileName;
            }
            set
            {
                if (_GameFileName != value)
                {
                    OnGameFileNameChanging(value);
                    ReportPropertyChanging("GameFileName");
                    _GameFileName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("GameFileName");
                    OnGameFileNameChanged();
                }
            }
        }
        private global::System.String _GameFileName;
        partial void OnGameFileNameChanging(global::System.String value);
        partial void OnGameFileNameChanged();
    
        /// <summary>
        /// There are no comments for Property GameFileSize in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> GameFileSize
        {
            get
            {
                return _GameFileSize;
            }
            set
            {
                OnGameFileSizeChanging(value);
                ReportPropertyChanging("GameFileSize");
                _GameFileSize = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GameFileSize");
                OnGameFileSizeChanged();
            }
        }
        private Nullable<global::System.Int32> _GameFileSize;
        partial void OnGameFileSizeChanging(Nullable<global::System.Int32> value);
        partial void OnGameFileSizeChanged();
    
        /// <summary>
        /// There are no comments for Property Brand in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Brand
        {
            get
            {
                return _Brand;
            }
            set
            {
                if (_Brand != value)
                {
                    OnBrandChanging(value);
                    ReportPropertyChanging("Brand");
                    _Brand = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Brand");
                    OnBrandChanged();
                }
            }
        }
        private global::System.String _Brand;
        partial void OnBrandChanging(global::System.String value);
        partial void OnBrandChanged();
    
        /// <summary>
        /// There are no comments for Property Model in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Model
        {
            get
            {
                return _Model;
            }
            set
            {
                if (_Model != value)
                {
                    OnModelChanging(value);
                    ReportPropertyChanging("Model");
                    _Model = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Model");
                    OnModelChanged();
                }
            }
        }
        private global::System.String _Model;
        partial void OnModelChanging(global::System.String value);
        partial void OnModelChanged();
    
        /// <summary>
        /// There are no comments for Property ContentName in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContentName
        {
            get
            {
                return _ContentName;
            }
            set
            {
                if (_ContentName != value)
                {
                    OnContentNameChanging(value);
                    ReportPropertyChanging("ContentName");
                    _ContentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ContentName");
                    OnContentNameChanged();
                }
            }
        }
        private global::System.String _ContentName;
        partial void OnContentNameChanging(global::System.String value);
        partial void OnContentNameChanged();

        #endregion

    }
    
    /// <summary>
    /// There are no comments for PingModel.ViwTempGetGamesAfterMigration_JackNotfound in the schema.
    /// </summary>
    /// <KeyProperties>
    /// CP
    /// PingID
    /// </KeyProperties>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwTempGetGamesAfterMigration_JackNotfound")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ViwTempGetGamesAfterMigration_JackNotfound : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ViwTempGetGamesAfterMigration_JackNotfound object.
        /// </summary>
        /// <param name="cP">Initial value of the CP property.</param>
        /// <param name="pingID">Initial value of the PingID property.</param>
        public static ViwTempGetGamesAfterMigration_JackNotfound CreateViwTempGetGamesAfterMigration_JackNotfound(global::System.String cP, global::System.String pingID)
        {
            ViwTempGetGamesAfterMigration_JackNotfound viwTempGetGamesAfterMigration_JackNotfound = new ViwTempGetGamesAfterMigration_JackNotfound();
            viwTempGetGamesAfterMigration_JackNotfound.CP = cP;
            viwTempGetGamesAfterMigration_JackNotfound.PingID = pingID;
            return viwTempGetGamesAfterMigration_JackNotfound;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property Game in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Game
        {
            get
            {
                return _Game;
            }
            set
            {
                OnGameChanging(value);
                ReportPropertyChanging("Game");
                _Game = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Game");
                OnGameChanged();
            }
        }
        private global::System.String _Game;
        partial void OnGameChanging(global::System.String value);
        partial void OnGameChanged();
    
        /// <summary>
        /// There are no comments for Property CP in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CP
        {
            get
            {
                return _CP;
            }
            set
            {
                if (_CP != value)
                {
                    OnCPChanging(value);
                    ReportPropertyChanging("CP");
                    _CP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CP");
                    OnCPChanged();
                }
            }
        }
        private global::System.String _CP;
        partial void OnCPChanging(global::System.String value);
        partial void OnCPChanged();
    
        /// <summary>
        /// There are no comments for Property JackID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> JackID
        {
            get
            {
                return _JackID;
            }
            set
            {
                OnJackIDChanging(value);
                ReportPropertyChanging("JackID");
                _JackID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JackID");
                OnJackIDChanged();
            }
        }
        private Nullable<global::System.Int32> _JackID;
        partial void OnJackIDChanging(Nullable<global::System.Int32> value);
        partial void OnJackIDChanged();
    
        /// <summary>
        /// There are no comments for Property PingID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PingID
        {
            get
            {
                return _PingID;
            }
            set
            {
                if (_PingID != value)
                {
                    OnPingIDChanging(value);
                    ReportPropertyChanging("PingID");
                    _PingID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PingID");
                    OnPingIDChanged();
                }
            }
        }
        private global::System.String _PingID;
        partial void OnPingIDChanging(global::System.String value);
        partial void OnPingIDChanged();

        #endregion

    }
    
    /// <summary>
    /// There are no comments for PingModel.ViwTempGetGamesAfterMigration_PingNotfound in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ID
    /// </KeyProperties>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwTempGetGamesAfterMigration_PingNotfound")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ViwTempGetGamesAfterMigration_PingNotfound : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ViwTempGetGamesAfterMigration_PingNotfound object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static ViwTempGetGamesAfterMigration_PingNotfound CreateViwTempGetGamesAfterMigration_PingNotfound(global::System.Int32 id)
        {
            ViwTempGetGamesAfterMigration_PingNotfound viwTempGetGamesAfterMigration_PingNotfound = new ViwTempGetGamesAfterMigration_PingNotfound();
            viwTempGetGamesAfterMigration_PingNotfound.ID = id;
            return viwTempGetGamesAfterMigration_PingNotfound;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property Dspt in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private global::System.String _Dspt;
        partial void OnDsptChanging(global::System.String value);
        partial void OnDsptChanged();
    
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();

        #endregion

    }
    
    /// <summary>
    /// There are no comments for PingModel.ViwTempGetSaleContentName in the schema.
    /// </summary>
    /// <KeyProperties>
    /// SaleID
    /// ConsumerPrice
    /// NetPrice
    /// Quantity
    /// MigrateLevel
    /// ContentGameID
    /// ContentID
    /// </KeyProperties>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwTempGetSaleContentName")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ViwTempGetSaleContentName : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ViwTempGetSaleContentName object.
        /// </summary>
        /// <param name="saleID">Initial value of the SaleID property.</param>
        /// <param name="consumerPrice">Initial value of the ConsumerPrice property.</param>
        /// <param name="netPrice">Initial value of the NetPrice property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        /// <param name="migrateLevel">Initial value of the MigrateLevel property.</param>
        /// <param name="contentGameID">Initial value of the ContentGameID property.</param>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        public static ViwTempGetSaleContentName CreateViwTempGetSaleContentName(global::System.Int32 saleID, global::System.Decimal consumerPrice, global::System.Decimal netPrice, global::System.Int32 quantity, global::System.Byte migrateLevel, global::System.Int32 contentGameID, global::System.Int32 contentID)
        {
            ViwTempGetSaleContentName viwTempGetSaleContentName = new ViwTempGetSaleContentName();
            viwTempGetSaleContentName.SaleID = saleID;
            viwTempGetSaleContentName.ConsumerPrice = consumerPrice;
            viwTempGetSaleContentName.NetPrice = netPrice;
            viwTempGetSaleContentName.Quantity = quantity;
            viwTempGetSaleContentName.MigrateLevel = migrateLevel;
            viwTempGetSaleContentName.ContentGameID = contentGameID;
            viwTempGetSaleContentName.ContentID = contentID;
            return viwTempGetSaleContentName;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property SaleID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// There are no comments for Property Dspt in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private global::System.String _Dspt;
        partial void OnDsptChanging(global::System.String value);
        partial void OnDsptChanged();
    
        /// <summary>
        /// There are no comments for Property ConsumerPrice in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ConsumerPrice
        {
            get
            {
                return _ConsumerPrice;
            }
            set
            {
                if (_ConsumerPrice != value)
                {
                    OnConsumerPriceChanging(value);
                    ReportPropertyChanging("ConsumerPrice");
                    _ConsumerPrice = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ConsumerPrice");
                    OnConsumerPriceChanged();
                }
            }
        }
        private global::System.Decimal _ConsumerPrice;
        partial void OnConsumerPriceChanging(global::System.Decimal value);
        partial void OnConsumerPriceChanged();
    
        /// <summary>
        /// There are no comments for Property NetPrice in the schema.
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
        /// There are no comments for Property Quantity in the schema.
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
        /// There are no comments for Property MigrateLevel in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte MigrateLevel
        {
            get
            {
                return _MigrateLevel;
            }
            set
            {
                if (_MigrateLevel != value)
                {
                    OnMigrateLevelChanging(value);
                    ReportPropertyChanging("MigrateLevel");
                    _MigrateLevel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MigrateLevel");
                    OnMigrateLevelChanged();
                }
            }
        }
        private global::System.Byte _MigrateLevel;
        partial void OnMigrateLevelChanging(global::System.Byte value);
        partial void OnMigrateLevelChanged();
    
        /// <summary>
        /// There are no comments for Property OtherSysID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> OtherSysID
        {
            get
            {
                return _OtherSysID;
            }
            set
            {
                OnOtherSysIDChanging(value);
                ReportPropertyChanging("OtherSysID");
                _OtherSysID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OtherSysID");
                OnOtherSysIDChanged();
            }
        }
        private Nullable<global::System.Int32> _OtherSysID;
        partial void OnOtherSysIDChanging(Nullable<global::System.Int32> value);
        partial void OnOtherSysIDChanged();
    
        /// <summary>
        /// There are no comments for Property BadDebitAmount in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _BadDebitAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BadDebitAmount");
                OnBadDebitAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _BadDebitAmount;
        partial void OnBadDebitAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnBadDebitAmountChanged();
    
        /// <summary>
        /// There are no comments for Property VatAmount in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VatAmount
        {
            get
            {
                return _VatAmount;
            }
            set
            {
                OnVatAmountChanging(value);
                ReportPropertyChanging("VatAmount");
                _VatAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VatAmount");
                OnVatAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _VatAmount;
        partial void OnVatAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnVatAmountChanged();
    
        /// <summary>
        /// There are no comments for Property TotalAmount in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalAmount
        {
            get
            {
                return _TotalAmount;
            }
            set
            {
                OnTotalAmountChanging(value);
                ReportPropertyChanging("TotalAmount");
                _TotalAmount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalAmount");
                OnTotalAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalAmount;
        partial void OnTotalAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalAmountChanged();
    
        /// <summary>
        /// There are no comments for Property ContentGameID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ContentGameID
        {
            get
            {
                return _ContentGameID;
            }
            set
            {
                if (_ContentGameID != value)
                {
                    OnContentGameIDChanging(value);
                    ReportPropertyChanging("ContentGameID");
                    _ContentGameID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentGameID");
                    OnContentGameIDChanged();
                }
            }
        }
        private global::System.Int32 _ContentGameID;
        partial void OnContentGameIDChanging(global::System.Int32 value);
        partial void OnContentGameIDChanged();
    
        /// <summary>
        /// There are no comments for Property Lang in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Lang
        {
            get
            {
                return _Lang;
            }
            set
            {
                OnLangChanging(value);
                ReportPropertyChanging("Lang");
                _Lang = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                OnLangChanged();
            }
        }
        private global::System.String _Lang;
        partial void OnLangChanging(global::System.String value);
        partial void OnLangChanged();
    
        /// <summary>
        /// There are no comments for Property ContentID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    /// There are no comments for PingModel.ViwTempShowAllGameCopyright in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ContentName
    /// </KeyProperties>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwTempShowAllGameCopyright")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ViwTempShowAllGameCopyright : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ViwTempShowAllGameCopyright object.
        /// </summary>
        /// <param name="contentName">Initial value of the ContentName property.</param>
        public static ViwTempShowAllGameCopyright CreateViwTempShowAllGameCopyright(global::System.String contentName)
        {
            ViwTempShowAllGameCopyright viwTempShowAllGameCopyright = new ViwTempShowAllGameCopyright();
            viwTempShowAllGameCopyright.ContentName = contentName;
            return viwTempShowAllGameCopyright;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property ContentName in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContentName
        {
            get
            {
                return _ContentName;
            }
            set
            {
                if (_ContentName != value)
                {
                    OnContentNameChanging(value);
                    ReportPropertyChanging("ContentName");
                    _ContentName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ContentName");
                    OnContentNameChanged();
                }
            }
        }
        private global::System.String _ContentName;
        partial void OnContentNameChanging(global::System.String value);
        partial void OnContentNameChanged();
    
        /// <summary>
        /// There are no comments for Property Dspt in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Dspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private global::System.String _Dspt;
        partial void OnDsptChanging(global::System.String value);
        partial void OnDsptChanged();

        #endregion

    }
    
    /// <summary>
    /// There are no comments for PingModel.ActionTrackingReport_Result in the schema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="PingModel", Name="ActionTrackingReport_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ActionTrackingReport_Result : global::System.Data.Objects.DataClasses.ComplexObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Date in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> Date
        {
            get
            {
                return _Date;
            }
            set
            {
                OnDateChanging(value);
                ReportPropertyChanging("Date");
                _Date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Date");
                OnDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _Date;
        partial void OnDateChanging(Nullable<global::System.DateTime> value);
        partial void OnDateChanged();
    
        /// <summary>
        /// There are no comments for UniqueVistCount in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> UniqueVistCount
        {
            get
            {
                return _UniqueVistCount;
            }
            set
            {
                OnUniqueVistCountChanging(value);
                ReportPropertyChanging("UniqueVistCount");
                _UniqueVistCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UniqueVistCount");
                OnUniqueVistCountChanged();
            }
        }
        private Nullable<global::System.Int32> _UniqueVistCount;
        partial void OnUniqueVistCountChanging(Nullable<global::System.Int32> value);
        partial void OnUniqueVistCountChanged();
    
        /// <summary>
        /// There are no comments for UniquePendingUser in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> UniquePendingUser
        {
            get
            {
                return _UniquePendingUser;
            }
            set
            {
                OnUniquePendingUserChanging(value);
                ReportPropertyChanging("UniquePendingUser");
                _UniquePendingUser = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UniquePendingUser");
                OnUniquePendingUserChanged();
            }
        }
        private Nullable<global::System.Int32> _UniquePendingUser;
        partial void OnUniquePendingUserChanging(Nullable<global::System.Int32> value);
        partial void OnUniquePendingUserChanged();
    
        /// <summary>
        /// There are no comments for UniqueSucessfulSubscribedUser in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> UniqueSucessfulSubscribedUser
        {
            get
            {
                return _UniqueSucessfulSubscribedUser;
            }
            set
            {
                OnUniqueSucessfulSubscribedUserChanging(value);
                ReportPropertyChanging("UniqueSucessfulSubscribedUser");
                _UniqueSucessfulSubscribedUser = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UniqueSucessfulSubscribedUser");
                OnUniqueSucessfulSubscribedUserChanged();
            }
        }
        private Nullable<global::System.Int32> _UniqueSucessfulSubscribedUser;
        partial void OnUniqueSucessfulSubscribedUserChanging(Nullable<global::System.Int32> value);
        partial void OnUniqueSucessfulSubscribedUserChanged();

        #endregion

    }
    
    /// <summary>
    /// There are no comments for PingModel.ComplexType1 in the schema.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="PingModel", Name="ComplexType1")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ComplexType1 : global::System.Data.Objects.DataClasses.ComplexObject
    {
        #region Primitive Properties
        #endregion

    }
}
