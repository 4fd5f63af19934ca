/*
 * Maps the PingModel ContentText entity, a text value keyed by the combination of ContentId, Key
 * and LanguageCode, with required audit fields and an optional Text. Because all three key parts
 * carry EntityKeyProperty=true, each key setter has an equality guard and the other setters do
 * not. Every setter wraps the field write in partial hooks and Entity Framework change
 * notifications. The Content link goes through the relationship manager under
 * "PingModel.FK_ContentTexts_Content".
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
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentText")]
    public partial class ContentText : EntityObject
    {
        /// <summary>
        /// Fills all three key parts and the four audit fields through their setters; Text stays
        /// null. For example, CreateContentText(5, "title", "en", "u", d1, "u", d2) gives the key
        /// (5, "title", "en"), and a null key, languageCode or user name throws.
        /// </summary>
        public static ContentText CreateContentText(int contentId, string key, string languageCode, string createdBy, global::System.DateTime createdDate, string lastUpdatedBy, global::System.DateTime lastUpdatedDate)
        {
            return new ContentText { ContentId = contentId, Key = key, LanguageCode = languageCode, CreatedBy = createdBy, CreatedDate = createdDate, LastUpdatedBy = lastUpdatedBy, LastUpdatedDate = lastUpdatedDate };
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ContentId
        {
            get
            {
                return _ContentId;
            }
            set
            {
                // ContentId is one part of a composite key, so the guard keeps an unchanged value
                // from being reported as a key change.
                if (_ContentId != value)
                {
                    OnContentIdChanging(value);
                    ReportPropertyChanging("ContentId");
                    _ContentId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContentId");
                    OnContentIdChanged();
                }
            }
        }
        private int _ContentId;
        #region Partial Methods

        partial void OnContentIdChanging(int value);
        partial void OnContentIdChanged();
        partial void OnKeyChanging(string value);
        partial void OnKeyChanged();
        partial void OnLanguageCodeChanging(string value);
        partial void OnLanguageCodeChanged();
        partial void OnTextChanging(string value);
        partial void OnTextChanged();
        partial void OnCreatedByChanging(string value);
        partial void OnCreatedByChanged();
        partial void OnCreatedDateChanging(global::System.DateTime value);
        partial void OnCreatedDateChanged();
        partial void OnLastUpdatedByChanging(string value);
        partial void OnLastUpdatedByChanged();
        partial void OnLastUpdatedDateChanging(global::System.DateTime value);
        partial void OnLastUpdatedDateChanged();
        #endregion

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Key
        {
            get
            {
                return _Key;
            }
            set
            {
                // Key is one part of the composite key; null throws from SetValidValue before the
                // field is written.
                if (_Key != value)
                {
                    OnKeyChanging(value);
                    ReportPropertyChanging("Key");
                    _Key = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Key");
                    OnKeyChanged();
                }
            }
        }
        private string _Key;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string LanguageCode
        {
            get
            {
                return _LanguageCode;
            }
            set
            {
                // LanguageCode completes the composite key and follows the same guard and non-null
                // rule as the other two parts.
                if (_LanguageCode != value)
                {
                    OnLanguageCodeChanging(value);
                    ReportPropertyChanging("LanguageCode");
                    _LanguageCode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("LanguageCode");
                    OnLanguageCodeChanged();
                }
            }
        }
        private string _LanguageCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                OnTextChanging(value);
                ReportPropertyChanging("Text");
                // Text is the only optional scalar, and null is stored as is.
                _Text = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text");
                OnTextChanged();
            }
        }
        private string _Text;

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
                // The audit fields are set like any other property; nothing here fills them in
                // automatically or checks that the dates are in order.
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
                _CreatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDate");
                OnCreatedDateChanged();
            }
        }
        private global::System.DateTime _CreatedDate;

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

        /// <summary>
        /// The navigation to Content is kept out of XML and SOAP output but included in
        /// data-contract output.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentTexts_Content", "Content")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public Content Content
        {
            get
            {
                // Reads the current Value of the association's EntityReference from the
                // relationship manager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Content>("PingModel.FK_ContentTexts_Content", "Content").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Content>("PingModel.FK_ContentTexts_Content", "Content").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Content> ContentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Content>("PingModel.FK_ContentTexts_Content", "Content");
            }
            set
            {
                // Null is ignored, so the association keeps its existing reference; a non-null
                // reference initializes it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Content>("PingModel.FK_ContentTexts_Content", "Content", value);
                }
            }
        }
    }
}
