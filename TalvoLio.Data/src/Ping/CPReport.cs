/*
 * Maps the PingModel entity type CPReport onto an Entity Framework EntityObject so that an
 * ObjectContext can track, query and save it, and so that it can be carried by binary or
 * data-contract serialization. Callers build a new instance with CreateCPReport, which fills every
 * property declared non-nullable, and then set the optional Currency, OtherSysID and Remarks
 * directly. Every setter wraps its field write in ReportPropertyChanging and
 * ReportPropertyChanged. That pair is how the change tracker and any property-change listeners
 * learn of the edit, and without it the tracker would not see the new value.
 */
namespace TalvoLio.Data.Ping {
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference = true makes the data-contract serializer keep object identity, so an entity
    /// reached twice in one graph is written once and referenced after that.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="CPReport")]
    public class CPReport : EntityObject {
        /// <summary>
        /// Assigns the arguments through the public setters in parameter order, so each assignment
        /// raises the same change notifications a later edit would. Only the non-nullable columns
        /// are parameters, so Currency, OtherSysID and Remarks stay null until set. status and
        /// migrateLevel are bytes, so an int must be narrowed first: in an unchecked context
        /// (byte)300 becomes 44. The instance is returned detached, and adding it to a context is
        /// up to the caller.
        /// </summary>
        public static CPReport CreateCPReport(int id, global::System.DateTime createDate, global::System.DateTime lastUpdate, int userID, int providerID, float baseRate, byte status, byte migrateLevel) {
            CPReport cPReport = new CPReport();
            cPReport.ID = id;
            cPReport.CreateDate = createDate;
            cPReport.LastUpdate = lastUpdate;
            cPReport.UserID = userID;
            cPReport.ProviderID = providerID;
            cPReport.BaseRate = baseRate;
            cPReport.Status = status;
            cPReport.MigrateLevel = migrateLevel;
            return cPReport;
        }
    
    
        /// <summary>
        /// Backing field for the entity key; it holds 0 until the factory or the setter assigns it.
        /// </summary>
        private int _ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID {
            get {
                return _ID;
            }
            set {
                // The equality guard turns re-assigning the current key into a no-op, so only a
                // real change is reported. Entity Framework refuses key changes on an entity it
                // already tracks, so the guard keeps a same-value write from tripping that check.
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        private global::System.DateTime _CreateDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate {
            get {
                return _CreateDate;
            }
            // Unlike ID, there is no equality check here, so every assignment is reported, even
            // one that stores the same value.
            set {
                ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }

        private global::System.DateTime _LastUpdate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime LastUpdate {
            get {
                return _LastUpdate;
            }
            set {
                ReportPropertyChanging("LastUpdate");
                _LastUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastUpdate");
            }
        }

        private int _UserID;
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int UserID {
            get {
                return _UserID;
            }
            set {
                ReportPropertyChanging("UserID");
                _UserID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserID");
            }
        }
    
        private int _ProviderID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ProviderID {
            get {
                return _ProviderID;
            }
            set {
                ReportPropertyChanging("ProviderID");
                _ProviderID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProviderID");
            }
        }

        /// <summary>
        /// Optional currency text. No link to the Currency entity is declared here, so the value is
        /// not checked against any CurrencyCode.
        /// </summary>
        private string _Currency;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Currency {
            get {
                return _Currency;
            }
            set {
                ReportPropertyChanging("Currency");
                // isNullable true lets null through, which matches IsNullable=true on the
                // property.
                _Currency = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Currency");
            }
        }

        /// <summary>
        /// Single-precision rate with about 7 significant digits, so 0.1f is stored as the nearest
        /// float, 0.100000001…, not exactly 0.1.
        /// </summary>
        private float _BaseRate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public float BaseRate {
            get {
                return _BaseRate;
            }
            set {
                ReportPropertyChanging("BaseRate");
                _BaseRate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BaseRate");
            }
        }

        private byte _Status;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte Status {
            get {
                return _Status;
            }
            set {
                // Status is a byte, so only 0 to 255 can be stored; this class does not define
                // what each value means.
                ReportPropertyChanging("Status");
                _Status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Status");
            }
        }

        private byte _MigrateLevel;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte MigrateLevel {
            get {
                return _MigrateLevel;
            }
            set {
                ReportPropertyChanging("MigrateLevel");
                _MigrateLevel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MigrateLevel");
            }
        }

        /// <summary>
        /// Nullable, so an unset OtherSysID stays null rather than 0.
        /// </summary>
        private Nullable<int> _OtherSysID;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> OtherSysID {
            get {
                return _OtherSysID;
            }
            set {
                ReportPropertyChanging("OtherSysID");
                _OtherSysID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OtherSysID");
            }
        }

        private string _Remarks;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remarks {
            get {
                return _Remarks;
            }
            set {
                ReportPropertyChanging("Remarks");
                _Remarks = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
            }
        }
    }
}
