/*
 * Maps one log record of the PingModel Log_Smart entity to an Entity Framework object and exposes
 * it through the DataAccess.ILogTable interface. The CreateLog_Smart factory fills the required
 * columns, and Exception is the only optional one. Each setter reports to the context before and
 * after it writes its field, so updates to an attached record are tracked.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Log_Smart")]
    public class Log_Smart : EntityObject, DataAccess.ILogTable
    {
        /// <summary>
        /// Takes every non-nullable column and leaves Exception null, so a record without an error
        /// needs nothing more. Id goes through its guarded setter, so passing 0 to a new object
        /// raises no notification: the field already holds 0 and the comparison finds no change.
        /// </summary>
        public static Log_Smart CreateLog_Smart(int id, global::System.DateTime date, string thread, string level, string logger, string message)
        {
            Log_Smart log_Smart = new Log_Smart();
            log_Smart.Id = id;
            log_Smart.Date = date;
            log_Smart.Thread = thread;
            log_Smart.Level = level;
            log_Smart.Logger = logger;
            log_Smart.Message = message;
            return log_Smart;
        }
    	private int _Id;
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
                // Only a differing key triggers notification, because changing the key of an
                // entity the context already tracks is rejected by the change tracker.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        
    	private global::System.DateTime _Date;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Date
        {
            get
            {
                return _Date;
            }
            set
            {
                ReportPropertyChanging("Date");
                // DateTime is a value type and can never be null here. A record built with new
                // rather than the factory holds DateTime.MinValue until Date is set.
                _Date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Date");
            }
        }
        
    	private string _Thread;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Thread
        {
            get
            {
                return _Thread;
            }
            set
            {
                ReportPropertyChanging("Thread");
                // Thread, Level, Logger and Message all pass false, so assigning null to any of
                // them throws rather than storing null in a non-nullable column.
                _Thread = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Thread");
            }
        }
        
    	private string _Level;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Level
        {
            get
            {
                return _Level;
            }
            set
            {
                ReportPropertyChanging("Level");
                _Level = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Level");
            }
        }
        
    	private string _Logger;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Logger
        {
            get
            {
                return _Logger;
            }
            set
            {
                ReportPropertyChanging("Logger");
                _Logger = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Logger");
            }
        }
        
    	private string _Message;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                ReportPropertyChanging("Message");
                _Message = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Message");
            }
        }
        
    	private string _Exception;
    	[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Exception
        {
            get
            {
                return _Exception;
            }
            set
            {
                ReportPropertyChanging("Exception");
                // Passing true lets this column hold null, which matches IsNullable=true on the
                // attribute above.
                _Exception = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Exception");
            }
        }
    }
}
