/*
 * Maps the PingModel entity type ViwRptContentDownloadSummary onto an Entity Framework
 * EntityObject using the same change-notifying property pattern. Key setters check equality before
 * calling ReportPropertyChanging and ReportPropertyChanged, while the setters of nullable members
 * always notify. Six members form the composite key, and the static factory assigns all of them.
 * The two string members outside the key can stay null.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwRptContentDownloadSummary")]
    public partial class ViwRptContentDownloadSummary : EntityObject
    {
        /// <summary>
        /// Assigns the six key members in parameter order. On a fresh instance the string fields
        /// start null, so a null contentName or currency fails the equality guard and is silently
        /// skipped rather than rejected. A non-null string goes through SetValidValue(value,
        /// false).
        /// </summary>
        public static ViwRptContentDownloadSummary CreateViwRptContentDownloadSummary(global::System.Int32 contentID, global::System.DateTime date, global::System.Int32 portalID, global::System.String contentName, global::System.String currency, global::System.Decimal price)
        {
            ViwRptContentDownloadSummary viwRptContentDownloadSummary = new ViwRptContentDownloadSummary();
            viwRptContentDownloadSummary.ContentID = contentID;
            viwRptContentDownloadSummary.Date = date;
            viwRptContentDownloadSummary.PortalID = portalID;
            viwRptContentDownloadSummary.ContentName = contentName;
            viwRptContentDownloadSummary.Currency = currency;
            viwRptContentDownloadSummary.Price = price;
            return viwRptContentDownloadSummary;
        }

        private global::System.Int32 _ContentID;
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
                    this.ReportPropertyChanging("ContentID");
                    _ContentID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ContentID");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only. Assigning the same instant with a different Kind,
        /// such as Utc instead of Local, is skipped, and the stored Kind does not change.
        /// </summary>
        private global::System.DateTime _Date;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Date
        {
            get
            {
                return _Date;
            }
            set
            {
                if (_Date != value)
                {
                    this.ReportPropertyChanging("Date");
                    _Date = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Date");
                }
            }
        }
        
        /// <summary>
        /// Int key member; 0 on a fresh instance equals the default and is skipped.
        /// </summary>
        private global::System.Int32 _PortalID;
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
                    this.ReportPropertyChanging("PortalID");
                    _PortalID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PortalID");
                }
            }
        }
        
        private global::System.String _ContentName;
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
                // String != compares contents, so an equal but distinct string instance is
                // skipped. Null reaches SetValidValue only when the current value is non-null, and
                // then SetValidValue(value, false) throws ConstraintException.
                if (_ContentName != value)
                {
                    this.ReportPropertyChanging("ContentName");
                    _ContentName = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("ContentName");
                }
            }
        }
        
        /// <summary>
        /// Nullable string outside the key; the factory leaves it null.
        /// </summary>
        private global::System.String _Dspt;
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
                this.ReportPropertyChanging("Dspt");
                // Passing true lets null through, and with no equality guard every assignment
                // notifies.
                _Dspt = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Dspt");
            }
        }
        
        /// <summary>
        /// Non-nullable string key member with the same null handling as ContentName.
        /// </summary>
        private global::System.String _Currency;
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
                    this.ReportPropertyChanging("Currency");
                    // False makes SetValidValue throw ConstraintException when a null replaces a
                    // non-null currency.
                    _Currency = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Currency");
                }
            }
        }
        
        private global::System.Decimal _Price;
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
                // Decimal comparison ignores scale, so 5.0m over 5.00m is skipped and the stored
                // scale stays.
                if (_Price != value)
                {
                    this.ReportPropertyChanging("Price");
                    _Price = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Price");
                }
            }
        }
        
        /// <summary>
        /// Nullable string outside the key, declared with spaced attribute arguments; it behaves
        /// like Dspt.
        /// </summary>
        private string _Msisdn;
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Msisdn
        {
            get
            {
                return _Msisdn;
            }
            set
            {
                this.ReportPropertyChanging("Msisdn");
                _Msisdn = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Msisdn");
            }
        }
    }
}
