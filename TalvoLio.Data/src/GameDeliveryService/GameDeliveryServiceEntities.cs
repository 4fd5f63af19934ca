/*
 * Entity Framework ObjectContext and entity classes for the GameDeliveryServiceModel, centred on
 * cached game XML tied to a language and a user. The context exposes one ObjectSet per entity set,
 * created on first read and reused for the life of that context, plus AddTo methods that queue new
 * objects for insertion at the next save. Entity setters bracket every write with change
 * notifications so the context's tracker records it. Navigation properties resolve through each
 * entity's RelationshipManager by the association names given in their attributes.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace TalvoLio.Data.GameDeliveryService
{
    /// <summary>
    /// ObjectContext is IDisposable, so each instance should be disposed when done to release its
    /// connection and the entities it tracks.
    /// </summary>
    public class GameDeliveryServiceEntities : ObjectContext
    {
        /// <summary>
        /// Initializes a new GameDeliveryServiceEntities object using the connection string found in the 'GameDeliveryServiceEntities' section of the application configuration file.
        /// </summary>
        public GameDeliveryServiceEntities() : 
                base("name=GameDeliveryServiceEntities", "GameDeliveryServiceEntities")
        {
            // Each constructor turns lazy loading on, so reading a navigation property such as
            // GameDataCache.Language or Language.GameDataCaches queries the database the first
            // time it is read on an attached entity; this works only while the context is not yet
            // disposed.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialize a new GameDeliveryServiceEntities object.
        /// </summary>
        public GameDeliveryServiceEntities(string connectionString) : 
                base(connectionString, "GameDeliveryServiceEntities")
        {
            // The same lazy-loading setting as the configuration-based constructor, so the way the
            // context is built does not change how navigation properties load.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Initialize a new GameDeliveryServiceEntities object.
        /// </summary>
        public GameDeliveryServiceEntities(EntityConnection connection) : 
                base(connection, "GameDeliveryServiceEntities")
        {
            // Lazy loading is enabled here too, for contexts built over an existing
            // EntityConnection.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Stays null until GameDataCaches is first read, then holds the set so later reads return
        /// the same ObjectSet instance.
        /// </summary>
        private ObjectSet<GameDataCache> _GameDataCaches;
        public ObjectSet<GameDataCache> GameDataCaches
        {
            get
            {
                if ((this._GameDataCaches == null))
                {
                    // The entity set name is passed explicitly and must match the container's set
                    // name, the same string AddToGameDataCaches uses.
                    this._GameDataCaches = base.CreateObjectSet<GameDataCache>("GameDataCaches");
                }
                return this._GameDataCaches;
            }
        }
        /// <summary>
        /// Same lazy creation pattern as GameDataCaches, for the Languages set.
        /// </summary>
        private ObjectSet<Language> _Languages;
        public ObjectSet<Language> Languages
        {
            get
            {
                if ((this._Languages == null))
                {
                    this._Languages = base.CreateObjectSet<Language>("Languages");
                }
                return this._Languages;
            }
        }
        /// <summary>
        /// Same pattern again, for the Users set.
        /// </summary>
        private ObjectSet<User> _Users;
        public ObjectSet<User> Users
        {
            get
            {
                if ((this._Users == null))
                {
                    this._Users = base.CreateObjectSet<User>("Users");
                }
                return this._Users;
            }
        }
        /// <summary>
        /// Method for adding a new object to the GameDataCaches EntitySet.
        /// </summary>
        public void AddToGameDataCaches(GameDataCache gameDataCache)
        {
            // AddObject puts the entity into the Added state under the named set; nothing reaches
            // the database until SaveChanges is called on this context.
            base.AddObject("GameDataCaches", gameDataCache);
        }
        /// <summary>
        /// Method for adding a new object to the Languages EntitySet.
        /// </summary>
        public void AddToLanguages(Language language)
        {
            base.AddObject("Languages", language);
        }
        /// <summary>
        /// Method for adding a new object to the Users EntitySet.
        /// </summary>
        public void AddToUsers(User user)
        {
            base.AddObject("Users", user);
        }
    }
    /// <summary>
    /// One cached game entry: the XML for a content item, for one user in one language, with a CRC
    /// string stored beside it plus a creation time and an optional last-update time. It links to
    /// Language and User through the two associations named in the navigation attributes below.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="GameDeliveryServiceModel", Name="GameDataCache")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class GameDataCache : EntityObject
    {
        /// <summary>
        /// Create a new GameDataCache object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="gameTitle">Initial value of the GameTitle property.</param>
        /// <param name="gameXml">Initial value of the GameXml property.</param>
        /// <param name="gameXmlCRC">Initial value of the GameXmlCRC property.</param>
        /// <param name="languageID">Initial value of the LanguageID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        public static GameDataCache CreateGameDataCache(global::System.Int32 id, global::System.Int32 userID, global::System.Int32 contentID, global::System.String gameTitle, global::System.String gameXml, global::System.String gameXmlCRC, global::System.Int32 languageID, global::System.DateTime createDate)
        {
            // The factory sets all eight non-nullable properties, so the object passes the
            // SetValidValue checks; LastUpdate stays null and the Language and User references
            // stay unset.
            GameDataCache gameDataCache = new GameDataCache();
            gameDataCache.ID = id;
            gameDataCache.UserID = userID;
            gameDataCache.ContentID = contentID;
            gameDataCache.GameTitle = gameTitle;
            gameDataCache.GameXml = gameXml;
            gameDataCache.GameXmlCRC = gameXmlCRC;
            gameDataCache.LanguageID = languageID;
            gameDataCache.CreateDate = createDate;
            return gameDataCache;
        }
        /// <summary>
        /// EntityKeyProperty=true marks ID as the identity the context uses to track and match this
        /// object.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Only the key setter skips an unchanged value, so assigning the current ID again
                // raises no notifications; the non-key setters below report a change on every
                // assignment, even of an equal value.
                if ((this._ID != value))
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                this.ReportPropertyChanging("UserID");
                this._UserID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UserID");
            }
        }
        private global::System.Int32 _UserID;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ContentID
        {
            get
            {
                return this._ContentID;
            }
            set
            {
                this.ReportPropertyChanging("ContentID");
                this._ContentID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContentID");
            }
        }
        private global::System.Int32 _ContentID;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String GameTitle
        {
            get
            {
                return this._GameTitle;
            }
            set
            {
                this.ReportPropertyChanging("GameTitle");
                // The false argument marks the column as non-nullable: SetValidValue throws on a
                // null title and the field keeps its previous value, although
                // ReportPropertyChanging has already run.
                this._GameTitle = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("GameTitle");
            }
        }
        private global::System.String _GameTitle;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String GameXml
        {
            get
            {
                return this._GameXml;
            }
            set
            {
                this.ReportPropertyChanging("GameXml");
                this._GameXml = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("GameXml");
            }
        }
        private global::System.String _GameXml;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String GameXmlCRC
        {
            get
            {
                return this._GameXmlCRC;
            }
            set
            {
                this.ReportPropertyChanging("GameXmlCRC");
                // The CRC string follows the same rule: an empty string passes and only null is
                // rejected.
                this._GameXmlCRC = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("GameXmlCRC");
            }
        }
        private global::System.String _GameXmlCRC;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 LanguageID
        {
            get
            {
                return this._LanguageID;
            }
            set
            {
                this.ReportPropertyChanging("LanguageID");
                this._LanguageID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LanguageID");
            }
        }
        private global::System.Int32 _LanguageID;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                this.ReportPropertyChanging("CreateDate");
                this._CreateDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
        /// <summary>
        /// The only nullable column of GameDataCache; leaving it unset stores no last-update time.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> LastUpdate
        {
            get
            {
                return this._LastUpdate;
            }
            set
            {
                this.ReportPropertyChanging("LastUpdate");
                this._LastUpdate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastUpdate");
            }
        }
        private Nullable<global::System.DateTime> _LastUpdate;
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this navigation property out of XML and SOAP
        /// serialization, while DataMember keeps it in data-contract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("GameDeliveryServiceModel", "FK_GameDataCache_Language", "Language")]
        public Language Language
        {
            get
            {
                // Returns the reference's Value, which lazy loading fetches on first read; the
                // association name must match the attribute and Language.GameDataCaches, otherwise
                // the RelationshipManager cannot resolve it.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Language>("GameDeliveryServiceModel.FK_GameDataCache_Language", "Language").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Language>("GameDeliveryServiceModel.FK_GameDataCache_Language", "Language").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can check IsLoaded or call Load
        /// explicitly; Browsable(false) hides it from designers.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<Language> LanguageReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Language>("GameDeliveryServiceModel.FK_GameDataCache_Language", "Language");
            }
            set
            {
                // A null assignment is ignored, so this setter cannot clear the reference; only a
                // non-null EntityReference is installed.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Language>("GameDeliveryServiceModel.FK_GameDataCache_Language", "Language", value);
                }
            }
        }
        /// <summary>
        /// Navigation to the related User, resolved the same way as Language but through the
        /// FK_GameDataCache_User association.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("GameDeliveryServiceModel", "FK_GameDataCache_User", "User")]
        public User User
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<User>("GameDeliveryServiceModel.FK_GameDataCache_User", "User").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<User>("GameDeliveryServiceModel.FK_GameDataCache_User", "User").Value = value;
            }
        }
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<User> UserReference
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<User>("GameDeliveryServiceModel.FK_GameDataCache_User", "User");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<User>("GameDeliveryServiceModel.FK_GameDataCache_User", "User", value);
                }
            }
        }
    }
    /// <summary>
    /// Lookup entity with a required Code and Name, and the many side of its link to GameDataCache.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="GameDeliveryServiceModel", Name="Language")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Language : EntityObject
    {
        /// <summary>
        /// Create a new Language object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        public static Language CreateLanguage(global::System.Int32 id, global::System.String code, global::System.String name)
        {
            // Sets the three required properties; the GameDataCaches collection is left untouched
            // by the factory.
            Language language = new Language();
            language.ID = id;
            language.Code = code;
            language.Name = name;
            return language;
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Like GameDataCache.ID, the key setter skips an unchanged value.
                if ((this._ID != value))
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                this.ReportPropertyChanging("Code");
                this._Code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Code");
            }
        }
        private global::System.String _Code;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        /// <summary>
        /// The other end of FK_GameDataCache_Language, holding every cache entry that points at
        /// this language. With lazy loading on, the first read loads the collection, and adding an
        /// entry to it also sets that entry's Language reference.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("GameDeliveryServiceModel", "FK_GameDataCache_Language", "GameDataCache")]
        public EntityCollection<GameDataCache> GameDataCaches
        {
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<GameDataCache>("GameDeliveryServiceModel.FK_GameDataCache_Language", "GameDataCache");
            }
            set
            {
                // As with the reference setters, null is ignored, so the collection cannot be
                // replaced with null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<GameDataCache>("GameDeliveryServiceModel.FK_GameDataCache_Language", "GameDataCache", value);
                }
            }
        }
    }
}
