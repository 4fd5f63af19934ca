/*
 * Entity Framework entity for the Log_Norrodor table of the Ping model, also implementing
 * DataAccess.ILogTable. It holds an Id key, a timestamp, thread, level, logger and message
 * strings, and an optional Exception string. Each setter raises ReportPropertyChanging, validates
 * through StructuralObject.SetValidValue and then raises ReportPropertyChanged. A tracking context
 * records every write, and a null in a required column is rejected at assignment rather than at
 * save. CreateLog_Norrodor produces a row with all required columns set.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="Log_Norrodor")]
    public class Log_Norrodor : EntityObject, DataAccess.ILogTable
    {
        /// <summary>
        /// Sets the six required values through their setters, so each is validated; Exception is
        /// not a parameter and stays null.
        /// </summary>
        public static Log_Norrodor CreateLog_Norrodor(int id, global::System.DateTime date, string thread, string level, string logger, string message)
        {
            Log_Norrodor log_Norrodor = new Log_Norrodor();
            log_Norrodor.Id = id;
            log_Norrodor.Date = date;
            log_Norrodor.Thread = thread;
            log_Norrodor.Level = level;
            log_Norrodor.Logger = logger;
            log_Norrodor.Message = message;
            return log_Norrodor;
        }

        /// <summary>
        /// Backing field for Id, the only column marked as the entity key.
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
                // The key setter returns early on an equal value, so re-assigning the same Id
                // raises no notifications; non-key setters report on every write.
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
                // No equality check is made for Date, so assigning the same timestamp still marks
                // a change for a tracking context.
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
                // Passing false makes Thread required: a null value throws from SetValidValue
                // after ReportPropertyChanging has run and before the field is written.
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
                // The same required rule as Thread; an empty string is accepted and only null is
                // rejected.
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
                // Message is required too; whatever non-null text is given is stored unchanged.
                this._Message = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Message");
            }
        }

        /// <summary>
        /// Backing field for Exception, the only column here declared IsNullable=true.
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
                // The true argument accepts null, so entries without exception details store no
                // text in this column.
                this._Exception = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Exception");
            }
        }

    }
}
