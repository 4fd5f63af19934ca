/*
 * Entity Framework mapping of the Log_Eltera table in the Ping model, implementing
 * DataAccess.ILogTable with seven columns: the Id key, Date, Thread, Level, Logger, Message and an
 * optional Exception. Every setter routes its write through ReportPropertyChanging,
 * StructuralObject.SetValidValue and ReportPropertyChanged. A tracking context therefore sees each
 * edit, and the nullability declared in the attributes is enforced at assignment time. The static
 * factory builds a row that passes those checks.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Log_Eltera")]
    public class Log_Eltera : EntityObject, DataAccess.ILogTable
    {
        /// <summary>
        /// Assigns the six required values through the property setters; Exception stays null,
        /// which its nullable attribute allows.
        /// </summary>
        public static Log_Eltera CreateLog_Eltera(int id, global::System.DateTime date, string thread, string level, string logger, string message)
        {
            Log_Eltera log_Eltera = new Log_Eltera();
            log_Eltera.Id = id;
            log_Eltera.Date = date;
            log_Eltera.Thread = thread;
            log_Eltera.Level = level;
            log_Eltera.Logger = logger;
            log_Eltera.Message = message;
            return log_Eltera;
        }

        /// <summary>
        /// Backing field for Id, the single entity key property of this type.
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
                // Equal values are skipped only for the key, so re-assigning the current Id
                // reports nothing, while the other setters always report.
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
                // A change is reported on each assignment, even of the same timestamp, because
                // this setter does no comparison.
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
                // With isNullable set to false, SetValidValue throws on a null thread;
                // ReportPropertyChanging has been raised by then, but the field is unchanged.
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
                // Level follows the same required-string rule: empty strings pass and null does
                // not.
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
                // Logger is required in the same way; the value is stored as given, with no
                // trimming or length check here.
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
        /// Backing field of the one optional column of this entity.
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
                // The true argument lets null through, so a row can be saved with no exception
                // text and an existing text can be cleared.
                this._Exception = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Exception");
            }
        }

    }
}
