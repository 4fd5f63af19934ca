using System.Data.Objects;

namespace TalvoLio.Data
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class GameCenterEntities : ObjectContext
    {
        #region Private Fields
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserActivity> _UserActivities;
        /// <summary>
        /// All set fields stay null until their property is first read; use the properties, not
        /// these fields.
        /// </summary>
        private global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserActivitiesType> _UserActivitiesTypes;
        private global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserNotification> _UserNotifications;
        private global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserNotificationGeneralType> _UserNotificationGeneralTypes;
        private global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserNotificationSetting> _UserNotificationSettings;
        private global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserNotificationType> _UserNotificationTypes;
        private global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserProfile> _UserProfiles;
        private global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserSharedAccount> _UserSharedAccounts;
        private global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserType> _UserTypes;


        #endregion

        #region Constructors
    
        /// <summary>
        /// Initializes a new GameCenterEntities object using the connection string found in the 'GameCenterEntities' section of the application configuration file.
        /// </summary>
        public GameCenterEntities() : 
                base("name=GameCenterEntities", "GameCenterEntities")
        {
            // Lazy loading is switched on in every constructor, so navigation properties such as
            // UserActivity.UserProfile query the database on first read. That only works while
            // this context is alive; reading an unloaded navigation after Dispose throws. Keep
            // this line in all three constructors, or callers get empty references depending on
            // which overload they used.
            this.ContextOptions.LazyLoadingEnabled = true;
            // This runs after lazy loading is set, so a partial implementation sees the final
            // options and may override them. If no partial implementation exists, the compiler
            // removes the call.
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new GameCenterEntities object.
        /// </summary>
        public GameCenterEntities(string connectionString) : 
                base(connectionString, "GameCenterEntities")
        {
            // The connection string may be a "name=..." reference to a configuration entry or a
            // full entity connection string that includes model metadata. A plain database
            // connection string is not enough.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new GameCenterEntities object.
        /// </summary>
        public GameCenterEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "GameCenterEntities")
        {
            // The container name passed to base must match the model's container. Otherwise the
            // set names used below do not resolve.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        #endregion

        #region Partial Methods
    
        /// <summary>
        /// This is a hook for another part of this partial class. It is declared without a body so
        /// it costs nothing when unimplemented.
        /// </summary>
        partial void OnContextCreated();
    
        #endregion
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserActivity> UserActivities
        {
            get
            {
                // The set is created once per context and then reused, so every read returns the
                // same ObjectSet bound to this context. There is no locking, in line with an
                // ObjectContext being used from one thread at a time.
                if ((_UserActivities == null))
                {
                    // The string must match the entity set name in the "GameCenterEntities"
                    // container exactly. A mismatch compiles but throws the first time this
                    // property is read.
                    _UserActivities = CreateObjectSet<global::TalvoLio.Data.UserActivity>("UserActivities");
                }
                return _UserActivities;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserActivitiesType> UserActivitiesTypes
        {
            get
            {
                if ((_UserActivitiesTypes == null))
                {
                    _UserActivitiesTypes = CreateObjectSet<global::TalvoLio.Data.UserActivitiesType>("UserActivitiesTypes");
                }
                return _UserActivitiesTypes;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserNotification> UserNotifications
        {
            get
            {
                if ((_UserNotifications == null))
                {
                    _UserNotifications = CreateObjectSet<global::TalvoLio.Data.UserNotification>("UserNotifications");
                }
                return _UserNotifications;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserNotificationGeneralType> UserNotificationGeneralTypes
        {
            get
            {
                if ((_UserNotificationGeneralTypes == null))
                {
                    _UserNotificationGeneralTypes = CreateObjectSet<global::TalvoLio.Data.UserNotificationGeneralType>("UserNotificationGeneralTypes");
                }
                return _UserNotificationGeneralTypes;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserNotificationSetting> UserNotificationSettings
        {
            get
            {
                if ((_UserNotificationSettings == null))
                {
                    _UserNotificationSettings = CreateObjectSet<global::TalvoLio.Data.UserNotificationSetting>("UserNotificationSettings");
                }
                return _UserNotificationSettings;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserNotificationType> UserNotificationTypes
        {
            get
            {
                if ((_UserNotificationTypes == null))
                {
                    _UserNotificationTypes = CreateObjectSet<global::TalvoLio.Data.UserNotificationType>("UserNotificationTypes");
                }
                return _UserNotificationTypes;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserProfile> UserProfiles
        {
            get
            {
                if ((_UserProfiles == null))
                {
                    // UserProfiles is the common end of the activity, notification and
                    // notification setting relationships. Loading related rows through it uses
                    // lazy loading on this same context.
                    _UserProfiles = CreateObjectSet<global::TalvoLio.Data.UserProfile>("UserProfiles");
                }
                return _UserProfiles;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserSharedAccount> UserSharedAccounts
        {
            get
            {
                if ((_UserSharedAccounts == null))
                {
                    _UserSharedAccounts = CreateObjectSet<global::TalvoLio.Data.UserSharedAccount>("UserSharedAccounts");
                }
                return _UserSharedAccounts;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<global::TalvoLio.Data.UserType> UserTypes
        {
            get
            {
                if ((_UserTypes == null))
                {
                    _UserTypes = CreateObjectSet<global::TalvoLio.Data.UserType>("UserTypes");
                }
                return _UserTypes;
            }
        }

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UserActivities EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserActivities(UserActivity userActivity)
        {
            // The entity is attached in the Added state and is inserted only on SaveChanges. The
            // string must equal the entity set name, just as in the ObjectSet properties.
            base.AddObject("UserActivities", userActivity);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UserActivitiesTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserActivitiesTypes(UserActivitiesType userActivitiesType)
        {
            base.AddObject("UserActivitiesTypes", userActivitiesType);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UserNotifications EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserNotifications(UserNotification userNotification)
        {
            base.AddObject("UserNotifications", userNotification);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UserNotificationGeneralTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserNotificationGeneralTypes(UserNotificationGeneralType userNotificationGeneralType)
        {
            base.AddObject("UserNotificationGeneralTypes", userNotificationGeneralType);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UserNotificationSettings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserNotificationSettings(UserNotificationSetting userNotificationSetting)
        {
            base.AddObject("UserNotificationSettings", userNotificationSetting);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UserNotificationTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserNotificationTypes(UserNotificationType userNotificationType)
        {
            base.AddObject("UserNotificationTypes", userNotificationType);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UserProfiles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserProfiles(UserProfile userProfile)
        {
            // Adding a profile also adds to the context any related entities already linked in its
            // navigation collections that are not yet tracked.
            base.AddObject("UserProfiles", userProfile);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UserSharedAccounts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserSharedAccounts(UserSharedAccount userSharedAccount)
        {
            base.AddObject("UserSharedAccounts", userSharedAccount);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UserTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserTypes(UserType userType)
        {
            base.AddObject("UserTypes", userType);
        }

        #endregion
    }

    #endregion

}
