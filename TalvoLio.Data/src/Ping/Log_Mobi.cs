/*
 * Holds one log record as an Entity Framework EntityObject of the PingModel model that also
 * implements DataAccess.ILogTable. The record has a date, thread, level, logger, message and an
 * optional exception text. Every setter wraps the field write in ReportPropertyChanging and
 * ReportPropertyChanged, so an attached ObjectContext records the change. IsReference on the data
 * contract keeps shared instances as one object in a serialized graph.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// Log_Mobi : PingModel.Log
    /// </summary>
    [EdmEntityType(NamespaceName="PingModel", Name="Log_Mobi")]
    [Serializable]
    [DataContract(IsReference=true)]
    public class Log_Mobi : EntityObject, DataAccess.ILogTable
    {
        /// <summary>
        /// Create a new Log_Mobi object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="date">Initial value of the Date property.</param>
        /// <param name="thread">Initial value of the Thread property.</param>
        /// <param name="level">Initial value of the Level property.</param>
        /// <param name="logger">Initial value of the Logger property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        public static Log_Mobi CreateLog_Mobi(int id, System.DateTime date, string thread, string level, string logger, string message)
        {
            // Sets every non-nullable property and leaves Exception null. Each assignment goes
            // through its setter, so a null thread, level, logger or message throws here.
            return new Log_Mobi { Id = id, Date = date, Thread = thread, Level = level, Logger = logger, Message = message };
        }
        /// <summary>
        /// Backing fields for the properties below. Writing them directly would skip the change
        /// reports that the context relies on.
        /// </summary>
        private int _Id;
        private System.DateTime _Date;
        private string _Thread;
        private string _Level;
        private string _Logger;
        private string _Message;
        private string _Exception;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Unlike the other setters, Id reports a change only when the value differs, so
                // reassigning the same key leaves change tracking untouched.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public System.DateTime Date
        {
            get
            {
                return _Date;
            }
            set
            {
                // Reports a change on every assignment, even when the new date equals the old one.
                this.ReportPropertyChanging("Date");
                _Date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Date");
            }
        }
    
    	/// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("Thread");
                // Passing false makes SetValidValue reject null with a ConstraintException,
                // matching IsNullable=false. An empty string is accepted.
                _Thread = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Thread");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Level
        {
            get
            {
                return _Level;
            }
            set
            {
                this.ReportPropertyChanging("Level");
                // Same rule as Thread: null throws, and any other string, including an empty one,
                // is stored.
                _Level = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Level");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Logger
        {
            get
            {
                return _Logger;
            }
            set
            {
                this.ReportPropertyChanging("Logger");
                _Logger = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Logger");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                this.ReportPropertyChanging("Message");
                // A null message throws after ReportPropertyChanging but before the field is
                // written, so the old value stays.
                _Message = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Message");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Exception
        {
            get
            {
                return _Exception;
            }
            set
            {
                this.ReportPropertyChanging("Exception");
                // Exception is the only nullable column, so passing true lets null through.
                // CreateLog_Mobi never sets it.
                _Exception = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Exception");
            }
        }
    }
}
