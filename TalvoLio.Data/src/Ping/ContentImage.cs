/*
 * Maps the PingModel ContentImage entity. It has an int key Id, required fields for content, key,
 * language, size, file path and audit stamps, optional ImageData and Encoding, and a many-to-one
 * link to Content. Each scalar setter calls its OnXChanging hook, then ReportPropertyChanging,
 * stores the value through StructuralObject.SetValidValue, calls ReportPropertyChanged, and ends
 * with OnXChanged. The relationship manager holds the Content link under the association name
 * "PingModel.FK_ContentImages_Content". The Content and ContentReference properties both read and
 * write that one association, so they always show the same related object.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.Ping
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentImage")]
    public partial class ContentImage : EntityObject
    {
        /// <summary>
        /// Sets only the non-nullable properties, through their setters, so any null string
        /// argument throws a ConstraintException. ImageData and Encoding stay null until they are
        /// assigned. Id is set by this call, but whether the database also generates it is decided
        /// by the model, not here.
        /// </summary>
        public static ContentImage CreateContentImage(int id, int contentId, string key, string languageCode, int height, int width, string filePath, global::System.DateTime createdDate, string createdBy, global::System.DateTime lastUpdatedDate, string lastUpdatedBy)
        {
            return new ContentImage { Id = id, ContentId = contentId, Key = key, LanguageCode = languageCode, Height = height, Width = width, FilePath = filePath, CreatedDate = createdDate, CreatedBy = createdBy, LastUpdatedDate = lastUpdatedDate, LastUpdatedBy = lastUpdatedBy };
        }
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
                // The equality guard makes re-assigning the same key a no-op, so a tracked entity
                // is never reported as changing its key.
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
        private int _Id;
        #region Partial Methods

        /// <summary>
        /// These hooks have no body in this part of the class. A call to one that no other part
        /// implements does nothing, so adding validation or side effects means implementing the
        /// matching hook in another part of the class.
        /// </summary>
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnContentIdChanging(int value);
        partial void OnContentIdChanged();
        partial void OnKeyChanging(string value);
        partial void OnKeyChanged();
        partial void OnLanguageCodeChanging(string value);
        partial void OnLanguageCodeChanged();
        partial void OnImageDataChanging(byte[] value);
        partial void OnImageDataChanged();
        partial void OnEncodingChanging(string value);
        partial void OnEncodingChanged();
        partial void OnHeightChanging(int value);
        partial void OnHeightChanged();
        partial void OnWidthChanging(int value);
        partial void OnWidthChanged();
        partial void OnFilePathChanging(string value);
        partial void OnFilePathChanged();
        partial void OnCreatedDateChanging(global::System.DateTime value);
        partial void OnCreatedDateChanged();
        partial void OnCreatedByChanging(string value);
        partial void OnCreatedByChanged();
        partial void OnLastUpdatedDateChanging(global::System.DateTime value);
        partial void OnLastUpdatedDateChanged();
        partial void OnLastUpdatedByChanging(string value);
        partial void OnLastUpdatedByChanged();
        #endregion

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ContentId
        {
            get
            {
                return _ContentId;
            }
            set
            {
                // Non-key setters have no equality guard, so even assigning the current value
                // raises both change notifications and the partial hooks.
                OnContentIdChanging(value);
                // ReportPropertyChanging must come before the field write so the change tracker
                // can record the old value; swapping these steps would lose the original value for
                // a tracked entity.
                ReportPropertyChanging("ContentId");
                _ContentId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContentId");
                OnContentIdChanged();
            }
        }
        private int _ContentId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Key
        {
            get
            {
                return _Key;
            }
            set
            {
                OnKeyChanging(value);
                ReportPropertyChanging("Key");
                // Passing false makes SetValidValue throw on null, which matches IsNullable=false;
                // an empty string is accepted.
                _Key = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Key");
                OnKeyChanged();
            }
        }
        private string _Key;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string LanguageCode
        {
            get
            {
                return _LanguageCode;
            }
            set
            {
                OnLanguageCodeChanging(value);
                ReportPropertyChanging("LanguageCode");
                // LanguageCode follows the same non-null rule as Key; no format is checked here.
                _LanguageCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LanguageCode");
                OnLanguageCodeChanged();
            }
        }
        private string _LanguageCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] ImageData
        {
            get
            {
                // ImageData is read through StructuralObject.GetValidValue instead of the raw
                // field, and is null when no bytes are stored.
                return StructuralObject.GetValidValue(_ImageData);
            }
            set
            {
                OnImageDataChanging(value);
                ReportPropertyChanging("ImageData");
                // Passing true lets null through, so an image row may have no inline bytes.
                _ImageData = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ImageData");
                OnImageDataChanged();
            }
        }
        private byte[] _ImageData;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Encoding
        {
            get
            {
                return _Encoding;
            }
            set
            {
                OnEncodingChanging(value);
                ReportPropertyChanging("Encoding");
                // Encoding is optional, and null is stored as is.
                _Encoding = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Encoding");
                OnEncodingChanged();
            }
        }
        private string _Encoding;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Height
        {
            get
            {
                return _Height;
            }
            set
            {
                OnHeightChanging(value);
                ReportPropertyChanging("Height");
                // Height and Width are plain ints; zero or negative values pass through
                // SetValidValue unchanged.
                _Height = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Height");
                OnHeightChanged();
            }
        }
        private int _Height;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Width
        {
            get
            {
                return _Width;
            }
            set
            {
                OnWidthChanging(value);
                ReportPropertyChanging("Width");
                _Width = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Width");
                OnWidthChanged();
            }
        }
        private int _Width;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string FilePath
        {
            get
            {
                return _FilePath;
            }
            set
            {
                OnFilePathChanging(value);
                ReportPropertyChanging("FilePath");
                // FilePath is required; a null path throws even when ImageData holds the bytes.
                _FilePath = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FilePath");
                OnFilePathChanged();
            }
        }
        private string _FilePath;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                OnCreatedDateChanging(value);
                ReportPropertyChanging("CreatedDate");
                // The DateTime is stored as given; its Kind and time zone are not adjusted here.
                _CreatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDate");
                OnCreatedDateChanged();
            }
        }
        private global::System.DateTime _CreatedDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private string _CreatedBy;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime LastUpdatedDate
        {
            get
            {
                return _LastUpdatedDate;
            }
            set
            {
                OnLastUpdatedDateChanging(value);
                ReportPropertyChanging("LastUpdatedDate");
                _LastUpdatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastUpdatedDate");
                OnLastUpdatedDateChanged();
            }
        }
        private global::System.DateTime _LastUpdatedDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string LastUpdatedBy
        {
            get
            {
                return _LastUpdatedBy;
            }
            set
            {
                OnLastUpdatedByChanging(value);
                ReportPropertyChanging("LastUpdatedBy");
                _LastUpdatedBy = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastUpdatedBy");
                OnLastUpdatedByChanged();
            }
        }
        private string _LastUpdatedBy;

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related Content out of XML and SOAP output, while
        /// DataMember keeps it in data-contract output. The IsReference=true contract lets the
        /// cycle between Content and its images serialize as references.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentImages_Content", "Content")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public Content Content
        {
            get
            {
                // Reads Value from the association's EntityReference, so the result is whatever
                // the relationship manager currently holds for that end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Content>("PingModel.FK_ContentImages_Content", "Content").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Content>("PingModel.FK_ContentImages_Content", "Content").Value = value;
            }
        }

        /// <summary>
        /// Hidden from designers; it exposes the EntityReference itself so callers can work with
        /// the link rather than with the related object.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Content> ContentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Content>("PingModel.FK_ContentImages_Content", "Content");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place; a
                // non-null one is handed to InitializeRelatedReference under the same association
                // name the getters use.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Content>("PingModel.FK_ContentImages_Content", "Content", value);
                }
            }
        }
    }
}
