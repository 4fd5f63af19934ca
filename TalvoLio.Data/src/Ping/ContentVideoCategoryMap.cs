/*
 * Maps the PingModel ContentVideoCategoryMap entity, a row of three ints: the key Id, ContentId
 * and CategoryId. The class declares no navigation properties, so it stores and tracks the two
 * non-key ints as bare numbers and never resolves them to objects. Its setters run the usual hook,
 * report, validate, report, hook sequence.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace TalvoLio.Data.Ping
{
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentVideoCategoryMap")]
    [DataContractAttribute(IsReference=true)]
    public partial class ContentVideoCategoryMap: EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的“ContentVideoCategoryMap”对象。
        /// </summary>
        /// <param name="id">Id 属性的初始值。</param>
        /// <param name="contentId">ContentId 属性的初始值。</param>
        /// <param name="categoryId">CategoryId 属性的初始值。</param>
        public static ContentVideoCategoryMap CreateContentVideoCategoryMap(global::System.Int32 id, global::System.Int32 contentId, global::System.Int32 categoryId)
        {
            // All three parameters are ints, so, unlike the factories that take strings, this one
            // has no null check that can fail; any numbers, including 0, are accepted.
            var contentVideoCategoryMap = new ContentVideoCategoryMap();
            contentVideoCategoryMap.Id = id;
            contentVideoCategoryMap.ContentId = contentId;
            contentVideoCategoryMap.CategoryId = categoryId;
            return contentVideoCategoryMap;
        }

        #endregion
        #region 基元属性
    
        /// <summary>
        /// The key is named Id here, not ID as in ContentVideo; the mapping and any query must use
        /// this exact name.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Same-value guard on the key: assigning 7 when Id already holds 7 does nothing,
                // whereas ContentId and CategoryId report a change on every write.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ContentId
        {
            get
            {
                return _ContentId;
            }
            set
            {
                OnContentIdChanging(value);
                ReportPropertyChanging("ContentId");
                // Int32 passes through SetValidValue unchanged, with no range check, so a negative
                // ContentId is stored as given.
                _ContentId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContentId");
                OnContentIdChanged();
            }
        }
        private global::System.Int32 _ContentId;
        partial void OnContentIdChanging(global::System.Int32 value);
        partial void OnContentIdChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CategoryId
        {
            get
            {
                return _CategoryId;
            }
            set
            {
                OnCategoryIdChanging(value);
                ReportPropertyChanging("CategoryId");
                _CategoryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CategoryId");
                OnCategoryIdChanged();
            }
        }
        private global::System.Int32 _CategoryId;
        partial void OnCategoryIdChanging(global::System.Int32 value);
        partial void OnCategoryIdChanged();

        #endregion
    }
}
