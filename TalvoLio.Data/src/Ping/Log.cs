/*
 * Maps the Log table of the Ping model to an Entity Framework entity that also implements
 * DataAccess.ILogTable. Each property setter brackets its write with ReportPropertyChanging and
 * ReportPropertyChanged, so a context tracking the object records the edit. Each write also passes
 * through StructuralObject.SetValidValue, which enforces the nullability declared in the
 * property's attribute. CreateLog builds a new row that satisfies those checks, since it fills
 * every required column.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Log")]
    public class Log : EntityObject, DataAccess.ILogTable
    {
        /// <summary>
        /// Fills the six non-nullable properties; Exception is left null, which its IsNullable=true
        /// attribute allows, so rows without an exception need no extra step.
        /// </summary>
        public static Log CreateLog(int id, global::System.DateTime date, string thread, string level, string logger, string message)
        {
            Log log = new Log();
            log.Id = id;
            log.Date = date;
            log.Thread = thread;
            log.Level = level;
            log.Logger = logger;
            log.Message = message;
            return log;
        }

        /// <summary>
        /// Backing field of Id, the only property marked EntityKeyProperty=true.
        /// </summary>
        private int _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Only the key setter skips an equal value, so assigning the current Id again
                // raises no change notifications.
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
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
                return this._Date;
            }
            set
            {
                // DateTime is a value type, so this SetValidValue overload has no null to reject;
                // every assignment is reported as a change, even of an equal timestamp.
                this.ReportPropertyChanging("Date");
                this._Date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Date");
            }
        }

        private string _Thread;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Thread
        {
            get
            {
                return this._Thread;
            }
            set
            {
                this.ReportPropertyChanging("Thread");
                // The false argument forbids null: a null thread name makes SetValidValue throw
                // before the field changes, though ReportPropertyChanging has already been raised.
                this._Thread = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Thread");
            }
        }

        private string _Level;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Level
        {
            get
            {
                return this._Level;
            }
            set
            {
                this.ReportPropertyChanging("Level");
                this._Level = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Level");
            }
        }

        private string _Logger;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Logger
        {
            get
            {
                return this._Logger;
            }
            set
            {
                this.ReportPropertyChanging("Logger");
                // The same required-string rule applies to Level, Logger and Message: an empty
                // string is accepted and only null is rejected.
                this._Logger = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Logger");
            }
        }

        private string _Message;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                this.ReportPropertyChanging("Message");
                this._Message = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Message");
            }
        }

        /// <summary>
        /// The only nullable column; null means no exception text was stored for the entry.
        /// </summary>
        private string _Exception;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Exception
        {
            get
            {
                return this._Exception;
            }
            set
            {
                this.ReportPropertyChanging("Exception");
                // The true argument permits null here, unlike the other string setters, so the
                // exception text can be cleared.
                this._Exception = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Exception");
            }
        }

    }
}
