/*
 * Entity Framework entity for a SurveyModel PasswordResetAttempt row. It holds a developer id, a
 * timestamp, a token string and a Valid flag under an integer key. All five properties are
 * required, and CreatePasswordResetAttempt takes each of them. Setters pass values through
 * StructuralObject.SetValidValue and report changes to the object context.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace TalvoLio.Data.Survey
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName = "SurveyModel", Name = "PasswordResetAttempt")]
    public partial class PasswordResetAttempt : EntityObject
    {
        private int _Id;
        private int _DeveloperId;
        private DateTime _Date;
        /// <summary>
        /// Required. A null Token makes the setter throw a ConstraintException, including when it
        /// is called from the factory.
        /// </summary>
        private string _Token;
        /// <summary>
        /// Stored exactly as given. This class never changes it on its own, for example as Date
        /// ages.
        /// </summary>
        private bool _Valid;

        public static PasswordResetAttempt CreatePasswordResetAttempt(int id, int developerId, DateTime date, string token, bool valid)
        {
            return new PasswordResetAttempt { Id = id, DeveloperId = developerId, Date = date, Token = token, Valid = valid };
        }

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set
            {
                // Equal values are skipped, so reassigning a tracked attempt's key to itself
                // raises no change events.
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
        public int DeveloperId
        {
            get { return _DeveloperId; }
            set
            {
                ReportPropertyChanging("DeveloperId");
                _DeveloperId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DeveloperId");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public DateTime Date
        {
            get { return _Date; }
            set
            {
                // Date is stored as given, with no time zone conversion by this setter.
                ReportPropertyChanging("Date");
                _Date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Date");
            }
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public string Token
        {
            get { return _Token; }
            set
            {
                ReportPropertyChanging("Token");
                _Token = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Token");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool Valid
        {
            get { return _Valid; }
            set
            {
                ReportPropertyChanging("Valid");
                _Valid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Valid");
            }
        }
    }
}
