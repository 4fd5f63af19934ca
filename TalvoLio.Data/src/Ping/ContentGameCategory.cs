/*
 * Maps PingModel's ContentGameCategory entity onto an Entity Framework EntityObject with the
 * non-nullable integers ID, CntGmeID and GmeCatgID, a single ContentGame reference and a
 * GameCategoryImages collection. Scalars follow the same setter order as ContentGame (changing
 * hook, ReportPropertyChanging, SetValidValue, write, ReportPropertyChanged, changed hook), with
 * an equality guard only on the key ID. The ContentGame reference is the other end of
 * FK_ContentGame_ContentGameCategory, so changes made here and through
 * ContentGame.ContentGameCategories go through one RelationshipManager association and stay in
 * step.
 */
namespace TalvoLio.Data.Ping
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentGameCategory")]
    [global::System.Serializable()]
    public partial class ContentGameCategory : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ContentGameCategory object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cntGmeID">Initial value of the CntGmeID property.</param>
        /// <param name="gmeCatgID">Initial value of the GmeCatgID property.</param>
        public static ContentGameCategory CreateContentGameCategory(global::System.Int32 id, global::System.Int32 cntGmeID, global::System.Int32 gmeCatgID)
        {
            // The object is created detached, and all three required ints are set through their
            // setters. No ContentGame is related yet, so that relationship has to be set
            // separately.
            ContentGameCategory contentGameCategory = new ContentGameCategory();
            // As in ContentGame, an id of 0 equals the initial _ID, so the guard skips the setter
            // entirely.
            contentGameCategory.ID = id;
            contentGameCategory.CntGmeID = cntGmeID;
            contentGameCategory.GmeCatgID = gmeCatgID;
            return contentGameCategory;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Guarded for the same reason as ContentGame.ID: rewriting the key of a tracked
                // entity with its own value stays harmless.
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 CntGmeID
        {
            get
            {
                return _CntGmeID;
            }
            set
            {
                OnCntGmeIDChanging(value);
                ReportPropertyChanging("CntGmeID");
                // There is no guard, so assigning CntGmeID its current value still reports a
                // change. SetValidValue passes the int through unchecked.
                _CntGmeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CntGmeID");
                OnCntGmeIDChanged();
            }
        }
        private global::System.Int32 _CntGmeID;
        partial void OnCntGmeIDChanging(global::System.Int32 value);
        partial void OnCntGmeIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 GmeCatgID
        {
            get
            {
                return _GmeCatgID;
            }
            set
            {
                OnGmeCatgIDChanging(value);
                ReportPropertyChanging("GmeCatgID");
                // GmeCatgID is only a number here. This class has no navigation property for it,
                // so nothing in it checks the value against another row.
                _GmeCatgID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GmeCatgID");
                OnGmeCatgIDChanged();
            }
        }
        private global::System.Int32 _GmeCatgID;
        partial void OnGmeCatgIDChanging(global::System.Int32 value);
        partial void OnGmeCatgIDChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameCategory", "ContentGame")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ContentGame ContentGame
        {
            get
            {
                // Returns the reference's Value, which is null when this row is not related to any
                // ContentGame entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameCategory", "ContentGame").Value;
            }
            // Assigning a ContentGame moves this row into that game's ContentGameCategories
            // collection and out of any previous game's collection; null removes the link. This
            // setter does not write the scalar CntGmeID.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameCategory", "ContentGame").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ContentGame> ContentGameReference
        {
            get
            {
                // Exposes the EntityReference for Load or EntityKey access; it shares its state
                // with the ContentGame property.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameCategory", "ContentGame");
            }
            set
            {
                // Null is ignored. A non-null reference is installed through
                // InitializeRelatedReference, as happens during DataContract deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentGame>("PingModel.FK_ContentGame_ContentGameCategory", "ContentGame", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_GameCategoryImages_Category", "GameCategoryImage")]
        public global::System.Data.Objects.DataClasses.EntityCollection<GameCategoryImage> GameCategoryImages
        {
            get
            {
                // This is the collection end of FK_GameCategoryImages_Category. The association
                // name shortens this end to Category while the role is GameCategoryImage, and both
                // strings must match the model exactly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GameCategoryImage>("PingModel.FK_GameCategoryImages_Category", "GameCategoryImage");
            }
            set
            {
                // Null leaves the existing collection in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GameCategoryImage>("PingModel.FK_GameCategoryImages_Category", "GameCategoryImage", value);
                }
            }
        }

        #endregion
    }

    #endregion

    #region ComplexTypes
    #endregion
    
}
