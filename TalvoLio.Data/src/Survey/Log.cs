/*
 * Entity Framework entity for one row of the SurveyModel Log set. It holds a timestamp plus
 * thread, level, logger, message and an optional exception text, all stored as plain strings. Each
 * setter routes its value through StructuralObject.SetValidValue and reports the change to the
 * object context. Only the Id setter skips unchanged values. CreateLog sets every required column
 * and leaves Exception null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace TalvoLio.Data.Survey
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName = "SurveyModel", Name = "Log")]
    public partial class Log : EntityObject
    {
        private int _Id;
        private DateTime _Date;
        private string _Thread;
        private string _Level;
        private string _Logger;
        private string _Message;
        /// <summary>
        /// The only nullable column, and the only property CreateLog leaves unset.
        /// </summary>
        private string _Exception;

        /// <summary>
        /// Every string passed here must be non-null: those setters call SetValidValue with false
        /// and throw a ConstraintException on null.
        /// </summary>
        public static Log CreateLog(int id, DateTime date, string thread, string level, string logger, string message)
        {
            return new Log { Id = id, Date = date, Thread = thread, Level = level, Logger = logger, Message = message };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set
            {
                // The key setter reports only actual changes, because Entity Framework throws when
                // a tracked unchanged or modified entity's key is altered.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public DateTime Date
        {
            get { return _Date; }
            set
            {
                // DateTime is a value type, so Date always holds a value. An entity built without
                // the factory keeps DateTime.MinValue until it is set.
                ReportPropertyChanging("Date");
                _Date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Date");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string Thread
        {
            get { return _Thread; }
            set
            {
                ReportPropertyChanging("Thread");
                _Thread = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Thread");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public string Level
        {
            get { return _Level; }
            set
            {
                // Level is free text here, and nothing in this entity restricts it to a fixed set
                // of names.
                ReportPropertyChanging("Level");
                _Level = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Level");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string Logger
        {
            get { return _Logger; }
            set
            {
                ReportPropertyChanging("Logger");
                _Logger = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Logger");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public string Message
        {
            get { return _Message; }
            set
            {
                ReportPropertyChanging("Message");
                _Message = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Message");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string Exception
        {
            get { return _Exception; }
            set
            {
                ReportPropertyChanging("Exception");
                // Passing true permits null, matching IsNullable = true on the attribute above.
                _Exception = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Exception");
            }
        }
    }
}
