/*
 * Maps the PingModel entity ContentVideo to a .NET object that an Entity Framework ObjectContext
 * can materialize, track and save, and that data contracts can serialize. CreateContentVideo
 * builds an instance by passing each required value through its public setter, so construction
 * runs the same checks and change notifications as any later edit. Every scalar property follows
 * one sequence: a partial OnXChanging hook, ReportPropertyChanging, a
 * StructuralObject.SetValidValue check into the private backing field, ReportPropertyChanged, then
 * a partial OnXChanged hook. Only the key ID skips that sequence when the new value equals the
 * current one; every other setter runs it on each assignment.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace TalvoLio.Data.Ping
{
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentVideo")]
    [DataContractAttribute(IsReference=true)]
    public partial class ContentVideo: EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的“ContentVideo”对象。
        /// </summary>
        /// <param name="id">ID 属性的初始值。</param>
        /// <param name="contentID">ContentID 属性的初始值。</param>
        /// <param name="contentDesc">ContentDesc 属性的初始值。</param>
        /// <param name="categoryId">CategoryId 属性的初始值。</param>
        /// <param name="image128">Image128 属性的初始值。</param>
        /// <param name="image512">Image512 属性的初始值。</param>
        /// <param name="image1334">Image1334 属性的初始值。</param>
        /// <param name="image1920">Image1920 属性的初始值。</param>
        /// <param name="video144p">Video144p 属性的初始值。</param>
        /// <param name="video240p">Video240p 属性的初始值。</param>
        /// <param name="video360p">Video360p 属性的初始值。</param>
        /// <param name="video480p">Video480p 属性的初始值。</param>
        /// <param name="video720p">Video720p 属性的初始值。</param>
        /// <param name="video1080p">Video1080p 属性的初始值。</param>
        public static ContentVideo CreateContentVideo(global::System.Int32 id, global::System.Int32 contentID, global::System.String contentDesc, global::System.Int32 categoryId, global::System.String image128, global::System.String image512, global::System.String image1334, global::System.String image1920, global::System.String video144p, global::System.String video240p, global::System.String video360p, global::System.String video480p, global::System.String video720p, global::System.String video1080p)
        {
            // Builds the entity with the parameterless constructor, so the result is detached
            // until a caller adds it to a context. Required members are assigned in parameter
            // order, and the first null given for a non-nullable string throws, so no object is
            // returned. PriceClass, Name, Title, ShortDesc and ContentPath are nullable and are
            // not parameters, so they start as null.
            ContentVideo contentVideo = new ContentVideo();
            contentVideo.ID = id;
            contentVideo.ContentID = contentID;
            // ContentDesc goes through a setter that rejects null, so a null here throws before
            // CategoryId and the image and video strings are set; an empty string is accepted.
            contentVideo.ContentDesc = contentDesc;
            contentVideo.CategoryId = categoryId;
            contentVideo.Image128 = image128;
            contentVideo.Image512 = image512;
            contentVideo.Image1334 = image1334;
            contentVideo.Image1920 = image1920;
            contentVideo.Video144p = video144p;
            contentVideo.Video240p = video240p;
            contentVideo.Video360p = video360p;
            contentVideo.Video480p = video480p;
            contentVideo.Video720p = video720p;
            contentVideo.Video1080p = video1080p;
            return contentVideo;
        }

        #endregion
        #region 基元属性
    
        /// <summary>
        /// EntityKeyProperty=true makes ID the entity key in the PingModel mapping; the context
        /// identifies tracked ContentVideo instances by this value, so two instances with the same
        /// ID cannot both be attached to one context.
        /// </summary>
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
                // Assigning the value the key already holds returns at once, with no hooks and no
                // notifications. The change tracker refuses any change to the key of an entity it
                // tracks, so this guard is what keeps a same-value write harmless, such as one
                // made by code that copies every field.
                if (_ID != value)
                {
                    // Partial hook: if no implementing declaration exists, the compiler removes
                    // this call and the evaluation of its argument. An implementation receives the
                    // proposed value while _ID still holds the old one, so it can compare the two
                    // or throw to stop the write.
                    OnIDChanging(value);
                    // This call must come before the field is written, because the tracker records
                    // the current value here as the original. Each ReportPropertyChanging must be
                    // matched by a ReportPropertyChanged that uses the same name, and that name
                    // must match the model's property name exactly.
                    ReportPropertyChanging("ID");
                    // For Int32, SetValidValue does no check and returns the value as given, so
                    // any int, including 0 or a negative number, is stored.
                    _ID = StructuralObject.SetValidValue(value);
                    // Completes the pair begun above and raises PropertyChanged for ID, so bound
                    // views and the tracker see the new value.
                    ReportPropertyChanged("ID");
                    // Runs only after the field and the tracker have been updated, so an
                    // implementation sees the final value.
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter; it holds 0 until the factory or a setter assigns a
        /// key.
        /// </summary>
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// Unlike ID, ContentID has no equality guard: setting it to the value it already holds,
        /// for example 42 to 42, still fires both hooks and both change reports.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                OnContentIDChanging(value);
                ReportPropertyChanging("ContentID");
                _ContentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContentID");
                OnContentIDChanged();
            }
        }
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ContentDesc
        {
            get
            {
                return _ContentDesc;
            }
            set
            {
                OnContentDescChanging(value);
                ReportPropertyChanging("ContentDesc");
                // false marks the string as non-nullable. A null argument raises a
                // ConstraintException after OnContentDescChanging and ReportPropertyChanging have
                // run but before the assignment, so the field keeps its old value and the Changed
                // calls are skipped.
                _ContentDesc = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ContentDesc");
                OnContentDescChanged();
            }
        }
        private global::System.String _ContentDesc;
        partial void OnContentDescChanging(global::System.String value);
        partial void OnContentDescChanged();
    
        /// <summary>
        /// PriceClass is nullable in this entity and CreateContentVideo does not set it, so a new
        /// instance holds null until it is assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PriceClass
        {
            get
            {
                return _PriceClass;
            }
            set
            {
                OnPriceClassChanging(value);
                ReportPropertyChanging("PriceClass");
                // true lets SetValidValue accept null, so assigning null clears the value; an
                // empty string is stored as given, not turned into null.
                _PriceClass = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PriceClass");
                OnPriceClassChanged();
            }
        }
        private global::System.String _PriceClass;
        partial void OnPriceClassChanging(global::System.String value);
        partial void OnPriceClassChanged();
    
        /// <summary>
        /// CategoryId is a plain int with no navigation property in this class, so nothing here
        /// links it to a ContentVideoCategory object; only the number is stored and reported.
        /// </summary>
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
    
        /// <summary>
        /// The four image strings, Image128, Image512, Image1334 and Image1920, share the same
        /// non-nullable rule, so the factory needs a non-null value for each; an empty string
        /// passes the check.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Image128
        {
            get
            {
                return _Image128;
            }
            set
            {
                OnImage128Changing(value);
                ReportPropertyChanging("Image128");
                // A null Image128 throws here and leaves the previous value in place, as with
                // every non-nullable string in this class.
                _Image128 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Image128");
                OnImage128Changed();
            }
        }
        private global::System.String _Image128;
        partial void OnImage128Changing(global::System.String value);
        partial void OnImage128Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Image512
        {
            get
            {
                return _Image512;
            }
            set
            {
                OnImage512Changing(value);
                ReportPropertyChanging("Image512");
                _Image512 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Image512");
                OnImage512Changed();
            }
        }
        private global::System.String _Image512;
        partial void OnImage512Changing(global::System.String value);
        partial void OnImage512Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Image1334
        {
            get
            {
                return _Image1334;
            }
            set
            {
                OnImage1334Changing(value);
                ReportPropertyChanging("Image1334");
                _Image1334 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Image1334");
                OnImage1334Changed();
            }
        }
        private global::System.String _Image1334;
        partial void OnImage1334Changing(global::System.String value);
        partial void OnImage1334Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Image1920
        {
            get
            {
                return _Image1920;
            }
            set
            {
                OnImage1920Changing(value);
                ReportPropertyChanging("Image1920");
                _Image1920 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Image1920");
                OnImage1920Changed();
            }
        }
        private global::System.String _Image1920;
        partial void OnImage1920Changing(global::System.String value);
        partial void OnImage1920Changed();
    
        /// <summary>
        /// The six video strings, from Video144p to Video1080p, follow the same non-nullable
        /// pattern as the image strings. Each is a separate column and none depends on another, so
        /// setting Video720p leaves the others untouched.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Video144p
        {
            get
            {
                return _Video144p;
            }
            set
            {
                OnVideo144pChanging(value);
                ReportPropertyChanging("Video144p");
                // The order of the five steps is the same in every setter: hook, report changing,
                // validate and store, report changed, hook; moving the store outside the two
                // reports would leave the tracker with the wrong original value.
                _Video144p = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Video144p");
                OnVideo144pChanged();
            }
        }
        private global::System.String _Video144p;
        partial void OnVideo144pChanging(global::System.String value);
        partial void OnVideo144pChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Video240p
        {
            get
            {
                return _Video240p;
            }
            set
            {
                OnVideo240pChanging(value);
                ReportPropertyChanging("Video240p");
                _Video240p = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Video240p");
                OnVideo240pChanged();
            }
        }
        private global::System.String _Video240p;
        partial void OnVideo240pChanging(global::System.String value);
        partial void OnVideo240pChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Video360p
        {
            get
            {
                return _Video360p;
            }
            set
            {
                OnVideo360pChanging(value);
                ReportPropertyChanging("Video360p");
                _Video360p = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Video360p");
                OnVideo360pChanged();
            }
        }
        private global::System.String _Video360p;
        partial void OnVideo360pChanging(global::System.String value);
        partial void OnVideo360pChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Video480p
        {
            get
            {
                return _Video480p;
            }
            set
            {
                OnVideo480pChanging(value);
                ReportPropertyChanging("Video480p");
                _Video480p = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Video480p");
                OnVideo480pChanged();
            }
        }
        private global::System.String _Video480p;
        partial void OnVideo480pChanging(global::System.String value);
        partial void OnVideo480pChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Video720p
        {
            get
            {
                return _Video720p;
            }
            set
            {
                OnVideo720pChanging(value);
                ReportPropertyChanging("Video720p");
                _Video720p = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Video720p");
                OnVideo720pChanged();
            }
        }
        private global::System.String _Video720p;
        partial void OnVideo720pChanging(global::System.String value);
        partial void OnVideo720pChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Video1080p
        {
            get
            {
                return _Video1080p;
            }
            set
            {
                OnVideo1080pChanging(value);
                ReportPropertyChanging("Video1080p");
                _Video1080p = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Video1080p");
                OnVideo1080pChanged();
            }
        }
        private global::System.String _Video1080p;
        partial void OnVideo1080pChanging(global::System.String value);
        partial void OnVideo1080pChanged();
    
        /// <summary>
        /// Name, Title, ShortDesc and ContentPath are the remaining nullable strings; like
        /// PriceClass, the factory leaves them null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // true permits null, so assigning null to Name is stored without an exception and
                // still raises both notifications.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                _Title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
                OnTitleChanged();
            }
        }
        private global::System.String _Title;
        partial void OnTitleChanging(global::System.String value);
        partial void OnTitleChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ShortDesc
        {
            get
            {
                return _ShortDesc;
            }
            set
            {
                OnShortDescChanging(value);
                ReportPropertyChanging("ShortDesc");
                _ShortDesc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ShortDesc");
                OnShortDescChanged();
            }
        }
        private global::System.String _ShortDesc;
        partial void OnShortDescChanging(global::System.String value);
        partial void OnShortDescChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ContentPath
        {
            get
            {
                return _ContentPath;
            }
            set
            {
                OnContentPathChanging(value);
                ReportPropertyChanging("ContentPath");
                // Null is allowed here, and a new instance returns null for ContentPath rather
                // than an empty string, so code that reads it must allow for null.
                _ContentPath = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContentPath");
                OnContentPathChanged();
            }
        }
        private global::System.String _ContentPath;
        partial void OnContentPathChanging(global::System.String value);
        partial void OnContentPathChanged();

        #endregion
    }
}
