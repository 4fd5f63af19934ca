/*
 * Defines Entity Framework ObjectContext entity classes for the PingModel conceptual model:
 * banners and their images, portal categories, content groups with per-language texts, and content
 * price classes. Each class derives from EntityObject and keeps its mapped values in private
 * fields. Each public setter wraps the field assignment in ReportPropertyChanging and
 * ReportPropertyChanged, which is how the object state manager learns about edits once an instance
 * is attached. Static Create methods build an instance with only the non-nullable properties
 * filled in. PortalCategory and PortalContentGroupText also reach related Portal and GameCategory
 * entities through the RelationshipManager, using relationship and role names that must match the
 * model.
 */
namespace TalvoLio.Data.Ping
{
    #region Сущности
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="PortalBanner")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Serializable()]
    public class PortalBanner : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Функция создания
    
        /// <summary>
        /// Создать новый объект PortalBanner.
        /// </summary>
        public static PortalBanner CreatePortalBanner(global::System.Int32 id, global::System.DateTime createDate, global::System.Int32 portalID, global::System.Int32 userID, global::System.String title, global::System.DateTime useFrom, global::System.Boolean useBetweenHours, global::System.Boolean isEnabled, global::System.Byte type)
        {
            // The object initializer goes through the public setters, so each value passes
            // SetValidValue and raises change notifications. A null title throws here just as it
            // would later, because Title is non-nullable. UseUntil, UseFromHour, UseUntilHour,
            // Hyperlink and Remarks are not parameters, so they start null and must be assigned
            // afterwards when needed.
            return new PortalBanner() { ID = id, CreateDate = createDate, PortalID = portalID, UserID = userID, Title = title, UseFrom = useFrom, UseBetweenHours = useBetweenHours, IsEnabled = isEnabled, Type = type };
        }

        #endregion

        #region Свойства сущности

        /// <summary>
        /// Backing field for the single key column of PortalBanner, as EntityKeyProperty=true on ID
        /// marks it.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// No Metadata Documentation available.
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
                // Only a real change is reported. A fresh instance already holds 0, so
                // CreatePortalBanner with id 0 skips both notifications and the SetValidValue call
                // entirely.
                if (_ID != value)
                {
                    // Changing comes before the store and Changed comes after it, so the tracker
                    // can note the old value before the field is overwritten and then record the
                    // new one.
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        private global::System.DateTime _CreateDate;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                // Unlike the key setter, this setter and the other non-key setters have no
                // equality guard. They report on every assignment, even when the new value equals
                // the stored one.
                ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }

        private global::System.Int32 _PortalID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                ReportPropertyChanging("PortalID");
                // Stored as given; this class has no navigation property to a portal, so the
                // number is not checked against any Portal entity here.
                _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalID");
            }
        }

        private global::System.Int32 _UserID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                ReportPropertyChanging("UserID");
                // Plain integer with no related entity in this class; any Int32 is accepted.
                _UserID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserID");
            }
        }

        /// <summary>
        /// Required string. Because IsNullable=false, the setter passes false to SetValidValue,
        /// which makes null an error.
        /// </summary>
        private global::System.String _Title;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                ReportPropertyChanging("Title");
                // Tracing Title = null: ReportPropertyChanging has already run, SetValidValue then
                // throws, ReportPropertyChanged is never reached and _Title keeps its previous
                // value.
                _Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Title");
            }
        }

        /// <summary>
        /// Required start of the banner's period. Nothing in this class compares it with UseUntil
        /// or with CreateDate.
        /// </summary>
        private global::System.DateTime _UseFrom;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime UseFrom
        {
            get
            {
                return _UseFrom;
            }
            set
            {
                ReportPropertyChanging("UseFrom");
                _UseFrom = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UseFrom");
            }
        }

        /// <summary>
        /// Optional end of the period. Null is stored as is, and the factory never sets this
        /// property.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _UseUntil;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> UseUntil
        {
            get
            {
                return _UseUntil;
            }
            set
            {
                ReportPropertyChanging("UseUntil");
                // SetValidValue receives the Nullable<DateTime> directly, so null passes through
                // without a check.
                _UseUntil = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UseUntil");
            }
        }

        /// <summary>
        /// Stored independently of UseFromHour and UseUntilHour. Setting it to true does not
        /// require either hour to be present.
        /// </summary>
        private global::System.Boolean _UseBetweenHours;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean UseBetweenHours
        {
            get
            {
                return _UseBetweenHours;
            }
            set
            {
                ReportPropertyChanging("UseBetweenHours");
                _UseBetweenHours = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UseBetweenHours");
            }
        }

        /// <summary>
        /// Nullable Int16 with no range check here: any value from -32768 to 32767, or null, is
        /// accepted and saved.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _UseFromHour;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> UseFromHour
        {
            get
            {
                return _UseFromHour;
            }
            set
            {
                ReportPropertyChanging("UseFromHour");
                _UseFromHour = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UseFromHour");
            }
        }

        /// <summary>
        /// Same rules as UseFromHour. No ordering between the two hours is enforced, so UseFromHour
        /// 22 with UseUntilHour 6 is stored unchanged, and reading it as a window is up to the
        /// caller.
        /// </summary>
        private global::System.Nullable<global::System.Int16> _UseUntilHour;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> UseUntilHour
        {
            get
            {
                return _UseUntilHour;
            }
            set
            {
                ReportPropertyChanging("UseUntilHour");
                _UseUntilHour = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UseUntilHour");
            }
        }

        /// <summary>
        /// Required flag supplied by the factory; the class applies no logic to it.
        /// </summary>
        private global::System.Boolean _IsEnabled;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsEnabled
        {
            get
            {
                return _IsEnabled;
            }
            set
            {
                ReportPropertyChanging("IsEnabled");
                _IsEnabled = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsEnabled");
            }
        }

        /// <summary>
        /// A byte here, unlike the string Type of PortalBannerImage. The values it takes are not
        /// defined in this class.
        /// </summary>
        private global::System.Byte _Type;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte Type
        {
            get
            {
                return _Type;
            }
            set
            {
                ReportPropertyChanging("Type");
                _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
            }
        }

        /// <summary>
        /// Optional string. The true argument to SetValidValue below lets null through without an
        /// exception.
        /// </summary>
        private global::System.String _Hyperlink;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Hyperlink
        {
            get
            {
                return _Hyperlink;
            }
            set
            {
                ReportPropertyChanging("Hyperlink");
                // Any string, including null, is stored without length or format checks.
                _Hyperlink = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Hyperlink");
            }
        }

        /// <summary>
        /// Optional free text with the same null handling as Hyperlink.
        /// </summary>
        private global::System.String _Remarks;
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("Remarks");
                _Remarks = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Remarks");
            }
        }
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="PortalBannerImage")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Serializable()]
    public class PortalBannerImage : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Функция создания
    
        /// <summary>
        /// Создать новый объект PortalBannerImage.
        /// </summary>
        public static PortalBannerImage CreatePortalBannerImage(global::System.Int32 id, global::System.Int32 portalBannerID, global::System.String type)
        {
            // Only the three non-nullable properties are set, so Image, Width and Height start
            // null until assigned.
            return new PortalBannerImage() { ID = id, PortalBannerID = portalBannerID, Type = type };
        }

        #endregion

        #region Свойства сущности

        /// <summary>
        /// Single-column key of PortalBannerImage.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// No Metadata Documentation available.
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
                // Same unchanged-value guard as the other key setters, so reassigning the current
                // ID raises no notifications.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Plain integer link to a banner's ID. This class has no navigation property for it, so no
        /// PortalBanner is loaded or validated here.
        /// </summary>
        private global::System.Int32 _PortalBannerID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PortalBannerID
        {
            get
            {
                return _PortalBannerID;
            }
            set
            {
                ReportPropertyChanging("PortalBannerID");
                _PortalBannerID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalBannerID");
            }
        }

        /// <summary>
        /// Raw image bytes; nullable per IsNullable=true.
        /// </summary>
        private global::System.Byte[] _Image;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] Image
        {
            get
            {
                // The only getter in the document that passes its field through GetValidValue
                // instead of returning it directly.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Image);
            }
            set
            {
                // Only assignments through this setter are reported to change tracking. To record
                // new image data, assign a new array here rather than altering bytes in place.
                ReportPropertyChanging("Image");
                _Image = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Image");
            }
        }

        /// <summary>
        /// Width and Height are stored as given; they are not derived from, or checked against, the
        /// bytes in Image.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _Width;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Width
        {
            get
            {
                return _Width;
            }
            set
            {
                ReportPropertyChanging("Width");
                _Width = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Width");
            }
        }

        /// <summary>
        /// Any Int32 or null is accepted, with no sign check.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _Height;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Height
        {
            get
            {
                return _Height;
            }
            set
            {
                ReportPropertyChanging("Height");
                _Height = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Height");
            }
        }

        /// <summary>
        /// Required string. SetValidValue with false rejects null, so passing a null type to
        /// CreatePortalBannerImage throws during construction.
        /// </summary>
        private global::System.String _Type;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                ReportPropertyChanging("Type");
                _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Type");
            }
        }
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="PortalCategory")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Serializable()]
    public class PortalCategory : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Функция создания
    
        /// <summary>
        /// Создать новый объект PortalCategory.
        /// </summary>
        public static PortalCategory CreatePortalCategory(global::System.Int32 id, global::System.Int32 portalID, global::System.Int32 gmeCatgID)
        {
            // Sets the key and the two integer link columns. XlatDspt stays null, and the
            // navigation references are left as the RelationshipManager provides them.
            return new PortalCategory() { ID = id, PortalID = portalID, GmeCatgID = gmeCatgID };
        }

        #endregion

        #region Свойства сущности

        /// <summary>
        /// Single-column key of PortalCategory.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// No Metadata Documentation available.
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
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Integer portal link, kept alongside the Portal navigation property below, which uses
        /// relationship FK_PortalCategory_Portal.
        /// </summary>
        private global::System.Int32 _PortalID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                ReportPropertyChanging("PortalID");
                _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PortalID");
            }
        }

        /// <summary>
        /// Integer game-category link, kept alongside the GameCategory navigation property below,
        /// which uses relationship FK_PortalCategory_GameCategory.
        /// </summary>
        private global::System.Int32 _GmeCatgID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 GmeCatgID
        {
            get
            {
                return _GmeCatgID;
            }
            set
            {
                ReportPropertyChanging("GmeCatgID");
                _GmeCatgID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GmeCatgID");
            }
        }

        /// <summary>
        /// Optional string. The true argument to SetValidValue allows null.
        /// </summary>
        private global::System.String _XlatDspt;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String XlatDspt
        {
            get
            {
                return _XlatDspt;
            }
            set
            {
                ReportPropertyChanging("XlatDspt");
                _XlatDspt = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("XlatDspt");
            }
        }
        #endregion


        #region Навигационные свойства

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PortalCategory_GameCategory", "GameCategory")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GameCategory GameCategory
        {
            // XmlIgnore and SoapIgnore stop XML and SOAP serializers from following this property.
            // DataMember keeps it in data-contract serialization, where IsReference=true on the
            // class lets shared and cyclic object references round-trip. The getter returns Value
            // from the GameCategory end of the relationship, which may be null when no related
            // entity is loaded or attached.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GameCategory>("PingModel.FK_PortalCategory_GameCategory", "GameCategory").Value;
            }
            // Writes Value on the same EntityReference, so the RelationshipManager records the new
            // related entity. Assigning null clears the current relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GameCategory>("PingModel.FK_PortalCategory_GameCategory", "GameCategory").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<GameCategory> GameCategoryReference
        {
            // Returns the EntityReference itself. Callers can use it to load the related
            // GameCategory or to read its EntityKey without going through Value.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GameCategory>("PingModel.FK_PortalCategory_GameCategory", "GameCategory");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference in place. A
                // non-null value is passed to InitializeRelatedReference to become this entity's
                // reference for the GameCategory end.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GameCategory>("PingModel.FK_PortalCategory_GameCategory", "GameCategory", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PortalCategory_Portal", "Portal")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Portal Portal
        {
            // Same pattern as GameCategory, using relationship PingModel.FK_PortalCategory_Portal
            // and role Portal. These names are plain strings, so a mismatch with the model
            // surfaces only at run time.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalCategory_Portal", "Portal").Value;
            }
            // Setting Value changes the relationship held by the RelationshipManager; null clears
            // it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalCategory_Portal", "Portal").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Portal> PortalReference
        {
            get
            {
                // Gives access to the reference object for explicit loading or key inspection of
                // the related Portal.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalCategory_Portal", "Portal");
            }
            set
            {
                // As with GameCategoryReference, null is ignored and only a non-null reference is
                // initialized.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_PortalCategory_Portal", "Portal", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="PortalContentGroup")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Serializable()]
    public class PortalContentGroup : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Функция создания
    
        /// <summary>
        /// Создать новый объект PortalContentGroup.
        /// </summary>
        public static PortalContentGroup CreatePortalContentGroup(global::System.String id, global::System.Int32 portalID, global::System.Int32 dsptLangID)
        {
            // The key has three parts: the string ID together with PortalID and DsptLangID. The
            // same ID may therefore appear once for each portal and language pair.
            return new PortalContentGroup() { ID = id, PortalID = portalID, DsptLangID = dsptLangID };
        }

        #endregion

        #region Свойства сущности

        /// <summary>
        /// String part of the composite key.
        /// </summary>
        private global::System.String _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Strings compare by value here. A new instance holds a null _ID, so assigning
                // null is skipped by this check and never reaches SetValidValue.
                // CreatePortalContentGroup(null, ...) therefore returns an object with a null ID
                // and no exception, while assigning null after a value has been set throws.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Second key part, marked by EntityKeyProperty=true, so it gets the same guard as ID.
        /// </summary>
        private global::System.Int32 _PortalID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PortalID
        {
            get
            {
                return _PortalID;
            }
            set
            {
                // All three key setters share this guard, so reassigning an unchanged value is a
                // no-op.
                if (_PortalID != value)
                {
                    ReportPropertyChanging("PortalID");
                    _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortalID");
                }
            }
        }

        /// <summary>
        /// Third key part.
        /// </summary>
        private global::System.Int32 _DsptLangID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DsptLangID
        {
            get
            {
                return _DsptLangID;
            }
            set
            {
                if (_DsptLangID != value)
                {
                    ReportPropertyChanging("DsptLangID");
                    _DsptLangID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DsptLangID");
                }
            }
        }
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="PortalContentGroupText")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Serializable()]
    public class PortalContentGroupText : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Функция создания
    
        /// <summary>
        /// Создать новый объект PortalContentGroupText.
        /// </summary>
        public static PortalContentGroupText CreatePortalContentGroupText(global::System.Int32 portalId, global::System.String contentGroupId, global::System.String languageCode, global::System.String createdBy, global::System.DateTime createdDate, global::System.String lastUpdatedBy, global::System.DateTime lastUpdatedDate)
        {
            // Fills the three key parts and the created and last-updated values, while Text starts
            // null. Nothing here stamps CreatedDate or LastUpdatedDate, so the caller must supply
            // both, and any DateTime is accepted.
            return new PortalContentGroupText() { PortalId = portalId, ContentGroupId = contentGroupId, LanguageCode = languageCode, CreatedBy = createdBy, CreatedDate = createdDate, LastUpdatedBy = lastUpdatedBy, LastUpdatedDate = lastUpdatedDate };
        }

        #endregion

        #region Свойства сущности

        /// <summary>
        /// First of three key parts, together with ContentGroupId and LanguageCode.
        /// </summary>
        private global::System.Int32 _PortalId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PortalId
        {
            get
            {
                return _PortalId;
            }
            set
            {
                if (_PortalId != value)
                {
                    ReportPropertyChanging("PortalId");
                    _PortalId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortalId");
                }
            }
        }

        /// <summary>
        /// Second key part, a required string.
        /// </summary>
        private global::System.String _ContentGroupId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ContentGroupId
        {
            get
            {
                return _ContentGroupId;
            }
            set
            {
                // Same null trace as PortalContentGroup.ID: on a new instance, null equals the
                // null field and is skipped. Once a value is set, null reaches SetValidValue with
                // false and throws.
                if (_ContentGroupId != value)
                {
                    ReportPropertyChanging("ContentGroupId");
                    _ContentGroupId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ContentGroupId");
                }
            }
        }

        /// <summary>
        /// Third key part, so each content group has at most one text row per portal and language
        /// code.
        /// </summary>
        private global::System.String _LanguageCode;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LanguageCode
        {
            get
            {
                return _LanguageCode;
            }
            set
            {
                // Guarded like the other key setters. A null passed to the factory on a new
                // instance is skipped here rather than rejected.
                if (_LanguageCode != value)
                {
                    ReportPropertyChanging("LanguageCode");
                    _LanguageCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LanguageCode");
                }
            }
        }

        /// <summary>
        /// Optional text body. SetValidValue with true lets null through.
        /// </summary>
        private global::System.String _Text;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Text
        {
            get
            {
                return _Text;
            }
            set
            {
                ReportPropertyChanging("Text");
                _Text = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text");
            }
        }

        /// <summary>
        /// Required string. Null throws from SetValidValue with false, including during
        /// CreatePortalContentGroupText.
        /// </summary>
        private global::System.String _CreatedBy;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CreatedBy");
            }
        }

        /// <summary>
        /// Required timestamp supplied by the caller. This class never sets or updates it on its
        /// own.
        /// </summary>
        private global::System.DateTime _CreatedDate;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                ReportPropertyChanging("CreatedDate");
                _CreatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDate");
            }
        }

        /// <summary>
        /// Required string with the same null rule as CreatedBy.
        /// </summary>
        private global::System.String _LastUpdatedBy;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LastUpdatedBy
        {
            get
            {
                return _LastUpdatedBy;
            }
            set
            {
                ReportPropertyChanging("LastUpdatedBy");
                _LastUpdatedBy = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastUpdatedBy");
            }
        }

        /// <summary>
        /// Nothing here refreshes this value when other properties change, so code that edits Text
        /// must also set it explicitly.
        /// </summary>
        private global::System.DateTime _LastUpdatedDate;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime LastUpdatedDate
        {
            get
            {
                return _LastUpdatedDate;
            }
            set
            {
                ReportPropertyChanging("LastUpdatedDate");
                _LastUpdatedDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastUpdatedDate");
            }
        }
        #endregion


        #region Навигационные свойства

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PortalContentGroupTexts_Portal", "Portal")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Portal Portal
        {
            // Follows the Portal end of relationship PingModel.FK_PortalContentGroupTexts_Portal
            // and returns its Value, which may be null when the portal is not loaded or attached.
            // The XmlIgnore, SoapIgnore and DataMember attributes act as on the navigation
            // properties of PortalCategory.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalContentGroupTexts_Portal", "Portal").Value;
            }
            // Assigning Value records the new related portal in the RelationshipManager; null
            // clears the relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalContentGroupTexts_Portal", "Portal").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Portal> PortalReference
        {
            get
            {
                // Returns the EntityReference for explicit loading or key access.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Portal>("PingModel.FK_PortalContentGroupTexts_Portal", "Portal");
            }
            set
            {
                // Null is ignored; a non-null reference is handed to InitializeRelatedReference
                // for the Portal end.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Portal>("PingModel.FK_PortalContentGroupTexts_Portal", "Portal", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="PortalContentPriceClass")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Serializable()]
    public class PortalContentPriceClass : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Функция создания
    
        /// <summary>
        /// Создать новый объект PortalContentPriceClass.
        /// </summary>
        public static PortalContentPriceClass CreatePortalContentPriceClass(global::System.Int32 portalID, global::System.Int32 contentID, global::System.String priceClass)
        {
            // The key is the pair PortalID and ContentID, so each content item has at most one
            // price class per portal. PriceClass is the only non-key value, and it is required.
            return new PortalContentPriceClass() { PortalID = portalID, ContentID = contentID, PriceClass = priceClass };
        }

        #endregion

        #region Свойства сущности

        /// <summary>
        /// First key part, guarded against unchanged assignments like every key setter in this
        /// document.
        /// </summary>
        private global::System.Int32 _PortalID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    ReportPropertyChanging("PortalID");
                    _PortalID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PortalID");
                }
            }
        }

        /// <summary>
        /// Second key part. With PortalID it identifies the row; it is not checked against any
        /// content entity here.
        /// </summary>
        private global::System.Int32 _ContentID;
        /// <summary>
        /// No Metadata Documentation available.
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
                // Reassigning the current ContentID raises no notifications.
                if (_ContentID != value)
                {
                    ReportPropertyChanging("ContentID");
                    _ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentID");
                }
            }
        }

        /// <summary>
        /// Required string that is not part of the key, so it can change without altering the
        /// entity's identity.
        /// </summary>
        private global::System.String _PriceClass;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PriceClass
        {
            get
            {
                return _PriceClass;
            }
            set
            {
                // No equality guard here: every assignment is reported, and a null value throws
                // from SetValidValue with false after ReportPropertyChanging has run.
                ReportPropertyChanging("PriceClass");
                _PriceClass = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PriceClass");
            }
        }
        #endregion
    
    }

    #endregion

}
