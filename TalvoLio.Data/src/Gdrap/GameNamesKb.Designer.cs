using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TalvoLio.Data.Gdrap
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class GdrapEntities : ObjectContext
    {
        /// <summary>
        /// Initializes a new GdrapEntities object using the connection string found in the 'GdrapEntities' section of the application configuration file.
        /// </summary>
        public GdrapEntities() : 
                base("name=GdrapEntities", "GdrapEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        
        /// <summary>
        /// Initialize a new GdrapEntities object.
        /// </summary>
        public GdrapEntities(string connectionString) : 
                base(connectionString, "GdrapEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        
        /// <summary>
        /// Initialize a new GdrapEntities object.
        /// </summary>
        public GdrapEntities(EntityConnection connection) : 
                base(connection, "GdrapEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        partial void OnContextCreated();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<GameNamesKb> GameNamesKbs
        {
            get
            {
                if ((_GameNamesKbs == null))
                {
                    _GameNamesKbs = base.CreateObjectSet<GameNamesKb>("GameNamesKbs");
                }
                return _GameNamesKbs;
            }
        }
        private ObjectSet<GameNamesKb> _GameNamesKbs;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<GdrapRunLog> GdrapRunLogs
        {
            get
            {
                if ((_GdrapRunLogs == null))
                {
                    _GdrapRunLogs = base.CreateObjectSet<GdrapRunLog>("GdrapRunLogs");
                }
                return _GdrapRunLogs;
            }
        }
        private ObjectSet<GdrapRunLog> _GdrapRunLogs;
        
        /// <summary>
        /// Deprecated Method for adding a new object to the GameNamesKbs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGameNamesKbs(GameNamesKb gameNamesKb)
        {
            base.AddObject("GameNamesKbs", gameNamesKb);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the GdrapRunLogs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGdrapRunLogs(GdrapRunLog gdrapRunLog)
        {
            base.AddObject("GdrapRunLogs", gdrapRunLog);
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="GdrapModel", Name="GameNamesKb")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class GameNamesKb : EntityObject
    {
        /// <summary>
        /// Create a new GameNamesKb object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="gameNameCsv">Initial value of the GameNameCsv property.</param>
        /// <param name="gameID">Initial value of the GameID property.</param>
        /// <param name="gameNameDb">Initial value of the GameNameDb property.</param>
        /// <param name="lastUpdate">Initial value of the LastUpdate property.</param>
        public static GameNamesKb CreateGameNamesKb(int id, string gameNameCsv, int gameID, string gameNameDb, global::System.DateTime lastUpdate)
        {
            GameNamesKb gameNamesKb = new GameNamesKb();
            gameNamesKb.ID = id;
            gameNamesKb.GameNameCsv = gameNameCsv;
            gameNamesKb.GameID = gameID;
            gameNamesKb.GameNameDb = gameNameDb;
            gameNamesKb.LastUpdate = lastUpdate;
            return gameNamesKb;
        }
        private int _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if ((_ID != value))
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        partial void OnIDChanging(int value);
        partial void OnIDChanged();

        private string _GameNameCsv;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string GameNameCsv
        {
            get
            {
                return _GameNameCsv;
            }
            set
            {
                if ((_GameNameCsv != value))
                {
                    OnGameNameCsvChanging(value);
                    ReportPropertyChanging("GameNameCsv");
                    _GameNameCsv = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("GameNameCsv");
                    OnGameNameCsvChanged();
                }
            }
        }
        partial void OnGameNameCsvChanging(string value);
        partial void OnGameNameCsvChanged();

        private int _GameID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int GameID
        {
            get
            {
                return _GameID;
            }
            set
            {
                if ((_GameID != value))
                {
                    OnGameIDChanging(value);
                    ReportPropertyChanging("GameID");
                    _GameID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GameID");
                    OnGameIDChanged();
                }
            }
        }
        partial void OnGameIDChanging(int value);
        partial void OnGameIDChanged();

        private string _GameNameDb;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string GameNameDb
        {
            get
            {
                return _GameNameDb;
            }
            set
            {
                if ((_GameNameDb != value))
                {
                    OnGameNameDbChanging(value);
                    ReportPropertyChanging("GameNameDb");
                    _GameNameDb = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("GameNameDb");
                    OnGameNameDbChanged();
                }
            }
        }
        partial void OnGameNameDbChanging(string value);
        partial void OnGameNameDbChanged();

        private System.DateTime _LastUpdate;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime LastUpdate
        {
            get
            {
                return _LastUpdate;
            }
            set
            {
                if ((_LastUpdate != value))
                {
                    OnLastUpdateChanging(value);
                    ReportPropertyChanging("LastUpdate");
                    _LastUpdate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("LastUpdate");
                    OnLastUpdateChanged();
                }
            }
        }
        partial void OnLastUpdateChanging(System.DateTime value);
        partial void OnLastUpdateChanged();

        private string _Channel;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Channel
        {
            get
            {
                return _Channel;
            }
            set
            {
                OnChannelChanging(value);
                ReportPropertyChanging("Channel");
                _Channel = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Channel");
                OnChannelChanged();
            }
        }
        partial void OnChannelChanging(string value);
        partial void OnChannelChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="GdrapModel", Name="GdrapRunLog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class GdrapRunLog : EntityObject
    {
        /// <summary>
        /// Create a new GdrapRunLog object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        /// <param name="reportPeriod">Initial value of the ReportPeriod property.</param>
        /// <param name="numOfEntry">Initial value of the NumOfEntry property.</param>
        public static GdrapRunLog CreateGdrapRunLog(int id, global::System.DateTime createDate, global::System.DateTime reportPeriod, short numOfEntry)
        {
            GdrapRunLog gdrapRunLog = new GdrapRunLog();
            gdrapRunLog.ID = id;
            gdrapRunLog.CreateDate = createDate;
            gdrapRunLog.ReportPeriod = reportPeriod;
            gdrapRunLog.NumOfEntry = numOfEntry;
            return gdrapRunLog;
        }
        private int _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if ((_ID != value))
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        partial void OnIDChanging(int value);
        partial void OnIDChanged();

        private System.DateTime _CreateDate;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                if ((_CreateDate != value))
                {
                    OnCreateDateChanging(value);
                    ReportPropertyChanging("CreateDate");
                    _CreateDate = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CreateDate");
                    OnCreateDateChanged();
                }
            }
        }
        partial void OnCreateDateChanging(System.DateTime value);
        partial void OnCreateDateChanged();

        private string _Channel;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Channel
        {
            get
            {
                return _Channel;
            }
            set
            {
                OnChannelChanging(value);
                ReportPropertyChanging("Channel");
                _Channel = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Channel");
                OnChannelChanged();
            }
        }
        partial void OnChannelChanging(string value);
        partial void OnChannelChanged();

        private System.DateTime _ReportPeriod;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime ReportPeriod
        {
            get
            {
                return _ReportPeriod;
            }
            set
            {
                if ((_ReportPeriod != value))
                {
                    OnReportPeriodChanging(value);
                    ReportPropertyChanging("ReportPeriod");
                    _ReportPeriod = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ReportPeriod");
                    OnReportPeriodChanged();
                }
            }
        }
        partial void OnReportPeriodChanging(System.DateTime value);
        partial void OnReportPeriodChanged();

        private short _NumOfEntry;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public short NumOfEntry
        {
            get
            {
                return _NumOfEntry;
            }
            set
            {
                if ((_NumOfEntry != value))
                {
                    OnNumOfEntryChanging(value);
                    ReportPropertyChanging("NumOfEntry");
                    _NumOfEntry = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NumOfEntry");
                    OnNumOfEntryChanged();
                }
            }
        }
        partial void OnNumOfEntryChanging(short value);
        partial void OnNumOfEntryChanged();
    }
}
