/*
 * Maps the PingModel ContentVideoCategory entity: an int key, a required Description, and two
 * navigation collections that reach related PortalVideoCategory and VideoCategoryText entities
 * through the relationship manager. Scalar setters use the same hook, report, validate, report,
 * hook order as the other entities, and the key ignores a write of its current value.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.Ping
{
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentVideoCategory")]
    [DataContractAttribute(IsReference=true)]
    public partial class ContentVideoCategory: EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的“ContentVideoCategory”对象。
        /// </summary>
        /// <param name="id">ID 属性的初始值。</param>
        /// <param name="description">Description 属性的初始值。</param>
        public static ContentVideoCategory CreateContentVideoCategory(global::System.Int32 id, global::System.String description)
        {
            // Sets only the two required members. The relationship manager creates both navigation
            // collections on first read, so nothing needs to be created here; a null description
            // throws when Description is set.
            ContentVideoCategory contentVideoCategory = new ContentVideoCategory();
            contentVideoCategory.ID = id;
            contentVideoCategory.Description = description;
            return contentVideoCategory;
        }

        #endregion

        #region 基元属性

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                // false turns a null into a ConstraintException; Description is the only member
                // besides ID that the factory requires.
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();

        #endregion

        #region 导航属性

        /// <summary>
        /// The two ignore attributes leave this collection out of XML and SOAP serialization, while
        /// DataMember keeps it for data-contract serialization. IsReference on the class lets a
        /// category and its related rows point back at each other as references instead of nesting
        /// copies.
        /// </summary>
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_PortalVideoCategory_ContentVideoCategory", "PortalVideoCategory")]
        [XmlIgnore]
        [DataMemberAttribute()]
        public EntityCollection<PortalVideoCategory> PortalVideoCategories
        {
            get
            {
                // The relationship name and the role name must match the association and end names
                // in the PingModel mapping exactly. The manager creates an empty collection the
                // first time and returns the existing one afterwards.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PortalVideoCategory>("PingModel.FK_PortalVideoCategory_ContentVideoCategory", "PortalVideoCategory");
            }
            set
            {
                // A null assignment is ignored and the current collection stays. A non-null
                // collection is installed through InitializeRelatedCollection, which throws if one
                // is already initialized for this relationship or if the entity is attached to a
                // context, so this path suits a freshly deserialized object.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PortalVideoCategory>("PingModel.FK_PortalVideoCategory_ContentVideoCategory", "PortalVideoCategory", value);
                }
            }
        }
    
        /// <summary>
        /// Same mechanism for VideoCategoryTexts, through the
        /// FK_VideoCategoryTexts_ContentVideoCategory association and its VideoCategoryText role.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_VideoCategoryTexts_ContentVideoCategory", "VideoCategoryText")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        public EntityCollection<VideoCategoryText> VideoCategoryTexts
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VideoCategoryText>("PingModel.FK_VideoCategoryTexts_ContentVideoCategory", "VideoCategoryText");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VideoCategoryText>("PingModel.FK_VideoCategoryTexts_ContentVideoCategory", "VideoCategoryText", value);
                }
            }
        }

        #endregion

    }
}
