using System;
using System.Data.Objects;

namespace TalvoLio.Data.UnitedChannels
{
    /// <summary>
    /// Object context for the channel model. Each entity set is created on first access and then
    /// reused for the lifetime of the context.
    /// </summary>
    public class UnitedChannelsEntities : ObjectContext
    {
        private ObjectSet<Channel> _Channels;
        
        private ObjectSet<ChannelKeyValueMap> _ChannelKeyValueMaps;
        
        private ObjectSet<HandsetChannelName> _HandsetChannelNames;
        
        private ObjectSet<UserChannelPermission> _UserChannelPermissions;

        /// <summary>
        /// Initializes a new UnitedChannelsEntities object using the connection string found in the 'UnitedChannelsEntities' section of the application configuration file.
        /// </summary>
        public UnitedChannelsEntities() : 
                base("name=UnitedChannelsEntities", "UnitedChannelsEntities")
        {
            // Lazy loading is turned on in every constructor, so navigation properties such as
            // Channel.UserChannelPermissions query the database on first read while this context
            // is alive.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new UnitedChannelsEntities object.
        /// </summary>
        public UnitedChannelsEntities(string connectionString) : 
                base(connectionString, "UnitedChannelsEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new UnitedChannelsEntities object.
        /// </summary>
        public UnitedChannelsEntities(System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "UnitedChannelsEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        #region ObjectSet Properties
        
        public ObjectSet<Channel> Channels
        {
            get
            {
                // The object set is created only once and cached. Later reads return the same
                // instance, which keeps the queries and added objects on one set.
                if ((this._Channels == null))
                {
                    this._Channels = base.CreateObjectSet<Channel>("Channels");
                }
                return this._Channels;
            }
        }
        
        public ObjectSet<ChannelKeyValueMap> ChannelKeyValueMaps
        {
            get
            {
                if ((this._ChannelKeyValueMaps == null))
                {
                    this._ChannelKeyValueMaps = base.CreateObjectSet<ChannelKeyValueMap>("ChannelKeyValueMaps");
                }
                return this._ChannelKeyValueMaps;
            }
        }
        
        public ObjectSet<HandsetChannelName> HandsetChannelNames
        {
            get
            {
                if ((this._HandsetChannelNames == null))
                {
                    this._HandsetChannelNames = base.CreateObjectSet<HandsetChannelName>("HandsetChannelNames");
                }
                return this._HandsetChannelNames;
            }
        }
        
        public ObjectSet<UserChannelPermission> UserChannelPermissions
        {
            get
            {
                if ((this._UserChannelPermissions == null))
                {
                    this._UserChannelPermissions = base.CreateObjectSet<UserChannelPermission>("UserChannelPermissions");
                }
                return this._UserChannelPermissions;
            }
        }
        #endregion

        #region AddTo Methods
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Channels EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToChannels(Channel channel)
        {
            // The entity is only attached in the Added state; nothing is written until
            // SaveChanges.
            base.AddObject("Channels", channel);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the ChannelKeyValueMaps EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToChannelKeyValueMaps(ChannelKeyValueMap channelKeyValueMap)
        {
            base.AddObject("ChannelKeyValueMaps", channelKeyValueMap);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the HandsetChannelNames EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHandsetChannelNames(HandsetChannelName handsetChannelName)
        {
            base.AddObject("HandsetChannelNames", handsetChannelName);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the UserChannelPermissions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserChannelPermissions(UserChannelPermission userChannelPermission)
        {
            base.AddObject("UserChannelPermissions", userChannelPermission);
        }
        #endregion

        #region Function Imports

        /// <summary>
        /// Runs the MergeHandsets store function and returns what ExecuteFunction reports, the
        /// number of affected rows, not a handset id.
        /// </summary>
        public int MergeHandsets(Nullable<int> oldHandsetId, Nullable<int> newHandsetId)
        {

            ObjectParameter oldHandsetIdParameter;
            // A null id still needs a typed parameter. Declaring the parameter with typeof(int)
            // and no value sends a database null instead of leaving the parameter off.
            if (oldHandsetId.HasValue)
            {
                oldHandsetIdParameter = new ObjectParameter("OldHandsetId", oldHandsetId);
            }
            else
            {
                oldHandsetIdParameter = new ObjectParameter("OldHandsetId", typeof(int));
            }
    
            ObjectParameter newHandsetIdParameter;
            if (newHandsetId.HasValue)
            {
                newHandsetIdParameter = new ObjectParameter("NewHandsetId", newHandsetId);
            }
            else
            {
                newHandsetIdParameter = new ObjectParameter("NewHandsetId", typeof(int));
            }

            // Executes right away, outside SaveChanges. Entities already loaded in this context
            // are not refreshed to show the merge.
            return base.ExecuteFunction("MergeHandsets", oldHandsetIdParameter, newHandsetIdParameter);
        }
        #endregion

    }
}
