/*
 * Declares eight Entity Framework entity classes of the PingModel conceptual model, each deriving
 * from EntityObject so an ObjectContext can materialize, track and serialize them. A caller builds
 * a new instance through the class's static Create method, which assigns exactly the properties
 * marked as entity keys, and sets the nullable properties afterwards through their setters. Every
 * setter runs one sequence: a partial Changing hook, ReportPropertyChanging so the change tracker
 * can capture the old value, the assignment through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. Key setters run that sequence only when the
 * value differs; nullable setters run it on every assignment.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="viwGetContentWallpapCopyright")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class viwGetContentWallpapCopyright : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with its only key, ContentID, set; Lang and Dspt stay null
        /// until assigned. The value goes through the property setter, so its guard applies. A new
        /// instance starts with ContentID 0, so CreateviwGetContentWallpapCopyright(0) skips the
        /// hooks and notifications entirely. CreateviwGetContentWallpapCopyright(42) runs
        /// OnContentIDChanging(42), both tracker calls and OnContentIDChanged exactly once. No
        /// context is involved, so the instance stays untracked until a caller attaches or adds it.
        /// </summary>
        public static viwGetContentWallpapCopyright CreateviwGetContentWallpapCopyright(global::System.Int32 contentID)
        {
            viwGetContentWallpapCopyright viwGetContentWallpapCopyright = new viwGetContentWallpapCopyright();
            viwGetContentWallpapCopyright.ContentID = contentID;
            return viwGetContentWallpapCopyright;
        }
        /// <summary>
        /// Backing field of the single entity key, so this value alone tells instances of this type
        /// apart and two objects with the same ContentID count as the same entity.
        /// </summary>
        private Int32 _ContentID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                // Skipping equal values keeps a no-op assignment away from the tracker. When the
                // value does differ on an entity the context tracks in a state other than Added,
                // EF rejects the key change at ReportPropertyChanging below with an
                // InvalidOperationException, before the field is written.
                if (_ContentID != value)
                {
                    // The hook runs first and still sees the old value in _ContentID, so an
                    // implementation can compare old and new or throw to stop the change before
                    // anything is reported.
                    OnContentIDChanging(value);
                    // Must precede the assignment, because the tracker reads the current field
                    // value here as the original. Writing the field first would make the original
                    // and current values identical.
                    ReportPropertyChanging("ContentID");
                    // For a non-nullable value type SetValidValue returns its argument unchanged,
                    // so this is a plain store.
                    _ContentID = StructuralObject.SetValidValue(value);
                    // Runs after the write, so the tracker reads the new value and PropertyChanged
                    // listeners see the final state.
                    ReportPropertyChanged("ContentID");
                    OnContentIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field of a non-key nullable string; it may hold null and plays no part in the
        /// entity's identity.
        /// </summary>
        private String _Lang;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Lang
        {
            get
            {
                return _Lang;
            }
            set
            {
                // Unlike the key setter there is no equality check, so assigning the value already
                // held still runs both hooks and both tracker calls.
                OnLangChanging(value);
                ReportPropertyChanging("Lang");
                // The true flag matches IsNullable=true on the attribute, so SetValidValue accepts
                // null here; with false it would throw a ConstraintException on null.
                _Lang = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                OnLangChanged();
            }
        }
        private String _Dspt;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Dspt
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
    
        #region Extensibility Method Definitions
    
        /// <summary>
        /// Another part of this partial class may implement any of these declarations. The language
        /// removes each call to one that has no implementation, so the setters do no extra work
        /// when the hooks are left unimplemented.
        /// </summary>
        partial void OnLoaded();
        partial void OnContentIDChanging(Int32 value);
        partial void OnContentIDChanged();
        partial void OnLangChanging(String value);
        partial void OnLangChanged();
        partial void OnDsptChanging(String value);
        partial void OnDsptChanged();
    
        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="viwGetContentWallpapDspt")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class viwGetContentWallpapDspt : EntityObject
    {
        /// <summary>
        /// Requires only ContentID, the single key of this type. Lang and Dspt are left null and
        /// can be set afterwards, each assignment raising its own pair of notifications.
        /// </summary>
        public static viwGetContentWallpapDspt CreateviwGetContentWallpapDspt(global::System.Int32 contentID)
        {
            viwGetContentWallpapDspt viwGetContentWallpapDspt = new viwGetContentWallpapDspt();
            viwGetContentWallpapDspt.ContentID = contentID;
            return viwGetContentWallpapDspt;
        }
        private Int32 _ContentID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                // Integer inequality is exact, so only a different ContentID reaches the hooks;
                // setting 7 on an entity already holding 7 returns without any notification.
                if (_ContentID != value)
                {
                    OnContentIDChanging(value);
                    ReportPropertyChanging("ContentID");
                    // Written only after ReportPropertyChanging has run, which keeps the tracker's
                    // recorded original value intact.
                    _ContentID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                    OnContentIDChanged();
                }
            }
        }
        private String _Lang;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Lang
        {
            get
            {
                return _Lang;
            }
            set
            {
                // Runs even when value equals the current _Lang, because this non-key setter has
                // no guard.
                OnLangChanging(value);
                ReportPropertyChanging("Lang");
                _Lang = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                OnLangChanged();
            }
        }
        private String _Dspt;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Dspt
        {
            get
            {
                return _Dspt;
            }
            set
            {
                OnDsptChanging(value);
                ReportPropertyChanging("Dspt");
                // Accepts null because of the true flag, so Dspt can be cleared by assigning null.
                _Dspt = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dspt");
                OnDsptChanged();
            }
        }
    
        #region Extensibility Method Definitions
    
        /// <summary>
        /// Implementing OnDsptChanging in another part of the class, for instance, lets code
        /// inspect the incoming text before the tracker learns of the change.
        /// </summary>
        partial void OnLoaded();
        partial void OnContentIDChanging(Int32 value);
        partial void OnContentIDChanged();
        partial void OnLangChanging(String value);
        partial void OnLangChanged();
        partial void OnDsptChanging(String value);
        partial void OnDsptChanged();
    
        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetContentWallpapName")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ViwGetContentWallpapName : EntityObject
    {
        /// <summary>
        /// Has the same single-key shape as the two classes above. ContentID is set through the
        /// guarded setter, so passing 0 leaves the new instance exactly as the parameterless
        /// constructor made it.
        /// </summary>
        public static ViwGetContentWallpapName CreateViwGetContentWallpapName(global::System.Int32 contentID)
        {
            ViwGetContentWallpapName viwGetContentWallpapName = new ViwGetContentWallpapName();
            viwGetContentWallpapName.ContentID = contentID;
            return viwGetContentWallpapName;
        }
        private Int32 _ContentID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                // A change that reaches this point on a tracked entity that is not Added fails at
                // ReportPropertyChanging. At that moment OnContentIDChanging has already run, but
                // _ContentID is unchanged and OnContentIDChanged is never called.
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
        private String _Lang;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Lang
        {
            get
            {
                return _Lang;
            }
            set
            {
                // The hook receives the raw incoming value before SetValidValue sees it.
                OnLangChanging(value);
                ReportPropertyChanging("Lang");
                _Lang = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                OnLangChanged();
            }
        }
        private String _Dspt;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Dspt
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
    
        #region Extensibility Method Definitions
    
        partial void OnLoaded();
        partial void OnContentIDChanging(Int32 value);
        partial void OnContentIDChanged();
        partial void OnLangChanging(String value);
        partial void OnLangChanged();
        partial void OnDsptChanging(String value);
        partial void OnDsptChanged();
    
        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetContentWapDspt")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ViwGetContentWapDspt : EntityObject
    {
        /// <summary>
        /// Builds an instance with both parts of its composite key, each assigned through its own
        /// guarded setter. CreateViwGetContentWapDspt(5, 0) raises notifications for ContentID
        /// moving from 0 to 5 but none for ContentGameID, which already holds 0. Two instances are
        /// the same entity only when both values match, so (5, 1) and (5, 2) are distinct.
        /// </summary>
        public static ViwGetContentWapDspt CreateViwGetContentWapDspt(global::System.Int32 contentID, global::System.Int32 contentGameID)
        {
            ViwGetContentWapDspt viwGetContentWapDspt = new ViwGetContentWapDspt();
            viwGetContentWapDspt.ContentID = contentID;
            viwGetContentWapDspt.ContentGameID = contentGameID;
            return viwGetContentWapDspt;
        }
        /// <summary>
        /// First half of the two-part key; on its own it does not identify an instance of this
        /// type.
        /// </summary>
        private Int32 _ContentID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ContentID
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
        /// <summary>
        /// Second half of the composite key, paired with ContentID, so one ContentID can appear in
        /// several instances with different ContentGameID values.
        /// </summary>
        private Int32 _ContentGameID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ContentGameID
        {
            get
            {
                return _ContentGameID;
            }
            set
            {
                // Guarded like ContentID, so the same rule holds for either half: changing only
                // one part of the key of a tracked, non-Added entity is rejected just as changing
                // both would be.
                if (_ContentGameID != value)
                {
                    // Has a hook pair of its own, separate from the ContentID hooks, so code
                    // reacting to one key part is not triggered by the other.
                    OnContentGameIDChanging(value);
                    ReportPropertyChanging("ContentGameID");
                    _ContentGameID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentGameID");
                    OnContentGameIDChanged();
                }
            }
        }
        private String _Lang;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Lang
        {
            get
            {
                return _Lang;
            }
            set
            {
                OnLangChanging(value);
                ReportPropertyChanging("Lang");
                _Lang = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Lang");
                OnLangChanged();
            }
        }
        private String _Dspt;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Dspt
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
    
        #region Extensibility Method Definitions
    
        /// <summary>
        /// Includes a ContentGameID pair, so another part of the class can react to either half of
        /// the key changing.
        /// </summary>
        partial void OnLoaded();
        partial void OnContentIDChanging(Int32 value);
        partial void OnContentIDChanged();
        partial void OnContentGameIDChanging(Int32 value);
        partial void OnContentGameIDChanged();
        partial void OnLangChanging(String value);
        partial void OnLangChanged();
        partial void OnDsptChanging(String value);
        partial void OnDsptChanged();
    
        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetCpReportList")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ViwGetCpReportList : EntityObject
    {
        /// <summary>
        /// Requires all five key properties: CpRptID, CreateDate, Title, Status and ProviderID;
        /// Country and NumOfChRpt are the only optional members. Each argument passes through its
        /// guarded setter. A null title leaves _Title null without reaching SetValidValue, since
        /// null != null is false. A title of "Q1" runs the full setter sequence.
        /// </summary>
        public static ViwGetCpReportList CreateViwGetCpReportList(global::System.Int32 cpRptID, global::System.DateTime createDate, global::System.String title, global::System.Byte status, global::System.Int32 providerID)
        {
            ViwGetCpReportList viwGetCpReportList = new ViwGetCpReportList();
            viwGetCpReportList.CpRptID = cpRptID;
            viwGetCpReportList.CreateDate = createDate;
            viwGetCpReportList.Title = title;
            viwGetCpReportList.Status = status;
            viwGetCpReportList.ProviderID = providerID;
            return viwGetCpReportList;
        }
        private Int32 _CpRptID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 CpRptID
        {
            get
            {
                return _CpRptID;
            }
            set
            {
                if (_CpRptID != value)
                {
                    OnCpRptIDChanging(value);
                    ReportPropertyChanging("CpRptID");
                    _CpRptID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CpRptID");
                    OnCpRptIDChanged();
                }
            }
        }
        /// <summary>
        /// Non-nullable DateTime key; a new instance holds DateTime.MinValue until this is
        /// assigned.
        /// </summary>
        private DateTime _CreateDate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                // DateTime inequality compares ticks and ignores Kind. Assigning a value with the
                // same ticks but a different Kind is therefore treated as no change, and the
                // stored Kind stays the old one.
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
        /// <summary>
        /// Non-nullable string key, so its value both identifies the instance and cannot be cleared
        /// to null.
        /// </summary>
        private String _Title;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                // String inequality here is ordinal and case-sensitive: changing "Report" to
                // "report" counts as a change and, on a tracked entity, as a key change.
                if (_Title != value)
                {
                    OnTitleChanging(value);
                    ReportPropertyChanging("Title");
                    // The false flag matches IsNullable=false. Assigning null to an instance whose
                    // Title is set reaches this call and throws a ConstraintException. By then
                    // OnTitleChanging and ReportPropertyChanging have already run, but the field
                    // has not changed.
                    _Title = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Title");
                    OnTitleChanged();
                }
            }
        }
        /// <summary>
        /// Optional string outside the key; it may be null and does not affect identity.
        /// </summary>
        private String _Country;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Country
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
        /// <summary>
        /// Byte key, so Status ranges from 0 to 255 and forms part of the identity together with
        /// the other four key properties.
        /// </summary>
        private Byte _Status;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                if (_Status != value)
                {
                    OnStatusChanging(value);
                    ReportPropertyChanging("Status");
                    _Status = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Status");
                    OnStatusChanged();
                }
            }
        }
        /// <summary>
        /// Nullable count kept outside the key in this class; null and 0 are distinct values here.
        /// </summary>
        private Nullable<Int32> _NumOfChRpt;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> NumOfChRpt
        {
            get
            {
                return _NumOfChRpt;
            }
            set
            {
                // No guard, so writing null over null still raises both hooks and both tracker
                // notifications.
                OnNumOfChRptChanging(value);
                ReportPropertyChanging("NumOfChRpt");
                _NumOfChRpt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NumOfChRpt");
                OnNumOfChRptChanged();
            }
        }
        /// <summary>
        /// Last of the five key parts, filled by the factory's final argument.
        /// </summary>
        private Int32 _ProviderID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ProviderID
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
                    _ProviderID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProviderID");
                    OnProviderIDChanged();
                }
            }
        }
    
        #region Extensibility Method Definitions
    
        /// <summary>
        /// Declares a hook pair for every property, key and optional alike; NumOfChRpt's pair takes
        /// Nullable&lt;Int32&gt; here, so an implementation must handle a null argument.
        /// </summary>
        partial void OnLoaded();
        partial void OnCpRptIDChanging(Int32 value);
        partial void OnCpRptIDChanged();
        partial void OnCreateDateChanging(DateTime value);
        partial void OnCreateDateChanged();
        partial void OnTitleChanging(String value);
        partial void OnTitleChanged();
        partial void OnCountryChanging(String value);
        partial void OnCountryChanged();
        partial void OnStatusChanging(Byte value);
        partial void OnStatusChanged();
        partial void OnNumOfChRptChanging(Nullable<Int32> value);
        partial void OnNumOfChRptChanged();
        partial void OnProviderIDChanging(Int32 value);
        partial void OnProviderIDChanged();
    
        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetCpReportList_Bkup")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ViwGetCpReportList_Bkup : EntityObject
    {
        /// <summary>
        /// Takes six key arguments, one more than CreateViwGetCpReportList, because NumOfChRpt here
        /// is a required Int32 inside the key. Downloads, Amount and Country remain optional. On a
        /// fresh instance, passing numOfChRpt 0 skips that setter's sequence, as 0 is already the
        /// field's default.
        /// </summary>
        public static ViwGetCpReportList_Bkup CreateViwGetCpReportList_Bkup(global::System.Int32 cpRptID, global::System.DateTime createDate, global::System.String title, global::System.Byte status, global::System.Int32 numOfChRpt, global::System.Int32 providerID)
        {
            ViwGetCpReportList_Bkup viwGetCpReportList_Bkup = new ViwGetCpReportList_Bkup();
            viwGetCpReportList_Bkup.CpRptID = cpRptID;
            viwGetCpReportList_Bkup.CreateDate = createDate;
            viwGetCpReportList_Bkup.Title = title;
            viwGetCpReportList_Bkup.Status = status;
            viwGetCpReportList_Bkup.NumOfChRpt = numOfChRpt;
            viwGetCpReportList_Bkup.ProviderID = providerID;
            return viwGetCpReportList_Bkup;
        }
        private Int32 _CpRptID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 CpRptID
        {
            get
            {
                return _CpRptID;
            }
            set
            {
                if (_CpRptID != value)
                {
                    OnCpRptIDChanging(value);
                    ReportPropertyChanging("CpRptID");
                    _CpRptID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CpRptID");
                    OnCpRptIDChanged();
                }
            }
        }
        private DateTime _CreateDate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime CreateDate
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
                    _CreateDate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                    OnCreateDateChanged();
                }
            }
        }
        private String _Title;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                if (_Title != value)
                {
                    OnTitleChanging(value);
                    ReportPropertyChanging("Title");
                    // The false flag rejects null with a ConstraintException, as in
                    // ViwGetCpReportList; the guard above only lets null through when _Title
                    // already holds a value.
                    _Title = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Title");
                    OnTitleChanged();
                }
            }
        }
        private String _Country;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public String Country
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
        private Byte _Status;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte Status
        {
            get
            {
                return _Status;
            }
            set
            {
                if (_Status != value)
                {
                    OnStatusChanging(value);
                    ReportPropertyChanging("Status");
                    _Status = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Status");
                    OnStatusChanged();
                }
            }
        }
        /// <summary>
        /// Nullable count outside the key; it may stay null and has no effect on identity.
        /// </summary>
        private Nullable<Int32> _Downloads;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> Downloads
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
        /// <summary>
        /// Nullable double outside the key; because the setter has no guard, assigning a value
        /// equal to the current one, or null over null, still notifies.
        /// </summary>
        private Nullable<Double> _Amount;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Double> Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Amount");
                OnAmountChanged();
            }
        }
        /// <summary>
        /// Unlike the same-named property in ViwGetCpReportList, this one is a non-nullable Int32
        /// and a key part, so it cannot hold null and changing it on a tracked entity is a key
        /// change.
        /// </summary>
        private Int32 _NumOfChRpt;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 NumOfChRpt
        {
            get
            {
                return _NumOfChRpt;
            }
            set
            {
                // Setting 3 over an existing 3 returns here without any hook or tracker call.
                if (_NumOfChRpt != value)
                {
                    OnNumOfChRptChanging(value);
                    ReportPropertyChanging("NumOfChRpt");
                    _NumOfChRpt = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NumOfChRpt");
                    OnNumOfChRptChanged();
                }
            }
        }
        private Int32 _ProviderID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ProviderID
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
                    _ProviderID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProviderID");
                    OnProviderIDChanged();
                }
            }
        }
    
        #region Extensibility Method Definitions
    
        /// <summary>
        /// NumOfChRpt's hooks take Int32 here but Nullable&lt;Int32&gt; in ViwGetCpReportList, so a
        /// hook implementation for one class does not match the other's signature.
        /// </summary>
        partial void OnLoaded();
        partial void OnCpRptIDChanging(Int32 value);
        partial void OnCpRptIDChanged();
        partial void OnCreateDateChanging(DateTime value);
        partial void OnCreateDateChanged();
        partial void OnTitleChanging(String value);
        partial void OnTitleChanged();
        partial void OnCountryChanging(String value);
        partial void OnCountryChanged();
        partial void OnStatusChanging(Byte value);
        partial void OnStatusChanged();
        partial void OnDownloadsChanging(Nullable<Int32> value);
        partial void OnDownloadsChanged();
        partial void OnAmountChanging(Nullable<Double> value);
        partial void OnAmountChanged();
        partial void OnNumOfChRptChanging(Int32 value);
        partial void OnNumOfChRptChanged();
        partial void OnProviderIDChanging(Int32 value);
        partial void OnProviderIDChanged();
    
        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetHandsetGameFile")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ViwGetHandsetGameFile : EntityObject
    {
        /// <summary>
        /// Every property of this class is a key and every one is required, so the factory takes
        /// all six and leaves no optional members to set afterwards. Four arguments are strings; on
        /// a fresh instance a null for any of them leaves the field null, because the guard sees no
        /// change.
        /// </summary>
        public static ViwGetHandsetGameFile CreateViwGetHandsetGameFile(global::System.Int32 contentID, global::System.Int32 handsetID, global::System.String brand, global::System.String model, global::System.String contentName, global::System.String gameFileName)
        {
            ViwGetHandsetGameFile viwGetHandsetGameFile = new ViwGetHandsetGameFile();
            viwGetHandsetGameFile.ContentID = contentID;
            viwGetHandsetGameFile.HandsetID = handsetID;
            viwGetHandsetGameFile.Brand = brand;
            viwGetHandsetGameFile.Model = model;
            viwGetHandsetGameFile.ContentName = contentName;
            viwGetHandsetGameFile.GameFileName = gameFileName;
            return viwGetHandsetGameFile;
        }
        private Int32 _ContentID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ContentID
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
        /// <summary>
        /// Second integer key part; together with ContentID and the four strings it identifies the
        /// instance.
        /// </summary>
        private Int32 _HandsetID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 HandsetID
        {
            get
            {
                return _HandsetID;
            }
            set
            {
                if (_HandsetID != value)
                {
                    OnHandsetIDChanging(value);
                    ReportPropertyChanging("HandsetID");
                    _HandsetID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HandsetID");
                    OnHandsetIDChanged();
                }
            }
        }
        private String _Brand;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String Brand
        {
            get
            {
                return _Brand;
            }
            set
            {
                // Ordinal, case-sensitive comparison: "Abc" and "ABC" are different brands and
                // therefore different keys.
                if (_Brand != value)
                {
                    OnBrandChanging(value);
                    ReportPropertyChanging("Brand");
                    // The false flag makes SetValidValue throw a ConstraintException when null
                    // replaces an existing Brand.
                    _Brand = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Brand");
                    OnBrandChanged();
                }
            }
        }
        private String _Model;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String Model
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
                    _Model = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Model");
                    OnModelChanged();
                }
            }
        }
        private String _ContentName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String ContentName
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
                    _ContentName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ContentName");
                    OnContentNameChanged();
                }
            }
        }
        /// <summary>
        /// Last of the six key parts, so two objects that differ only in GameFileName are distinct
        /// entities.
        /// </summary>
        private String _GameFileName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String GameFileName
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
                    _GameFileName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("GameFileName");
                    OnGameFileNameChanged();
                }
            }
        }
    
        #region Extensibility Method Definitions
    
        /// <summary>
        /// Covers all six key properties; every property of this class has a hook pair here.
        /// </summary>
        partial void OnLoaded();
        partial void OnContentIDChanging(Int32 value);
        partial void OnContentIDChanged();
        partial void OnHandsetIDChanging(Int32 value);
        partial void OnHandsetIDChanged();
        partial void OnBrandChanging(String value);
        partial void OnBrandChanged();
        partial void OnModelChanging(String value);
        partial void OnModelChanged();
        partial void OnContentNameChanging(String value);
        partial void OnContentNameChanged();
        partial void OnGameFileNameChanging(String value);
        partial void OnGameFileNameChanged();
    
        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ViwGetPortalContentList")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ViwGetPortalContentList : EntityObject
    {
        /// <summary>
        /// Takes nine arguments, one per key property. RemapCatgID is the only member outside the
        /// key and the only one left unset. The arguments are assigned in the order given, each
        /// through its guarded setter, so on a fresh instance a priority of 0 and an expr1 of 0
        /// raise nothing, while a non-zero PortalID raises its hook pair.
        /// </summary>
        public static ViwGetPortalContentList CreateViwGetPortalContentList(global::System.String portalCode, global::System.String contentName, global::System.Byte contentType, global::System.Int32 portalID, global::System.Int32 contentID, global::System.String siteType, global::System.String listGrp, global::System.Int16 priority, global::System.Byte expr1)
        {
            ViwGetPortalContentList viwGetPortalContentList = new ViwGetPortalContentList();
            viwGetPortalContentList.PortalCode = portalCode;
            viwGetPortalContentList.ContentName = contentName;
            viwGetPortalContentList.ContentType = contentType;
            viwGetPortalContentList.PortalID = portalID;
            viwGetPortalContentList.ContentID = contentID;
            viwGetPortalContentList.SiteType = siteType;
            viwGetPortalContentList.ListGrp = listGrp;
            viwGetPortalContentList.Priority = priority;
            viwGetPortalContentList.Expr1 = expr1;
            return viwGetPortalContentList;
        }
        /// <summary>
        /// First of nine key parts; a non-nullable string, so identity depends on its exact ordinal
        /// text.
        /// </summary>
        private String _PortalCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String PortalCode
        {
            get
            {
                return _PortalCode;
            }
            set
            {
                if (_PortalCode != value)
                {
                    OnPortalCodeChanging(value);
                    ReportPropertyChanging("PortalCode");
                    _PortalCode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PortalCode");
                    OnPortalCodeChanged();
                }
            }
        }
        private String _ContentName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String ContentName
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
                    _ContentName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ContentName");
                    OnContentNameChanged();
                }
            }
        }
        /// <summary>
        /// Byte key, limited to 0 through 255.
        /// </summary>
        private Byte _ContentType;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte ContentType
        {
            get
            {
                return _ContentType;
            }
            set
            {
                if (_ContentType != value)
                {
                    OnContentTypeChanging(value);
                    ReportPropertyChanging("ContentType");
                    _ContentType = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentType");
                    OnContentTypeChanged();
                }
            }
        }
        private Int32 _PortalID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 PortalID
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
        private Int32 _ContentID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int32 ContentID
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
        private String _SiteType;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String SiteType
        {
            get
            {
                return _SiteType;
            }
            set
            {
                // Compared ordinally like the other string keys; an unchanged value skips the
                // sequence.
                if (_SiteType != value)
                {
                    OnSiteTypeChanging(value);
                    ReportPropertyChanging("SiteType");
                    _SiteType = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SiteType");
                    OnSiteTypeChanged();
                }
            }
        }
        private String _ListGrp;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public String ListGrp
        {
            get
            {
                return _ListGrp;
            }
            set
            {
                if (_ListGrp != value)
                {
                    OnListGrpChanging(value);
                    ReportPropertyChanging("ListGrp");
                    // The false flag rejects null with a ConstraintException once ListGrp holds a
                    // value.
                    _ListGrp = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ListGrp");
                    OnListGrpChanged();
                }
            }
        }
        /// <summary>
        /// Int16 key, so Priority ranges from -32768 to 32767; a caller holding an Int32 must
        /// narrow it before assigning.
        /// </summary>
        private Int16 _Priority;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Int16 Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                // Equal short values skip the sequence, so re-sorting code that reassigns the same
                // priority raises no notifications.
                if (_Priority != value)
                {
                    OnPriorityChanging(value);
                    ReportPropertyChanging("Priority");
                    _Priority = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Priority");
                    OnPriorityChanged();
                }
            }
        }
        /// <summary>
        /// The one nullable, non-key property of this class; null is a valid value and does not
        /// affect identity.
        /// </summary>
        private Nullable<Int32> _RemapCatgID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<Int32> RemapCatgID
        {
            get
            {
                return _RemapCatgID;
            }
            set
            {
                // No guard, so every assignment, including one that repeats the current value, is
                // reported.
                OnRemapCatgIDChanging(value);
                ReportPropertyChanging("RemapCatgID");
                _RemapCatgID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RemapCatgID");
                OnRemapCatgIDChanged();
            }
        }
        /// <summary>
        /// Byte key part, one of the nine that together identify an instance; it holds 0 to 255.
        /// </summary>
        private Byte _Expr1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Byte Expr1
        {
            get
            {
                return _Expr1;
            }
            set
            {
                if (_Expr1 != value)
                {
                    OnExpr1Changing(value);
                    ReportPropertyChanging("Expr1");
                    _Expr1 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Expr1");
                    OnExpr1Changed();
                }
            }
        }
    
        #region Extensibility Method Definitions
    
        /// <summary>
        /// Covers all ten properties; RemapCatgID's pair takes Nullable&lt;Int32&gt;, so an
        /// implementation must allow a null argument.
        /// </summary>
        partial void OnLoaded();
        partial void OnPortalCodeChanging(String value);
        partial void OnPortalCodeChanged();
        partial void OnContentNameChanging(String value);
        partial void OnContentNameChanged();
        partial void OnContentTypeChanging(Byte value);
        partial void OnContentTypeChanged();
        partial void OnPortalIDChanging(Int32 value);
        partial void OnPortalIDChanged();
        partial void OnContentIDChanging(Int32 value);
        partial void OnContentIDChanged();
        partial void OnSiteTypeChanging(String value);
        partial void OnSiteTypeChanged();
        partial void OnListGrpChanging(String value);
        partial void OnListGrpChanged();
        partial void OnPriorityChanging(Int16 value);
        partial void OnPriorityChanged();
        partial void OnRemapCatgIDChanging(Nullable<Int32> value);
        partial void OnRemapCatgIDChanged();
        partial void OnExpr1Changing(Byte value);
        partial void OnExpr1Changed();

        #endregion

    }
}
