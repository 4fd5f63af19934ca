/*
 * Holds one row of the PingModel entity ViwRptGameDownloadRecord for an Entity Framework
 * ObjectContext. CreateDate, PortalID, Code, ContentID, ContentName, Price and Currency form a
 * non-nullable seven-part key, which the factory fills. Title, Dspt, Msisdn, Brand, Model and
 * UserIP are optional strings. Key setters return early when the value is unchanged and reject
 * null strings, while the optional setters report every assignment. All changes reach the context
 * through ReportPropertyChanging and ReportPropertyChanged, between partial hooks.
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
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwRptGameDownloadRecord")]
    public partial class ViwRptGameDownloadRecord : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new ViwRptGameDownloadRecord object.
        /// </summary>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="portalID">Initial value of the PortalID property.</param>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="contentName">Initial value of the ContentName property.</param>
        /// <param name="price">Initial value of the Price property.</param>
        /// <param name="currency">Initial value of the Currency property.</param>
        public static ViwRptGameDownloadRecord CreateViwRptGameDownloadRecord(global::System.DateTime createDate, global::System.Int32 portalID, global::System.String code, global::System.Int32 contentID, global::System.String contentName, global::System.Decimal price, global::System.String currency)
        {
            // A new object has null strings, zero numbers and DateTime.MinValue, and the key
            // setters compare each argument with these defaults.
            ViwRptGameDownloadRecord viwRptGameDownloadRecord = new ViwRptGameDownloadRecord();
            viwRptGameDownloadRecord.CreateDate = createDate;
            viwRptGameDownloadRecord.PortalID = portalID;
            // Passing a null code is silently kept: the stored value is also null, the guard sees
            // no change, and SetValidValue with false is never reached.
            viwRptGameDownloadRecord.Code = code;
            viwRptGameDownloadRecord.ContentID = contentID;
            viwRptGameDownloadRecord.ContentName = contentName;
            viwRptGameDownloadRecord.Price = price;
            // Title, Dspt and the other optional strings are not factory parameters and stay null.
            viwRptGameDownloadRecord.Currency = currency;
            return viwRptGameDownloadRecord;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// CreateDate is the first of seven key columns, and a tracking context treats rows that
        /// match on all seven as one object.
        /// </summary>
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
                // DateTime comparison ignores Kind, so reassigning the same ticks with a different
                // Kind keeps the old value.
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

        /// <summary>
        /// PortalID is an Int32 key column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    _PortalID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortalID");
                    OnPortalIDChanged();
                }
            }
        }
        private global::System.Int32 _PortalID;
        partial void OnPortalIDChanging(global::System.Int32 value);
        partial void OnPortalIDChanged();

        /// <summary>
        /// Code is a non-nullable key string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                // String inequality is ordinal and case-sensitive, so replacing "abc" with "ABC"
                // counts as a change and runs the whole chain.
                if (_Code != value)
                {
                    OnCodeChanging(value);
                    ReportPropertyChanging("Code");
                    // With false, SetValidValue throws a ConstraintException for null. By then,
                    // ReportPropertyChanging has already run and ReportPropertyChanged has not.
                    _Code = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Code");
                    OnCodeChanged();
                }
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();

        /// <summary>
        /// Title is declared between the key columns but is optional and not part of the key.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                // This setter has no guard, so assigning the current Title again still calls this
                // hook and both notifications.
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                _Title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
                OnTitleChanged();
            }
        }
        private global::System.String _Title;
        partial void OnTitleChanging(global::System.String value);
        partial void OnTitleChanged();

        /// <summary>
        /// ContentID is a key Int32 here, while the other entity named ...EditXXXXX declares
        /// ContentID as a nullable non-key column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    _ContentID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                    OnContentIDChanged();
                }
            }
        }
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();

        /// <summary>
        /// ContentName is a key string and cannot be null once set to a non-null value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    // Null is rejected here because the column is declared non-nullable.
                    _ContentName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ContentName");
                    OnContentNameChanged();
                }
            }
        }
        private global::System.String _ContentName;
        partial void OnContentNameChanging(global::System.String value);
        partial void OnContentNameChanged();

        /// <summary>
        /// Dspt is optional and accepts null.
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
                _Dspt = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
        private global::System.String _Dspt;
        partial void OnDsptChanging(global::System.String value);
        partial void OnDsptChanged();

        /// <summary>
        /// Price is a decimal key column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                // Decimal equality ignores scale, so 9.90m over 9.9m is treated as unchanged and
                // the old scale is kept.
                if (_Price != value)
                {
                    OnPriceChanging(value);
                    ReportPropertyChanging("Price");
                    _Price = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Price");
                    OnPriceChanged();
                }
            }
        }
        private global::System.Decimal _Price;
        partial void OnPriceChanging(global::System.Decimal value);
        partial void OnPriceChanged();

        /// <summary>
        /// Currency is held as a non-nullable key string, not as a code type, so any text is
        /// accepted apart from null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    // The false argument makes a null currency throw a ConstraintException, unless
                    // the stored value is also null.
                    _Currency = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Currency");
                    OnCurrencyChanged();
                }
            }
        }
        private global::System.String _Currency;
        partial void OnCurrencyChanging(global::System.String value);
        partial void OnCurrencyChanged();

        /// <summary>
        /// Msisdn is optional text.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Null is permitted here.
                _Msisdn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Msisdn");
                OnMsisdnChanged();
            }
        }
        private global::System.String _Msisdn;
        partial void OnMsisdnChanging(global::System.String value);
        partial void OnMsisdnChanged();

        /// <summary>
        /// Brand and Model are optional strings here, while ViwRptGameSupportHset declares them as
        /// non-nullable key columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Brand
        {
            get
            {
                return _Brand;
            }
            set
            {
                OnBrandChanging(value);
                ReportPropertyChanging("Brand");
                _Brand = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Brand");
                OnBrandChanged();
            }
        }
        private global::System.String _Brand;
        partial void OnBrandChanging(global::System.String value);
        partial void OnBrandChanged();

        /// <summary>
        /// Model is optional and unguarded, like Brand.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Model
        {
            get
            {
                return _Model;
            }
            set
            {
                OnModelChanging(value);
                ReportPropertyChanging("Model");
                _Model = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Model");
                OnModelChanged();
            }
        }
        private global::System.String _Model;
        partial void OnModelChanging(global::System.String value);
        partial void OnModelChanged();

        /// <summary>
        /// UserIP is stored as plain text, and no format check is made here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UserIP
        {
            get
            {
                return _UserIP;
            }
            set
            {
                OnUserIPChanging(value);
                ReportPropertyChanging("UserIP");
                // The true argument lets SetValidValue accept null, so clearing UserIP is allowed.
                _UserIP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserIP");
                OnUserIPChanged();
            }
        }
        private global::System.String _UserIP;
        partial void OnUserIPChanging(global::System.String value);
        partial void OnUserIPChanged();

        #endregion
    
    
    }
}
