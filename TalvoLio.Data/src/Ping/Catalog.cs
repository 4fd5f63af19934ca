/*
 * Maps a Catalog row of PingModel as an Entity Framework EntityObject: an ID key, UserID and
 * CustomerID, an Enabled flag, a byte CatgType, MasterLang and text fields, four IsShw flags and a
 * ViewCount. The class declares no navigation properties. Every setter brackets its field write
 * with ReportPropertyChanging and ReportPropertyChanged so an ObjectContext tracks edits.
 * CreateCatalog sets all thirteen non-nullable columns, while Title, Dspt and Remarks start as
 * null.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Catalog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Catalog : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Catalog object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="customerID">Initial value of the CustomerID property.</param>
        /// <param name="enabled">Initial value of the Enabled property.</param>
        /// <param name="catgType">Initial value of the CatgType property.</param>
        /// <param name="masterLang">Initial value of the MasterLang property.</param>
        /// <param name="caption">Initial value of the Caption property.</param>
        /// <param name="isShwScr">Initial value of the IsShwScr property.</param>
        /// <param name="isShwDspt">Initial value of the IsShwDspt property.</param>
        /// <param name="isShwFeat">Initial value of the IsShwFeat property.</param>
        /// <param name="isShwProvider">Initial value of the IsShwProvider property.</param>
        /// <param name="viewCount">Initial value of the ViewCount property.</param>
        public static Catalog CreateCatalog(int id, global::System.DateTime createDate, int userID, int customerID, bool enabled, byte catgType, string masterLang, string caption, bool isShwScr, bool isShwDspt, bool isShwFeat, bool isShwProvider, int viewCount)
        {
            // The thirteen arguments map one to one onto the non-nullable properties; a null
            // masterLang or caption makes the factory throw ConstraintException from the setter.
            Catalog catalog = new Catalog();
            // The key setter compares first, so id 0 on a new instance raises no notifications.
            catalog.ID = id;
            catalog.CreateDate = createDate;
            catalog.UserID = userID;
            catalog.CustomerID = customerID;
            catalog.Enabled = enabled;
            catalog.CatgType = catgType;
            catalog.MasterLang = masterLang;
            catalog.Caption = caption;
            catalog.IsShwScr = isShwScr;
            catalog.IsShwDspt = isShwDspt;
            catalog.IsShwFeat = isShwFeat;
            catalog.IsShwProvider = isShwProvider;
            catalog.ViewCount = viewCount;
            return catalog;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only the key skips unchanged values, which keeps a repeated assignment of the
                // same ID from reaching the change tracker.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// No range check: SetValidValue for DateTime returns the value unchanged, so the factory's
        /// createDate is stored exactly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                // Changing must come before the write so the tracker records the old CreateDate as
                // the original value.
                this.ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
    
        /// <summary>
        /// UserID and CustomerID are plain ints with no validation in their setters; 0 or negative
        /// values are stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                this.ReportPropertyChanging("UserID");
                _UserID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserID");
            }
        }
        private int _UserID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                this.ReportPropertyChanging("CustomerID");
                _CustomerID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CustomerID");
            }
        }
        private int _CustomerID;
    
        /// <summary>
        /// Enabled and the four IsShw flags are non-nullable bools, so a database null cannot be
        /// held, and each defaults to false on a new instance until the factory or caller sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                this.ReportPropertyChanging("Enabled");
                _Enabled = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Enabled");
            }
        }
        private bool _Enabled;
    
        /// <summary>
        /// CatgType is a byte, so only 0 to 255 fit; an int must be cast by the caller, and in an
        /// unchecked context (byte)300 wraps to 44.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte CatgType
        {
            get
            {
                return _CatgType;
            }
            set
            {
                this.ReportPropertyChanging("CatgType");
                _CatgType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CatgType");
            }
        }
        private byte _CatgType;
    
        /// <summary>
        /// Required string: null is refused with ConstraintException, while an empty string passes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MasterLang
        {
            get
            {
                return _MasterLang;
            }
            set
            {
                this.ReportPropertyChanging("MasterLang");
                _MasterLang = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MasterLang");
            }
        }
        private string _MasterLang;
    
        /// <summary>
        /// Caption follows the same null rule as MasterLang.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Caption
        {
            get
            {
                return _Caption;
            }
            set
            {
                this.ReportPropertyChanging("Caption");
                _Caption = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Caption");
            }
        }
        private string _Caption;
    
        /// <summary>
        /// Title, Dspt and Remarks call SetValidValue with true, so null is kept, and a new Catalog
        /// holds null in each until set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                this.ReportPropertyChanging("Title");
                _Title = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Title");
            }
        }
        private string _Title;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Dspt
        {
            get
            {
                return _Dspt;
            }
            set
            {
                this.ReportPropertyChanging("Dspt");
                _Dspt = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Dspt");
            }
        }
        private string _Dspt;
    
        /// <summary>
        /// Each IsShw flag follows the Enabled pattern: notifications on every write, even when the
        /// value is unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsShwScr
        {
            get
            {
                return _IsShwScr;
            }
            set
            {
                this.ReportPropertyChanging("IsShwScr");
                _IsShwScr = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsShwScr");
            }
        }
        private bool _IsShwScr;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsShwDspt
        {
            get
            {
                return _IsShwDspt;
            }
            set
            {
                this.ReportPropertyChanging("IsShwDspt");
                _IsShwDspt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsShwDspt");
            }
        }
        private bool _IsShwDspt;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsShwFeat
        {
            get
            {
                return _IsShwFeat;
            }
            set
            {
                this.ReportPropertyChanging("IsShwFeat");
                _IsShwFeat = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsShwFeat");
            }
        }
        private bool _IsShwFeat;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsShwProvider
        {
            get
            {
                return _IsShwProvider;
            }
            set
            {
                this.ReportPropertyChanging("IsShwProvider");
                _IsShwProvider = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsShwProvider");
            }
        }
        private bool _IsShwProvider;
    
        /// <summary>
        /// ViewCount is replaced as a whole value; the setter does not add to it, so going from 41
        /// to 42 takes a read, add and write by the caller, as in ViewCount = ViewCount + 1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ViewCount
        {
            get
            {
                return _ViewCount;
            }
            set
            {
                this.ReportPropertyChanging("ViewCount");
                _ViewCount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ViewCount");
            }
        }
        private int _ViewCount;
    
        /// <summary>
        /// Nullable like Title and Dspt; the factory never touches it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                this.ReportPropertyChanging("Remarks");
                _Remarks = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Remarks");
            }
        }
        private string _Remarks;

        #endregion
    }
}
