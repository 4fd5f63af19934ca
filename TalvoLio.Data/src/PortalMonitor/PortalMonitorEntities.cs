namespace TalvoLio.Data.PortalMonitor
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    /// <summary>
    /// Object context for PortalMonitorModel, separate from the GameCenterModel entities. Every
    /// constructor names the default container PortalMonitorEntities, so entity set names such as
    /// "ErrorLogs" resolve without a container prefix.
    /// </summary>
    public class PortalMonitorEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initialize a new PortalMonitorEntities object.
        /// </summary>
        public PortalMonitorEntities() : base("name=PortalMonitorEntities", "PortalMonitorEntities")
        {
            // Lazy loading is turned on in every constructor, so reading a navigation property on
            // an attached entity may issue a database query.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new PortalMonitorEntities object.
        /// </summary>
        public PortalMonitorEntities(string connectionString) : base(connectionString, "PortalMonitorEntities")
        {
            // The string may be a full entity connection string or a "name=..." reference into
            // configuration.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new PortalMonitorEntities object.
        /// </summary>
        public PortalMonitorEntities(EntityConnection connection) : base(connection, "PortalMonitorEntities")
        {
            // Each constructor sets lazy loading the same way; a new constructor must repeat this
            // line to behave alike.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<global::TalvoLio.Data.PortalMonitor.ErrorLog> ErrorLogs
        {
            get
            {
                // The set is created on first access and cached for this context's lifetime. The
                // null check is not synchronized, which follows the ObjectContext rule that a
                // context is used from one thread.
                if ((_ErrorLogs == null))
                {
                    // The string must equal the entity set name in the model, or CreateObjectSet
                    // throws.
                    _ErrorLogs = base.CreateObjectSet<global::TalvoLio.Data.PortalMonitor.ErrorLog>("ErrorLogs");
                }
                return _ErrorLogs;
            }
        }
        private ObjectSet<global::TalvoLio.Data.PortalMonitor.ErrorLog> _ErrorLogs;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<global::TalvoLio.Data.PortalMonitor.ErrorLogGroup> ErrorLogGroups
        {
            get
            {
                if ((_ErrorLogGroups == null))
                {
                    _ErrorLogGroups = base.CreateObjectSet<global::TalvoLio.Data.PortalMonitor.ErrorLogGroup>("ErrorLogGroups");
                }
                return _ErrorLogGroups;
            }
        }
        private ObjectSet<global::TalvoLio.Data.PortalMonitor.ErrorLogGroup> _ErrorLogGroups;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<global::TalvoLio.Data.PortalMonitor.Operator> Operators
        {
            get
            {
                if ((_Operators == null))
                {
                    _Operators = base.CreateObjectSet<global::TalvoLio.Data.PortalMonitor.Operator>("Operators");
                }
                return _Operators;
            }
        }
        private ObjectSet<global::TalvoLio.Data.PortalMonitor.Operator> _Operators;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<global::TalvoLio.Data.PortalMonitor.Portal> Portals
        {
            get
            {
                if ((_Portals == null))
                {
                    _Portals = base.CreateObjectSet<global::TalvoLio.Data.PortalMonitor.Portal>("Portals");
                }
                return _Portals;
            }
        }
        private ObjectSet<global::TalvoLio.Data.PortalMonitor.Portal> _Portals;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<global::TalvoLio.Data.PortalMonitor.Viewer> Viewers
        {
            get
            {
                if ((_Viewers == null))
                {
                    // Viewer is exposed as a set here, though it has no AddTo counterpart's entity
                    // class among these types apart from its use in this context.
                    _Viewers = base.CreateObjectSet<global::TalvoLio.Data.PortalMonitor.Viewer>("Viewers");
                }
                return _Viewers;
            }
        }
        private ObjectSet<global::TalvoLio.Data.PortalMonitor.Viewer> _Viewers;

        #endregion
        #region AddTo Methods

        /// <summary>
        /// Deprecated Method for adding a new object to the ErrorLogs EntitySet. Consider using the .Add method from the associated ObjectSet property instead.
        /// </summary>
        public void AddToErrorLogs(ErrorLog errorLog)
        {
            // Equivalent to ErrorLogs.AddObject; the entity is tracked as Added and inserted on
            // SaveChanges.
            base.AddObject("ErrorLogs", errorLog);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ErrorLogGroups EntitySet. Consider using the .Add method from the associated ObjectSet property instead.
        /// </summary>
        public void AddToErrorLogGroups(ErrorLogGroup errorLogGroup)
        {
            base.AddObject("ErrorLogGroups", errorLogGroup);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Operators EntitySet. Consider using the .Add method from the associated ObjectSet property instead.
        /// </summary>
        public void AddToOperators(Operator @operator)
        {
            // The @ prefix is needed because operator is a C# keyword.
            base.AddObject("Operators", @operator);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Portals EntitySet. Consider using the .Add method from the associated ObjectSet property instead.
        /// </summary>
        public void AddToPortals(Portal portal)
        {
            base.AddObject("Portals", portal);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Viewers EntitySet. Consider using the .Add method from the associated ObjectSet property instead.
        /// </summary>
        public void AddToViewers(Viewer viewer)
        {
            base.AddObject("Viewers", viewer);
        }

        #endregion
    }
}
