/*
 * Maps a CdrHistory row of PingModel as an Entity Framework EntityObject in which only the Id key
 * is required. Content, Msisdn and CdrFile are nullable strings, SyncStatus and RenewalStatus
 * nullable bools, SyncDate and RenewalDate nullable DateTimes and ChargeType a nullable int, so
 * each can hold null. CreateCdrHistory therefore takes just the id and leaves the other eight
 * properties null. Every setter reports its edit to the change tracker around the field write.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="CdrHistory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CdrHistory : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CdrHistory object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static CdrHistory CreateCdrHistory(int id)
        {
            // Only the key is set; the eight nullable properties start as null and stay so until
            // the caller assigns them.
            CdrHistory cdrHistory = new CdrHistory();
            // For id 0 the key setter sees no change, since _Id starts at 0, and raises no
            // notifications.
            cdrHistory.Id = id;
            return cdrHistory;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The same-value guard applies to the key only.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
    
        /// <summary>
        /// String columns here call SetValidValue with true, so null is accepted; unlike
        /// ActionTracking.Msisdn, a CdrHistory Msisdn may be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Content
        {
            get
            {
                return _Content;
            }
            set
            {
                this.ReportPropertyChanging("Content");
                _Content = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Content");
            }
        }
        private string _Content;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        private string _Msisdn;
    
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states, true, false and null, so readers must treat
        /// null apart from false; for example, SyncStatus == false is false when SyncStatus is
        /// null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SyncStatus
        {
            get
            {
                return _SyncStatus;
            }
            set
            {
                this.ReportPropertyChanging("SyncStatus");
                _SyncStatus = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SyncStatus");
            }
        }
        private Nullable<bool> _SyncStatus;
    
        /// <summary>
        /// RenewalStatus uses the same three-state bool as SyncStatus.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> RenewalStatus
        {
            get
            {
                return _RenewalStatus;
            }
            set
            {
                this.ReportPropertyChanging("RenewalStatus");
                _RenewalStatus = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RenewalStatus");
            }
        }
        private Nullable<bool> _RenewalStatus;
    
        /// <summary>
        /// SyncDate and RenewalDate are Nullable&lt;DateTime&gt; passed through SetValidValue
        /// unchanged, null included, and nothing ties them to their status fields, so each can be
        /// set independently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SyncDate
        {
            get
            {
                return _SyncDate;
            }
            set
            {
                this.ReportPropertyChanging("SyncDate");
                _SyncDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SyncDate");
            }
        }
        private Nullable<global::System.DateTime> _SyncDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RenewalDate
        {
            get
            {
                return _RenewalDate;
            }
            set
            {
                this.ReportPropertyChanging("RenewalDate");
                _RenewalDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RenewalDate");
            }
        }
        private Nullable<global::System.DateTime> _RenewalDate;
    
        /// <summary>
        /// CdrFile is nullable free text with no format check in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CdrFile
        {
            get
            {
                return _CdrFile;
            }
            set
            {
                this.ReportPropertyChanging("CdrFile");
                _CdrFile = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CdrFile");
            }
        }
        private string _CdrFile;
    
        /// <summary>
        /// ChargeType is a nullable int with no range check; null and any int are stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ChargeType
        {
            get
            {
                return _ChargeType;
            }
            set
            {
                this.ReportPropertyChanging("ChargeType");
                _ChargeType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ChargeType");
            }
        }
        private Nullable<int> _ChargeType;

        #endregion
    }
}
