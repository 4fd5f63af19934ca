/*
 * Maps one ContentGame entity of the PingModel conceptual model onto an Entity Framework
 * EntityObject: scalar columns live in private fields and related rows are reached through
 * navigation properties. Each scalar setter runs a fixed order (partial changing hook,
 * ReportPropertyChanging, SetValidValue, field write, ReportPropertyChanged, partial changed hook)
 * so the object context's change tracker and any PropertyChanged listeners see the assignment.
 * Navigation properties hold no state of their own; they read and write the RelationshipManager by
 * association name and role, which the context and the entity at the other end share.
 * CreateContentGame fills the five non-nullable scalars. DataContract serialization keeps object
 * references and includes navigation members, while XML and SOAP serialization skip the navigation
 * properties marked with the ignore attributes.
 */
namespace TalvoLio.Data.Ping
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PingModel", Name="ContentGame")]
    [global::System.Serializable()]
    public partial class ContentGame : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ContentGame object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="providerID">Initial value of the ProviderID property.</param>
        /// <param name="priceClass">Initial value of the PriceClass property.</param>
        /// <param name="platformSupportID">Initial value of the PlatformSupportID property.</param>
        public static ContentGame CreateContentGame(global::System.Int32 id, global::System.Int32 contentID, global::System.Int32 providerID, global::System.String priceClass, global::System.Int32 platformSupportID)
        {
            // The new object is detached from any context. Filling it through the public setters
            // rather than the fields means each value passes the same hooks, validation and
            // notifications as a later edit would.
            ContentGame contentGame = new ContentGame();
            // A fresh _ID is 0, so an id of 0 hits the equality guard in the ID setter and nothing
            // runs: no hooks, no notifications, and ID simply stays 0. An id such as 42 goes
            // through the full setter sequence.
            contentGame.ID = id;
            contentGame.ContentID = contentID;
            contentGame.ProviderID = providerID;
            // PriceClass is the one required string. A null priceClass makes its setter throw from
            // SetValidValue, so the factory fails without returning an object; an empty string is
            // stored.
            contentGame.PriceClass = priceClass;
            contentGame.PlatformSupportID = platformSupportID;
            // Nullable members such as FixFee, ContractDate, Ordering and the URL strings are left
            // null, and no related entities are attached, so callers set those afterwards.
            return contentGame;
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
                // Returns the backing field as is; reading has no side effects and raises no
                // notifications.
                return _ID;
            }
            set
            {
                // The guard makes assigning the current key value a no-op. ID is the entity key,
                // and Entity Framework refuses key changes on an entity the context already
                // tracks, so without the guard even rewriting the same number onto a tracked
                // entity would raise that error.
                if (_ID != value)
                {
                    // Runs while _ID still holds the old value and receives the new one. An
                    // exception thrown from an implementation stops the setter before the tracker
                    // is told or the field changes.
                    OnIDChanging(value);
                    // Must precede the write so the tracker can capture the original value and
                    // listeners observe the state before the change.
                    ReportPropertyChanging("ID");
                    // An Int32 has nothing to validate, so SetValidValue hands the value back; any
                    // int, negative included, is accepted.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Follows the write so PropertyChanged handlers and the tracker read the new
                    // key value.
                    ReportPropertyChanged("ID");
                    // Last step, after the field and both notifications are done, so an
                    // implementation sees a consistent entity.
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Shared by every part of this partial class. Writing it directly skips the hooks and the
        /// tracker, so a change made that way is not reported.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// These hooks are declaration-only. Under C# partial method rules, calls to them are
        /// removed when no part of the class implements them.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                // Unlike ID, this setter has no equality guard. Assigning ContentID its current
                // value, say 5 again, still runs both hooks and both reports.
                OnContentIDChanging(value);
                ReportPropertyChanging("ContentID");
                // Same pass-through validation as for the key. ContentID is non-nullable, so it
                // always holds an int, which is 0 until assigned.
                _ContentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContentID");
                OnContentIDChanged();
            }
        }
        private global::System.Int32 _ContentID;
        partial void OnContentIDChanging(global::System.Int32 value);
        partial void OnContentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ProviderID
        {
            get
            {
                return _ProviderID;
            }
            set
            {
                OnProviderIDChanging(value);
                ReportPropertyChanging("ProviderID");
                // ProviderID is stored as given; nothing in this class checks that the number
                // matches an existing row.
                _ProviderID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProviderID");
                OnProviderIDChanged();
            }
        }
        private global::System.Int32 _ProviderID;
        partial void OnProviderIDChanging(global::System.Int32 value);
        partial void OnProviderIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String PriceClass
        {
            get
            {
                return _PriceClass;
            }
            set
            {
                // Runs before validation. With a null value, this hook and ReportPropertyChanging
                // both fire even though the next line then throws and _PriceClass keeps its old
                // value.
                OnPriceClassChanging(value);
                ReportPropertyChanging("PriceClass");
                // The false argument marks the string as required: null throws, while any other
                // string, empty included, is stored unchanged with no length or format check.
                _PriceClass = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PriceClass");
                OnPriceClassChanged();
            }
        }
        /// <summary>
        /// Holds null on a new object until the factory or setter assigns it. The non-null rule is
        /// enforced only through the setter, so reading PriceClass before that returns null.
        /// </summary>
        private global::System.String _PriceClass;
        partial void OnPriceClassChanging(global::System.String value);
        partial void OnPriceClassChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 PlatformSupportID
        {
            get
            {
                return _PlatformSupportID;
            }
            // PlatformSupportID and the ContentGamePlatformSupport navigation property below are
            // separate members. This setter does not touch the relationship, and the navigation
            // setter does not write _PlatformSupportID.
            set
            {
                OnPlatformSupportIDChanging(value);
                ReportPropertyChanging("PlatformSupportID");
                _PlatformSupportID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PlatformSupportID");
                OnPlatformSupportIDChanged();
            }
        }
        private global::System.Int32 _PlatformSupportID;
        partial void OnPlatformSupportIDChanging(global::System.Int32 value);
        partial void OnPlatformSupportIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String OfficalUrl
        {
            get
            {
                return _OfficalUrl;
            }
            set
            {
                // OfficalUrl is optional. The same order of hooks and reports applies, and
                // assigning null is how the value is cleared.
                OnOfficalUrlChanging(value);
                ReportPropertyChanging("OfficalUrl");
                // The true argument allows null. The text is not checked as a URL, so any string
                // is stored.
                _OfficalUrl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OfficalUrl");
                OnOfficalUrlChanged();
            }
        }
        private global::System.String _OfficalUrl;
        partial void OnOfficalUrlChanging(global::System.String value);
        partial void OnOfficalUrlChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FlashUrl
        {
            get
            {
                // Returns null when FlashUrl was never set, since the column is nullable.
                return _FlashUrl;
            }
            set
            {
                OnFlashUrlChanging(value);
                ReportPropertyChanging("FlashUrl");
                // Like OfficalUrl, null is allowed and the string is stored without any URL check.
                _FlashUrl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FlashUrl");
                OnFlashUrlChanged();
            }
        }
        private global::System.String _FlashUrl;
        partial void OnFlashUrlChanging(global::System.String value);
        partial void OnFlashUrlChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String AnimationUrl
        {
            get
            {
                return _AnimationUrl;
            }
            set
            {
                // The hooks receive the raw value, null included, before it is stored.
                OnAnimationUrlChanging(value);
                ReportPropertyChanging("AnimationUrl");
                _AnimationUrl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AnimationUrl");
                OnAnimationUrlChanged();
            }
        }
        private global::System.String _AnimationUrl;
        partial void OnAnimationUrlChanging(global::System.String value);
        partial void OnAnimationUrlChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Decimal> FixFee
        {
            get
            {
                // Returns null when no fee is set; null and 0m are distinct values here.
                return _FixFee;
            }
            set
            {
                OnFixFeeChanging(value);
                ReportPropertyChanging("FixFee");
                // A nullable decimal passes through unchanged: 12.345m stays 12.345m in memory,
                // with no rounding or scale check.
                _FixFee = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FixFee");
                OnFixFeeChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _FixFee;
        partial void OnFixFeeChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnFixFeeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> ContractDate
        {
            get
            {
                return _ContractDate;
            }
            set
            {
                OnContractDateChanging(value);
                ReportPropertyChanging("ContractDate");
                // Null or any DateTime value is stored as given; no range check happens here.
                _ContractDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContractDate");
                OnContractDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ContractDate;
        partial void OnContractDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnContractDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ContractTerm
        {
            get
            {
                return _ContractTerm;
            }
            set
            {
                OnContractTermChanging(value);
                ReportPropertyChanging("ContractTerm");
                // Stored as free text with null allowed; the string is not parsed.
                _ContractTerm = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContractTerm");
                OnContractTermChanged();
            }
        }
        private global::System.String _ContractTerm;
        partial void OnContractTermChanging(global::System.String value);
        partial void OnContractTermChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RatingInfo
        {
            get
            {
                return _RatingInfo;
            }
            set
            {
                OnRatingInfoChanging(value);
                ReportPropertyChanging("RatingInfo");
                _RatingInfo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RatingInfo");
                OnRatingInfoChanged();
            }
        }
        private global::System.String _RatingInfo;
        partial void OnRatingInfoChanging(global::System.String value);
        partial void OnRatingInfoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> Ordering
        {
            get
            {
                // Null means no Ordering value is set, which is distinct from 0.
                return _Ordering;
            }
            set
            {
                OnOrderingChanging(value);
                ReportPropertyChanging("Ordering");
                // No range check is made, so negative and zero values are stored as given.
                _Ordering = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ordering");
                OnOrderingChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _Ordering;
        partial void OnOrderingChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnOrderingChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_Content_ContentGame", "Content")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Content Content
        {
            get
            {
                // Content and ContentReference go through the same EntityReference, looked up by
                // association name and role, so they always agree. This getter returns that
                // reference's Value, which is null when the reference holds no entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Content>("PingModel.FK_Content_ContentGame", "Content").Value;
            }
            // Writing Value relates this entity to the given Content and replaces any previous
            // one; on a tracked entity, the context records the relationship change. Assigning
            // null removes the relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Content>("PingModel.FK_Content_ContentGame", "Content").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Content> ContentReference
        {
            get
            {
                // Returns the EntityReference itself, which exposes Load, IsLoaded and the related
                // EntityKey. BrowsableAttribute(false) hides it from designers, but it is still
                // serialized as a DataMember.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Content>("PingModel.FK_Content_ContentGame", "Content");
            }
            set
            {
                // A null value is ignored and the current reference stays. A non-null value goes
                // to InitializeRelatedReference, which installs an existing EntityReference on
                // this entity; DataContract deserialization takes this path for this member.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Content>("PingModel.FK_Content_ContentGame", "Content", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameCategory", "ContentGameCategory")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ContentGameCategory> ContentGameCategories
        {
            get
            {
                // Returns the live EntityCollection for this association. Adding a
                // ContentGameCategory here relates it to this game and sets that item's
                // ContentGame end, because ContentGameCategory reaches the same association with
                // role ContentGame; removing an item breaks the link.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameCategory>("PingModel.FK_ContentGame_ContentGameCategory", "ContentGameCategory");
            }
            set
            {
                // Null is ignored, so the current collection remains. A non-null collection is
                // attached through InitializeRelatedCollection, the same route the reference
                // setters take for deserialized data.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameCategory>("PingModel.FK_ContentGame_ContentGameCategory", "ContentGameCategory", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameControls", "ContentGameControls")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ContentGameControl> ContentGameControls
        {
            get
            {
                // The role string ContentGameControls is plural while the element type is
                // ContentGameControl. The string has to match the model's role name exactly,
                // because an unknown association or role makes RelationshipManager throw.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameControl>("PingModel.FK_ContentGame_ContentGameControls", "ContentGameControls");
            }
            set
            {
                // As with the other collection setters, assigning null never clears the
                // relationship; remove items from the collection instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameControl>("PingModel.FK_ContentGame_ContentGameControls", "ContentGameControls", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameCopyright", "ContentGameCopyright")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ContentGameCopyright> ContentGameCopyrights
        {
            get
            {
                // Repeated reads return the collection the relationship manager keeps, so items
                // added through one read show up in the next.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameCopyright>("PingModel.FK_ContentGame_ContentGameCopyright", "ContentGameCopyright");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameCopyright>("PingModel.FK_ContentGame_ContentGameCopyright", "ContentGameCopyright", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameFeature", "ContentGameFeature")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ContentGameFeature> ContentGameFeatures
        {
            get
            {
                // An empty collection may just mean nothing has been loaded yet. Calling Load on
                // the collection, or using an Include in the query, brings the rows in.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameFeature>("PingModel.FK_ContentGame_ContentGameFeature", "ContentGameFeature");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameFeature>("PingModel.FK_ContentGame_ContentGameFeature", "ContentGameFeature", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameHtp", "ContentGameHtp")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ContentGameHtp> ContentGameHtps
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameHtp>("PingModel.FK_ContentGame_ContentGameHtp", "ContentGameHtp");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameHtp>("PingModel.FK_ContentGame_ContentGameHtp", "ContentGameHtp", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameLongDspt", "ContentGameLongDspt")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ContentGameLongDspt> ContentGameLongDspts
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameLongDspt>("PingModel.FK_ContentGame_ContentGameLongDspt", "ContentGameLongDspt");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameLongDspt>("PingModel.FK_ContentGame_ContentGameLongDspt", "ContentGameLongDspt", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameName", "ContentGameName")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ContentGameName> ContentGameNames
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameName>("PingModel.FK_ContentGame_ContentGameName", "ContentGameName");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameName>("PingModel.FK_ContentGame_ContentGameName", "ContentGameName", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGamePlatformSupport", "ContentGamePlatformSupport")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public ContentGamePlatformSupport ContentGamePlatformSupport
        {
            get
            {
                // This getter and ContentGamePlatformSupportReference share one EntityReference of
                // association FK_ContentGame_ContentGamePlatformSupport, in the same pairing as
                // Content and ContentReference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGamePlatformSupport>("PingModel.FK_ContentGame_ContentGamePlatformSupport", "ContentGamePlatformSupport").Value;
            }
            // Assigning changes only the relationship; PlatformSupportID keeps its value because
            // this setter never writes it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGamePlatformSupport>("PingModel.FK_ContentGame_ContentGamePlatformSupport", "ContentGamePlatformSupport").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ContentGamePlatformSupport> ContentGamePlatformSupportReference
        {
            get
            {
                // Exposes the reference object so its EntityKey can be read or Load called without
                // going through the related entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ContentGamePlatformSupport>("PingModel.FK_ContentGame_ContentGamePlatformSupport", "ContentGamePlatformSupport");
            }
            set
            {
                // Null is ignored, as with ContentReference, so the existing reference is kept.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ContentGamePlatformSupport>("PingModel.FK_ContentGame_ContentGamePlatformSupport", "ContentGamePlatformSupport", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameShortDspt", "ContentGameShortDspt")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ContentGameShortDspt> ContentGameShortDspts
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameShortDspt>("PingModel.FK_ContentGame_ContentGameShortDspt", "ContentGameShortDspt");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameShortDspt>("PingModel.FK_ContentGame_ContentGameShortDspt", "ContentGameShortDspt", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGame_ContentGameWap", "ContentGameWap")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ContentGameWap> ContentGameWaps
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameWap>("PingModel.FK_ContentGame_ContentGameWap", "ContentGameWap");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameWap>("PingModel.FK_ContentGame_ContentGameWap", "ContentGameWap", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGameDistributionRights_ContentGame", "ContentGameDistributionRight")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ContentGameDistributionRight> ContentGameDistributionRights
        {
            get
            {
                // The association name puts ContentGameDistributionRights first and ContentGame
                // second, the reverse of most names here. The string is taken from the model as
                // is, and the role ContentGameDistributionRight still names the collection end.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameDistributionRight>("PingModel.FK_ContentGameDistributionRights_ContentGame", "ContentGameDistributionRight");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameDistributionRight>("PingModel.FK_ContentGameDistributionRights_ContentGame", "ContentGameDistributionRight", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGameCntGameLangs_ContentGame", "ContentGameCntGameLang")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ContentGameCntGameLang> ContentGameCntGameLangs
        {
            get
            {
                // Uses the same reversed naming as the distribution rights association: the
                // related type comes first in the association name, and the role names the
                // collection end.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameCntGameLang>("PingModel.FK_ContentGameCntGameLangs_ContentGame", "ContentGameCntGameLang");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameCntGameLang>("PingModel.FK_ContentGameCntGameLangs_ContentGame", "ContentGameCntGameLang", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PingModel", "FK_ContentGameCustomers_ContentGame", "ContentGameCustomer")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ContentGameCustomer> ContentGameCustomers
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ContentGameCustomer>("PingModel.FK_ContentGameCustomers_ContentGame", "ContentGameCustomer");
            }
            set
            {
                // As with every navigation setter in this class, null leaves the relationship
                // untouched.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ContentGameCustomer>("PingModel.FK_ContentGameCustomers_ContentGame", "ContentGameCustomer", value);
                }
            }
        }

        #endregion
    }

    #endregion

    #region ComplexTypes
    #endregion
    
}
