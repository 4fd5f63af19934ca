namespace TalvoLio.Data.Eltera
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class ElteraEntities : global::System.Data.Objects.ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new ElteraEntities object using the connection string found in the 'ElteraEntities' section of the application configuration file.
        /// </summary>
        public ElteraEntities() : 
                base("name=ElteraEntities", "ElteraEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new ElteraEntities object.
        /// </summary>
        public ElteraEntities(string connectionString) : 
                base(connectionString, "ElteraEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new ElteraEntities object.
        /// </summary>
        public ElteraEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "ElteraEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        #endregion
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<GameRedirect> GameRedirects
        {
            get
            {
                if ((_GameRedirects == null))
                {
                    _GameRedirects = base.CreateObjectSet<GameRedirect>("GameRedirects");
                }
                return _GameRedirects;
            }
        }
        private global::System.Data.Objects.ObjectSet<GameRedirect> _GameRedirects;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<GameRedirectBkup> GameRedirectBkups
        {
            get
            {
                if ((_GameRedirectBkups == null))
                {
                    _GameRedirectBkups = base.CreateObjectSet<GameRedirectBkup>("GameRedirectBkups");
                }
                return _GameRedirectBkups;
            }
        }
        private global::System.Data.Objects.ObjectSet<GameRedirectBkup> _GameRedirectBkups;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<RedirectLog> RedirectLogs
        {
            get
            {
                if ((_RedirectLogs == null))
                {
                    _RedirectLogs = base.CreateObjectSet<RedirectLog>("RedirectLogs");
                }
                return _RedirectLogs;
            }
        }
        private global::System.Data.Objects.ObjectSet<RedirectLog> _RedirectLogs;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<ViwShowRedirectLog> ViwShowRedirectLogs
        {
            get
            {
                if ((_ViwShowRedirectLogs == null))
                {
                    _ViwShowRedirectLogs = base.CreateObjectSet<ViwShowRedirectLog>("ViwShowRedirectLogs");
                }
                return _ViwShowRedirectLogs;
            }
        }
        private global::System.Data.Objects.ObjectSet<ViwShowRedirectLog> _ViwShowRedirectLogs;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the GameRedirects EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGameRedirects(GameRedirect gameRedirect)
        {
            base.AddObject("GameRedirects", gameRedirect);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the GameRedirectBkups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGameRedirectBkups(GameRedirectBkup gameRedirectBkup)
        {
            base.AddObject("GameRedirectBkups", gameRedirectBkup);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the RedirectLogs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRedirectLogs(RedirectLog redirectLog)
        {
            base.AddObject("RedirectLogs", redirectLog);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ViwShowRedirectLogs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToViwShowRedirectLogs(ViwShowRedirectLog viwShowRedirectLog)
        {
            base.AddObject("ViwShowRedirectLogs", viwShowRedirectLog);
        }

        #endregion
    }

    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ElteraModel", Name="GameRedirect")]
    [global::System.Serializable()]
    public class GameRedirect : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GameRedirect object.
        /// </summary>
        /// <param name="id">Initial value of ID.</param>
        /// <param name="createDate">Initial value of CreateDate.</param>
        /// <param name="pos">Initial value of Pos.</param>
        /// <param name="name">Initial value of Name.</param>
        /// <param name="redirectURL">Initial value of RedirectURL.</param>
        public static GameRedirect CreateGameRedirect(global::System.Int32 id, global::System.DateTime createDate, global::System.String pos, global::System.String name, global::System.String redirectURL)
        {
            GameRedirect gameRedirect = new GameRedirect();
            gameRedirect.ID = id;
            gameRedirect.CreateDate = createDate;
            gameRedirect.Pos = pos;
            gameRedirect.Name = name;
            gameRedirect.RedirectURL = redirectURL;
            return gameRedirect;
        }
        #endregion
        #region Primitive Properties
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Pos
        {
            get
            {
                return _Pos;
            }
            set
            {
                ReportPropertyChanging("Pos");
                _Pos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Pos");
            }
        }
        private global::System.String _Pos;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LinkInGame
        {
            get
            {
                return _LinkInGame;
            }
            set
            {
                ReportPropertyChanging("LinkInGame");
                _LinkInGame = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LinkInGame");
            }
        }
        private global::System.String _LinkInGame;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RedirectURL
        {
            get
            {
                return _RedirectURL;
            }
            set
            {
                ReportPropertyChanging("RedirectURL");
                _RedirectURL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RedirectURL");
            }
        }
        private global::System.String _RedirectURL;

        #endregion
    
        #region Navigation Properties

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ElteraModel", Name="GameRedirectBkup")]
    [global::System.Serializable()]
    public class GameRedirectBkup : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new GameRedirectBkup object.
        /// </summary>
        /// <param name="id">Initial value of ID.</param>
        /// <param name="createDate">Initial value of CreateDate.</param>
        /// <param name="pos">Initial value of Pos.</param>
        /// <param name="name">Initial value of Name.</param>
        /// <param name="redirectURL">Initial value of RedirectURL.</param>
        public static GameRedirectBkup CreateGameRedirectBkup(global::System.Int32 id, global::System.DateTime createDate, global::System.String pos, global::System.String name, global::System.String redirectURL)
        {
            GameRedirectBkup gameRedirectBkup = new GameRedirectBkup();
            gameRedirectBkup.ID = id;
            gameRedirectBkup.CreateDate = createDate;
            gameRedirectBkup.Pos = pos;
            gameRedirectBkup.Name = name;
            gameRedirectBkup.RedirectURL = redirectURL;
            return gameRedirectBkup;
        }
        #endregion
        #region Primitive Properties
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Pos
        {
            get
            {
                return _Pos;
            }
            set
            {
                ReportPropertyChanging("Pos");
                _Pos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Pos");
            }
        }
        private global::System.String _Pos;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LinkInGame
        {
            get
            {
                return _LinkInGame;
            }
            set
            {
                ReportPropertyChanging("LinkInGame");
                _LinkInGame = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LinkInGame");
            }
        }
        private global::System.String _LinkInGame;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String RedirectURL
        {
            get
            {
                return _RedirectURL;
            }
            set
            {
                ReportPropertyChanging("RedirectURL");
                _RedirectURL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RedirectURL");
            }
        }
        private global::System.String _RedirectURL;

        #endregion
    
        #region Navigation Properties

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ElteraModel", Name="RedirectLog")]
    [global::System.Serializable()]
    public class RedirectLog : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new RedirectLog object.
        /// </summary>
        /// <param name="id">Initial value of ID.</param>
        /// <param name="createDate">Initial value of CreateDate.</param>
        /// <param name="grID">Initial value of GrID.</param>
        public static RedirectLog CreateRedirectLog(global::System.Int32 id, global::System.DateTime createDate, global::System.Int32 grID)
        {
            RedirectLog redirectLog = new RedirectLog();
            redirectLog.ID = id;
            redirectLog.CreateDate = createDate;
            redirectLog.GrID = grID;
            return redirectLog;
        }
        #endregion
        #region Primitive Properties
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                ReportPropertyChanging("CreateDate");
                _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
            }
        }
        private global::System.DateTime _CreateDate;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 GrID
        {
            get
            {
                return _GrID;
            }
            set
            {
                ReportPropertyChanging("GrID");
                _GrID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GrID");
            }
        }
        private global::System.Int32 _GrID;

        #endregion
    
        #region Navigation Properties

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ElteraModel", Name="ViwShowRedirectLog")]
    [global::System.Serializable()]
    public class ViwShowRedirectLog : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ViwShowRedirectLog object.
        /// </summary>
        /// <param name="createDate">Initial value of CreateDate.</param>
        /// <param name="name">Initial value of Name.</param>
        /// <param name="pos">Initial value of Pos.</param>
        /// <param name="redirectURL">Initial value of RedirectURL.</param>
        public static ViwShowRedirectLog CreateViwShowRedirectLog(global::System.DateTime createDate, global::System.String name, global::System.String pos, global::System.String redirectURL)
        {
            ViwShowRedirectLog viwShowRedirectLog = new ViwShowRedirectLog();
            viwShowRedirectLog.CreateDate = createDate;
            viwShowRedirectLog.Name = name;
            viwShowRedirectLog.Pos = pos;
            viwShowRedirectLog.RedirectURL = redirectURL;
            return viwShowRedirectLog;
        }
        #endregion
        #region Primitive Properties
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                if (_CreateDate != value)
                {
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                }
            }
        }
        private global::System.DateTime _CreateDate;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (_Name != value)
                {
                    ReportPropertyChanging("Name");
                    _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Name");
                }
            }
        }
        private global::System.String _Name;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Pos
        {
            get
            {
                return _Pos;
            }
            set
            {
                if (_Pos != value)
                {
                    ReportPropertyChanging("Pos");
                    _Pos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Pos");
                }
            }
        }
        private global::System.String _Pos;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String LinkInGame
        {
            get
            {
                return _LinkInGame;
            }
            set
            {
                ReportPropertyChanging("LinkInGame");
                _LinkInGame = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LinkInGame");
            }
        }
        private global::System.String _LinkInGame;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageBoxOptions", Justification = "The external type uses CLR conventions")]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String RedirectURL
        {
            get
            {
                return _RedirectURL;
            }
            set
            {
                if (_RedirectURL != value)
                {
                    ReportPropertyChanging("RedirectURL");
                    _RedirectURL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("RedirectURL");
                }
            }
        }
        private global::System.String _RedirectURL;

        #endregion
    
        #region Navigation Properties

        #endregion
    }

    #endregion

    
}
